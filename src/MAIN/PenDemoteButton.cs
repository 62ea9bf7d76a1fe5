/*
 * A button bound to one pen id, given at construction, whose click asks Manager.s_instance to
 * demote that pen. The handler is attached in setUp, tearDown is empty, and disposal runs tearDown
 * before base disposal.
 */
using System;
using System.Windows.Forms;
 
namespace MAIN
{
    public partial class PenDemoteButton : ButtonHR
    {
        private ulong m_penId;
        public PenDemoteButton(ulong penId) : base("Pens_Demote", true)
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
        
        private void DtorPenDemoteButton()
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
            Manager.s_instance.demotePen(m_penId);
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
                    DtorPenDemoteButton();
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
    }  // end - class PenDemoteButton
}  // end - Namespace MAIN //
