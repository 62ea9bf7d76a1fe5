using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MAIN.Tests
{
    /// <summary>
    /// Needs a printer: a CUPS-PDF queue stands in for it. The preview controller draws each page
    /// into an image of the paper in hundredths of an inch, one pixel a unit.
    /// </summary>
    public class PrinterTests
    {
        private static readonly Color[] s_colours = { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 160, 0), Color.FromArgb(0, 0, 255) };

        /// <summary>
        /// Small paper makes thick strokes; each worksheet's mark crosses its centre (50,50).
        /// </summary>
        private readonly Manager m_manager = T.manager(
            "sheet p1 100 100\nsheet p2 100 100\nsheet p3 100 100\n" +
            "stroke 1 p1 #ff0000 20,50 80,50\n" +
            "stroke 1 p2 #00a000 50,20 50,80\n" +
            "stroke 1 p3 #0000ff 20,20 80,80\n");

        private static PreviewPageInfo[] preview(WorksheetPrinter printer, params string[] ids)
        {
            PreviewPrintController controller = new PreviewPrintController();
            printer.PrintController = controller;
            T.setField(printer, "m_worksheetIds", new List<string>(ids));
            printer.Print();
            return controller.GetPreviewPageInfo();
        }

        /// <summary>
        /// Where the centre of a 100 by 100 worksheet lands on the page.
        /// </summary>
        private static Point centre(PageSettings page)
        {
            // Mono's PageSettings.Bounds already takes the margins off: the page is the paper.
            Rectangle bounds = new Rectangle(0, 0, page.PaperSize.Width, page.PaperSize.Height);
            Margins m = page.Margins;
            Rectangle margins = Rectangle.FromLTRB(bounds.Left + m.Left, bounds.Top + m.Top, bounds.Right - m.Right, bounds.Bottom - m.Bottom);
            float scale = Math.Min(margins.Width / 100f, margins.Height / 100f);
            return new Point((int)(margins.X + 50 * scale), (int)(margins.Y + 50 * scale));
        }

        [Fact]
        public void EachWorksheetPrintsOnItsOwnPage()
        {
            using (WorksheetPrinter printer = new WorksheetPrinter())
            {
                PreviewPageInfo[] pages = preview(printer, "p1", "p2", "p3");

                Assert.Equal(3, pages.Length);
                Point at = centre(printer.DefaultPageSettings);
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(s_colours[i].ToArgb(), ((Bitmap)pages[i].Image).GetPixel(at.X, at.Y).ToArgb());
                }
            }
        }

        [Fact]
        public void OtherMarginsMoveTheSheet()
        {
            using (WorksheetPrinter printer = new WorksheetPrinter())
            {
                Point before = centre(printer.DefaultPageSettings);
                printer.DefaultPageSettings.Margins = new Margins(300, 100, 400, 100);
                Point after = centre(printer.DefaultPageSettings);

                Bitmap page = (Bitmap)Assert.Single(preview(printer, "p1")).Image;

                Assert.Equal(s_colours[0].ToArgb(), page.GetPixel(after.X, after.Y).ToArgb());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(before.X, before.Y).ToArgb());
            }
        }

        /// <summary>
        /// Print > OK, Print preview, Print > OK in one run: the prints go to the printer and the
        /// preview only previews, whichever dialog the document went through before.
        /// </summary>
        [Fact]
        public void PrintAndPreviewEachKeepTheirOwnKindInAnyOrder()
        {
            using (WorksheetPrinter printer = new WorksheetPrinter())
            using (Timer timer = new Timer { Interval = 300 })
            {
                List<bool> previewed = new List<bool>();
                printer.PrintPage += (sender, e) => previewed.Add(printer.PrintController.IsPreview);
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                    Button ok = T.all<Button>(dialog).FirstOrDefault(b => b.Text == "OK");
                    if (ok != null) ok.PerformClick(); else dialog.Close();
                };
                timer.Start();
                List<string> ids = new List<string> { "p1" };

                printer.print(ids);
                printer.preview(ids);
                printer.print(ids);

                Assert.Equal(new[] { false, true, false }, previewed);
            }
        }
    }
}
