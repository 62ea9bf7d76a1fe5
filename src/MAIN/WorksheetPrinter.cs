using System;
using System.Collections.Generic;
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
        /// Dialogs are built by setUp, and tearDown releases them in Dispose.
        /// </summary>
        public WorksheetPrinter()
        {
            //interface elements setup
            this.setUp();
        }

        /// <summary>
        /// tearDown runs only on an explicit dispose, before the base document is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.tearDown();
            }
            base.Dispose(disposing);
        }
    }
}
