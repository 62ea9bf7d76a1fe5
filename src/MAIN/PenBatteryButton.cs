/*
 * A button bound to one pen id, given at construction. Clicking it looks the pen up through
 * Manager.s_instance and, only if the pen exists and its BatteryAlert is set, calls ActionHandler
 * with 5. The click handler is attached in setUp, and tearDown is empty.
 */
using System;
using System.Windows.Forms;
 
namespace MAIN
{
    public partial class PenBatteryButton : ButtonAR
    {
        private ulong m_penId;
        public PenBatteryButton(ulong penId) : base("Pens_Battery", true)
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
        
        private void DtorPenBatteryButton()
        {
            tearDown();
        }  // end - DTOR
        void setUp()
        {
            MouseClick += new MouseEventHandler(handleMouseClick);
        }
        /// <summary>
        /// Opens the pen alert view while the pen's battery alert is on.
        /// </summary>
        void handleMouseClick(object sender, MouseEventArgs e)
        {
            PenInfo pen = Manager.s_instance.getPen(m_penId);
            // A pen that is no longer known to the manager yields null here, and the click then
            // does nothing.
            if (pen != null && pen.BatteryAlert)
            {
                Manager.s_instance.ActionHandler(5);
            }
        }
        void tearDown()
        {
        }
        #region IDisposable Members
        /// <summary>
        /// When disposing, tearDown runs first, and base disposal happens in finally even if it
        /// throws.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if ( disposing )
            {
                try
                {
                    DtorPenBatteryButton();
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
    }  // end - class PenBatteryButton
}  // end - Namespace MAIN //
