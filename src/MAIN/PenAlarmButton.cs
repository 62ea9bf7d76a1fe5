/*
 * A button that, when clicked, looks up its pen by id in the shared Manager. It passes action 5 to
 * the Manager's action handler only if that pen exists and its alarm is set; otherwise the click
 * does nothing.
 */
using manualkrIxravia;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MAIN
{
	public partial class PenAlarmButton : ButtonAR
	{
		private ulong m_penId;

		public PenAlarmButton(ulong penId)
			: base("Pens_Paper", true)
		{
			// If setUp throws, the finally block disposes the partly built button before the
			// exception propagates.
			bool initialized = false;
			try
			{
				m_penId = penId;
				setUp();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void setUp()
		{
			this.MouseClick += new MouseEventHandler(handleMouseClick);
		}

		/// <summary>
		/// Opens the pen alert view while the pen's alarm is on.
		/// </summary>
		private void handleMouseClick(object sender, MouseEventArgs e)
		{
			PenInfo pen = Manager.s_instance.getPen(m_penId);
			if (pen != null && pen.Alarm)
			{
				Manager.s_instance.ActionHandler(5);
			}
		}

		private void tearDown()
		{
		}

		[DebuggerNonUserCode]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					tearDown();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
