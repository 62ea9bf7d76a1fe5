/*
 * Prints or previews a list of worksheets, one per page, by subclassing PrintDocument. The
 * constructor creates print, page-setup and preview dialogs that all point at this document, so
 * settings made in any of them land here; Dispose(true) disposes all three. print and preview
 * store the id list first. OnBeginPrint then resets m_page, and each OnPrintPage call looks up
 * worksheet m_page through Manager.s_instance, draws it and advances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MAIN
{
    public partial class WorksheetPrinter : PrintDocument
    {
        private PrintDialog m_printDialog;
        private PageSetupDialog m_setupDialog;
        private PrintPreviewDialog m_previewDialog;
        private List<String> m_worksheetIds;
        /// <summary>
        /// Index of the next worksheet id to print. It is meaningful only between OnBeginPrint and
        /// the last OnPrintPage.
        /// </summary>
        private int m_page;

        public WorksheetPrinter()
        {
            //interface elements setup
            this.setUp();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.tearDown();
            }
            base.Dispose(disposing);
        }
    
        private void setUp()
        {
            m_worksheetIds = new List<String>();
            m_printDialog = new PrintDialog();
            m_printDialog.Document = this;
            m_setupDialog = new PageSetupDialog();
            m_setupDialog.Document = this;
            m_previewDialog = new PrintPreviewDialog();
            m_previewDialog.Document = this;
        }

        private void tearDown()
        {
            m_printDialog.Dispose();
            m_setupDialog.Dispose();
            m_previewDialog.Dispose();
        }

        /// <summary>
        /// Prints the worksheets, one a page, once the print dialog is confirmed. The print and
        /// preview dialogs each leave their own controller on the document, so both start anew.
        /// </summary>
        public void print(List<String> worksheetIds)
        {
            // The caller's list is kept, not copied, so changing it before the job ends changes
            // the pages that print.
            m_worksheetIds = worksheetIds;
            PrintController = new StandardPrintController();
            if (m_printDialog.ShowDialog() == DialogResult.OK)
            {
                Print();
            }
        }

        public void preview(List<String> worksheetIds)
        {
            m_worksheetIds = worksheetIds;
            PrintController = new StandardPrintController();
            m_previewDialog.ShowDialog();
        }

        public void pageSetup()
        {
            m_setupDialog.ShowDialog();
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            // m_page is reset for each job, so printing after a preview starts again from the
            // first worksheet.
            m_page = 0;
            base.OnBeginPrint(e);
        }

        /// <summary>
        /// Draws the next worksheet scaled into the page's margins, as the renderer draws it.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            // An index past the list, or a worksheet that isn't found, gives a blank page. An
            // empty list still prints one blank page, because HasMorePages turns false only after
            // that page.
            Worksheet worksheet = m_page < m_worksheetIds.Count ? Manager.s_instance.getWorksheet(m_worksheetIds[m_page]) : null;
            if (worksheet != null)
            {
                Rectangle margins = e.MarginBounds;
                // The worksheet is scaled uniformly and anchored at the top-left corner of the
                // margins. For example, margins of 650x900 and paper of 850x1100 give min(0.765,
                // 0.818) = 0.765, so it is drawn at about 650x841.
                float scale = Math.Min(margins.Width / (float)worksheet.PaperSize.Width, margins.Height / (float)worksheet.PaperSize.Height);
                WorksheetRenderer.draw(e.Graphics, worksheet, new RectangleF(margins.X, margins.Y, worksheet.PaperSize.Width * scale, worksheet.PaperSize.Height * scale));
            }
            m_page++;
            e.HasMorePages = m_page < m_worksheetIds.Count;
            base.OnPrintPage(e);
        }
    }
}
