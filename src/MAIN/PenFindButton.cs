/*
 * A button bound to one pen id, given at construction, whose click asks Manager.s_instance to find
 * that pen. The handler is attached in setUp, tearDown is empty, and disposal runs tearDown before
 * base disposal.
 */
using System;
using System.Windows.Forms;
 
namespace MAIN
{
    public partial class PenFindButton : ButtonHR
    {
        private ulong m_penId;
        public PenFindButton(ulong penId) : base("Pens_Find", true)
        {
            // A failure during setup disposes the base control before rethrowing.
            try
            {
                m_penId = penId;
                setUp();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }  // CTOR
        
        private void DtorPenFindButton()
        {
            tearDown();
        }  // end - DTOR
        void setUp()
        {
            MouseClick += new MouseEventHandler(handleMouseClick);
        }
        void handleMouseClick(object sender, MouseEventArgs e)
        {
            // The stored id is passed as it is, with no check that the pen still exists.
            Manager.s_instance.findPen(m_penId);
        }
        void tearDown()
        {
        }
        #region IDisposable Members
        /// <summary>
        /// When disposing, base disposal runs in finally even if tearDown throws.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if ( disposing )
            {
                try
                {
                    DtorPenFindButton();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
        #endregion
    }  // end - class PenFindButton
}  // end - Namespace MAIN //
