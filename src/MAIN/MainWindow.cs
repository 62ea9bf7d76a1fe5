/*
 * Hosts one view control at a time in a filling panel, with a left strip of pen rows and a menu
 * bar. A Forms timer ticks every 250 ms on the UI thread: it polls the manager, then rebuilds the
 * pen strip only when a text key built from the pens has changed. Views are switched only through
 * handleAction. The manager gets it as its ActionHandler and every view gets it from setUp, so
 * menu items, the manager and the views themselves can all replace the current view. The menu
 * reaches the current view only through the ICopyable and IExportable interfaces, so a view that
 * implements neither leaves Copy and Export doing nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MAIN
{
    /// <summary>
    /// Shows one View at a time beside the strip of pen rows; its menu reaches what no view's own
    /// buttons reach.
    /// </summary>
    public class MainWindow : Form
    {
        private Manager m_manager;
        private WorksheetPrinter m_printer = new WorksheetPrinter();
        /// <summary>
        /// Null only until the constructor's first handleAction(1); after that it always holds the
        /// view sitting in m_viewPanel.
        /// </summary>
        private Control m_view;
        private Panel m_viewPanel = new Panel();
        private FlowLayoutPanel m_penStrip = new FlowLayoutPanel();
        private Timer m_pollTimer = new Timer();
        /// <summary>
        /// Key of the pen rows last drawn. It starts null and string.Join never returns null, so
        /// the first updatePens always builds.
        /// </summary>
        private string m_shownPens;

        public MainWindow(Manager manager)
        {
            m_manager = manager;
            // Set before the first poll, so the manager can switch views through the same path as
            // the menu and the view buttons.
            m_manager.ActionHandler = handleAction;
            Text = "MAIN";
            ClientSize = new Size(1080, 660);
            BackColor = Color.FromArgb(68, 92, 117);
            m_viewPanel.Dock = DockStyle.Fill;
            m_penStrip.Dock = DockStyle.Left;
            m_penStrip.Width = 250;
            m_penStrip.FlowDirection = FlowDirection.TopDown;
            m_penStrip.BackColor = Color.FromArgb(94, 117, 156);
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(new ToolStripMenuItem("File", null,
                new ToolStripMenuItem("Page setup...", null, (s, e) => m_printer.pageSetup()),
                new ToolStripMenuItem("Print preview...", null, (s, e) => m_printer.preview(allWorksheetIds())),
                new ToolStripMenuItem("Print...", null, (s, e) => m_printer.print(allWorksheetIds())),
                new ToolStripMenuItem("Export...", null, (s, e) => exportView()),
                new ToolStripMenuItem("Exit", null, (s, e) => Close())));
            menu.Items.Add(new ToolStripMenuItem("Edit", null,
                new ToolStripMenuItem("Copy", null, (s, e) => (m_view as ICopyable)?.copy())));
            // The item numbers follow the cases of handleAction: 1 one-up, 2 two-up, 3 four-up.
            menu.Items.Add(new ToolStripMenuItem("View", null,
                new ToolStripMenuItem("One sheet", null, (s, e) => handleAction(1)),
                new ToolStripMenuItem("Two sheets", null, (s, e) => handleAction(2)),
                new ToolStripMenuItem("Four sheets", null, (s, e) => handleAction(3))));
            // Help is a top-level item that runs its own click instead of opening a submenu.
            menu.Items.Add(new ToolStripMenuItem("Help", null, (s, e) => handleAction(4)));
            // Added in this order so the view fills only what is left: WinForms docks the
            // last-added control first, so the menu takes the top, then the strip takes the left.
            Controls.Add(m_viewPanel);
            Controls.Add(m_penStrip);
            Controls.Add(menu);
            MainMenuStrip = menu;
            m_pollTimer.Interval = 250;
            // Forms timer ticks run on the UI thread, so a poll and a pen rebuild never overlap a
            // click handler.
            m_pollTimer.Tick += (s, e) => { m_manager.poll(); updatePens(); };
            updatePens();
            // The first view exists before the timer starts, so no tick ever runs without a
            // current view.
            handleAction(1);
            m_pollTimer.Start();
        }

        public Control CurrentView { get { return m_view; } }

        public FlowLayoutPanel PenStrip { get { return m_penStrip; } }

        /// <summary>
        /// Switches views: 1 one-up, 2 two-up, 3 four-up, 4 help, 5 pen alert. The old view is
        /// disposed, which stops its timers.
        /// </summary>
        public void handleAction(int action)
        {
            Control old = m_view;
            // Any number not listed, 1 included, gives the one-up EditorView.
            switch (action)
            {
                case 2: m_view = new My2Sheets(); break;
                case 3: m_view = new My4Sheets(); break;
                case 4: m_view = new HelpView(); break;
                case 5: m_view = new PenAlertView(); break;
                default: m_view = new EditorView(); break;
            }
            m_view.Dock = DockStyle.Fill;
            // old is null only on the first call, from the constructor.
            if (old != null)
            {
                m_viewPanel.Controls.Remove(old);
                // The switch can come from a click or a tick of the old view: it goes once that ends.
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(old.Dispose));
                }
                else
                {
                    // Before the handle exists there is no message loop to post to, so the old
                    // view is disposed at once.
                    old.Dispose();
                }
            }
            // setUp runs after the view is already in the panel. The cast throws
            // InvalidCastException for any view that is not a View.
            m_viewPanel.Controls.Add(m_view);
            ((View)m_view).setUp(handleAction, m_manager);
        }

        private List<string> allWorksheetIds()
        {
            // Starts at index 0 and spans the manager's whole worksheet count, so preview and
            // print cover every worksheet, not only the ones on screen.
            return m_manager.getWorksheetIds(0, m_manager.Worksheets.Count);
        }

        private void exportView()
        {
            IExportable view = m_view as IExportable;
            // Views without IExportable make Export a no-op, and no dialog is shown.
            if (view == null)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PNG image (*.png)|*.png";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen name is passed on as it stands; the filter only offers .png in
                    // the dialog.
                    view.export(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// One row a pen, rebuilt when the pens, their order or their states change.
        /// </summary>
        private void updatePens()
        {
            // Example: pen 3 at quality 200, no alerts, then pen 7 at 90 with a battery alert
            // gives "3,200,False,False;7,90,True,False". Reordering the pens changes the key too.
            string shown = string.Join(";", m_manager.Pens.ConvertAll(p => p.Id + "," + p.LinkQuality + "," + p.BatteryAlert + "," + p.Alarm));
            if (shown == m_shownPens)
            {
                return;
            }
            m_shownPens = shown;
            // Disposing a control removes it from its parent, so Controls shrinks until it is
            // empty. The old rows' buttons are freed along with their rows.
            while (m_penStrip.Controls.Count > 0)
            {
                m_penStrip.Controls[0].Dispose();
            }
            foreach (PenInfo pen in m_manager.Pens)
            {
                FlowLayoutPanel row = new FlowLayoutPanel();
                row.Size = new Size(240, 34);
                row.Margin = new Padding(2);
                Label id = new Label();
                id.Text = pen.Id.ToString();
                id.ForeColor = Color.White;
                id.Size = new Size(40, 28);
                id.TextAlign = ContentAlignment.MiddleLeft;
                PenRangeButton range = new PenRangeButton();
                range.setQOL(pen.LinkQuality);
                PenBatteryButton battery = new PenBatteryButton(pen.Id);
                battery.Alert = pen.BatteryAlert;
                PenAlarmButton alarm = new PenAlarmButton(pen.Id);
                alarm.Alert = pen.Alarm;
                // The order here is the order of the row's controls: label, range, battery, alarm,
                // find, demote, delete.
                row.Controls.AddRange(new Control[] { id, range, battery, alarm, new PenFindButton(pen.Id), new PenDemoteButton(pen.Id), new PenDeleteButton(pen.Id) });
                foreach (Control button in row.Controls)
                {
                    button.Margin = new Padding(1);
                    // Only ButtonHR controls become 28 by 28; the id label keeps its 40 by 28.
                    if (button is ButtonHR)
                    {
                        button.Size = new Size(28, 28);
                    }
                }
                m_penStrip.Controls.Add(row);
            }
        }
    }
}
