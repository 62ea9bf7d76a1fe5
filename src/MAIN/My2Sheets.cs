/*
 * Shows two worksheets side by side, kept in step with a shared Manager. setUp must run first: it
 * stores the callback and Manager, places the six toolbar buttons, forces one fill of the panels
 * and starts a timer that calls update(false) every 333 ms, so changes to the Manager's last-event
 * time are redrawn without a direct call. Paging moves the Manager's position by two, and zoom
 * acts on the renderers from the last fill. copy and export both use a snapshot of the whole
 * control.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MAIN
{
	public partial class My2Sheets
	{
		private HandleAction m_cb;

		private Manager m_manager;

		private List<WorksheetRenderer> m_worksheet;

		private List<string> m_worksheetId;

		private long m_lastEventTime;

		private ButtonHRS m_oneUpHRS;

		private ButtonHRS m_fourUpHRS;

		private ButtonHRS m_prevHRS;

		private ButtonHRS m_nextHRS;

		private ButtonHRS m_inHRS;

		private ButtonHRS m_outHRS;
	
		/// <summary>
		/// Builds the layout buttons and the worksheets from the Manager's current position, then
		/// starts the timer.
		/// </summary>
		public void setUp(HandleAction cb, Manager manager)
		{
			m_cb = cb;
			m_manager = manager;
			(m_oneUpHRS = new ButtonHRS("Sheets_OneUp", true)).placeIn(oneUpPanel, oneUpHRS_MouseClick);
			(m_fourUpHRS = new ButtonHRS("Sheets_FourUp", true)).placeIn(fourUpPanel, fourUpHRS_MouseClick);
			(m_prevHRS = new ButtonHRS("Sheets_Prev", true)).placeIn(prevPanel, prevHRS_MouseClick);
			(m_nextHRS = new ButtonHRS("Sheets_Next", true)).placeIn(nextPanel, nextHRS_MouseClick);
			(m_inHRS = new ButtonHRS("Sheets_ZoomIn", true)).placeIn(inPanel, inHRS_MouseClick);
			(m_outHRS = new ButtonHRS("Sheets_ZoomOut", true)).placeIn(outPanel, outHRS_MouseClick);
			// The fill runs before the timer starts. The resize handler re-fits sheets only while
			// the timer is enabled, so resizes during setup leave the renderers alone.
			update(true);
			createRoundedRectangle();
			updateTimer.Start();
		}

		public void shiftPrev()
		{
			m_manager.shift(-2);
			update(false);
		}

		public void shiftNext()
		{
			m_manager.shift(2);
			update(false);
		}

		public void increaseZoom()
		{
			m_worksheet.ForEach(w => w.increaseZoom());
		}

		public void decreaseZoom()
		{
			m_worksheet.ForEach(w => w.decreaseZoom());
		}

		/// <summary>
		/// Redraws once the Manager's last-event time has moved on, or when forced.
		/// </summary>
		public void update(bool force)
		{
			if (!force && m_manager.LastEventTime == m_lastEventTime)
			{
				return;
			}
			m_lastEventTime = m_manager.LastEventTime;
			m_worksheetId = m_manager.getWorksheetIds(m_manager.Position, 2);
			m_worksheet = WorksheetRenderer.fill(new Panel[] { panel1, panel2 }, m_worksheetId, m_worksheet);
		}

		public void copy()
		{
			Clipboard.SetImage(WorksheetRenderer.snapshot(this));
		}

		public void export(string fileName)
		{
			WorksheetRenderer.snapshot(this).Save(fileName, ImageFormat.Png);
		}
	}
}
