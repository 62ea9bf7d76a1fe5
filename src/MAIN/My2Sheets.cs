using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MAIN
{
	public partial class My2Sheets
	{
		/// <summary>
		/// Receives the layout to switch to: 1 from the one-up button, 3 from the four-up button.
		/// </summary>
		private HandleAction m_cb;

		private Manager m_manager;

		/// <summary>
		/// Resize re-zooms these only while exactly two are held and the timer runs.
		/// </summary>
		private List<WorksheetRenderer> m_worksheet;

		private List<string> m_worksheetId;

		private long m_lastEventTime;

		private ButtonHRS m_oneUpHRS;

		private ButtonHRS m_fourUpHRS;

		private ButtonHRS m_prevHRS;

		private ButtonHRS m_nextHRS;

		private ButtonHRS m_inHRS;

		private ButtonHRS m_outHRS;
	}
}
