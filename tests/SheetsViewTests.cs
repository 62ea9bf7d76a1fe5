/*
 * Tests the two-up and four-up sheet views: which worksheets they show, paging, zoom and PNG
 * export. The managers come from sheets, where sheet si holds one black stroke from (100,100) to
 * (900,900).
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace MAIN.Tests
{
    public class SheetsViewTests
    {
        private static Manager sheets(int count)
        {
            string data = "";
            for (int i = 1; i <= count; i++)
            {
                data += "sheet s" + i + " 2100 2970\nstroke 1 s" + i + " #000000 100,100 900,900\n";
            }
            return T.manager(data);
        }

        [Fact]
        public void TwoUpShowsSheetsAtPositionAndShiftNextMovesAPage()
        {
            Manager manager = sheets(5);
            // Position is the zero-based index of the first sheet shown, so 1 shows s2 and s3.
            manager.Position = 1;
            My2Sheets view = T.host<My2Sheets>(manager, a => { });
            Assert.Equal(new[] { "s2", "s3" }, T.shownIds(view));

            // shiftNext advances by one page of two sheets, so 1 becomes 3.
            view.shiftNext();

            Assert.Equal(3, manager.Position);
            Assert.Equal(new[] { "s4", "s5" }, T.shownIds(view));
        }

        [Fact]
        public void FourUpWithFewerWorksheetsHoldsOneRendererEach()
        {
            My4Sheets view = T.host<My4Sheets>(sheets(3), a => { });
            // Sorted, because only the set matters: three worksheets give three renderers, not
            // four.
            Assert.Equal(new[] { "s1", "s2", "s3" }, T.shownIds(view).OrderBy(id => id));
        }

        [Fact]
        public void ZoomInThenOutGivesBackTheFittedSize()
        {
            My4Sheets view = T.host<My4Sheets>(sheets(4), a => { });
            List<WorksheetRenderer> renderers = T.all<WorksheetRenderer>(view).ToList();
            // Sizes are captured before zooming, because zooming in and then out must restore them
            // exactly.
            List<Size> fitted = renderers.Select(r => r.Size).ToList();

            view.increaseZoom();
            Assert.All(renderers.Zip(fitted, (r, f) => r.Width > f.Width && r.Height > f.Height), Assert.True);
            view.decreaseZoom();

            Assert.Equal(fitted, renderers.Select(r => r.Size));
        }

        [Fact]
        public void FourUpTwoUpButtonHandsTwo()
        {
            List<int> actions = new List<int>();
            My4Sheets view = T.host<My4Sheets>(sheets(4), actions.Add);

            T.click((ButtonHRS)T.field(view, "m_twoUpHRS"));

            Assert.Equal(new[] { 2 }, actions);
        }

        [Fact]
        public void ExportWritesPngOfTheShownSize()
        {
            // The host is 900×640, and the exported image must match the size the view takes when
            // docked there.
            My2Sheets view = T.host<My2Sheets>(sheets(2), a => { }, 900, 640);
            string file = Path.Combine(T.tempDir(), "view.png");

            view.export(file);

            using (Image image = Image.FromFile(file))
            {
                // Compares the format Guids, since RawFormat is a separate ImageFormat instance.
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);
                Assert.Equal(view.Size, image.Size);
            }
        }
    }
}
