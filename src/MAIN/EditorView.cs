/*
 * Hosts the editor screen in three columns: the ribbon at left (160 px), the scrolling
 * WorksheetEditor in the middle, and the EditorTools bar at right (80 px). setUp wires the
 * ribbon's buttons to zoom, sheet-count and shift actions and builds the tools before the first
 * update. update follows the Manager: it asks for the worksheet id at the current position and
 * replaces the WorksheetEditor when that id changes. A 333 ms timer calls update so changes made
 * elsewhere appear. copy and export turn a snapshot of this view into a clipboard image or a PNG
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MAIN {
    public partial class EditorView : UserControl, View, ICopyable, IExportable {
        private TableLayoutPanel tableLayoutPanel;
        private Panel panel2;
        private Panel panel3;
        private Timer updateTimer;
        private Panel panel1;
        private IContainer components;
        HandleAction m_cb;
        Manager m_manager;
        EditorRibbon m_ribbon;
        EditorTools m_tools;
        WorksheetEditor m_worksheet;
        /// <summary>
        /// Manager.LastEventTime as seen at the last redraw; update compares against it to skip
        /// needless work.
        /// </summary>
        long m_lastEventTime;
        /// <summary>
        /// Id of the worksheet m_worksheet shows, or null when there is none; a change in the id is
        /// what makes update build a new editor.
        /// </summary>
        string m_worksheetId;

        public EditorView() {
           m_worksheetId = null;
           InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
           if(disposing && components!=null) {
              components.Dispose();
           }
           base.Dispose(disposing);
        }

        private void InitializeComponent() {
           this.components = new Container();
           this.tableLayoutPanel = new TableLayoutPanel();
           this.panel1 = new Panel();
           this.panel2 = new Panel();
           this.panel3 = new Panel();
           this.updateTimer = new Timer(this.components);
           this.tableLayoutPanel.SuspendLayout();
           this.SuspendLayout();
           //
           // tableLayoutPanel
           //
           this.tableLayoutPanel.BackColor = Color.FromArgb(68, 92, 117);
           this.tableLayoutPanel.ColumnCount = 3;
           this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
           this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
           this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
           this.tableLayoutPanel.Controls.Add(this.panel1, 0, 1);
           this.tableLayoutPanel.Controls.Add(this.panel2, 1, 1);
           this.tableLayoutPanel.Controls.Add(this.panel3, 2, 1);
           this.tableLayoutPanel.Dock = DockStyle.Fill;
           this.tableLayoutPanel.Location = new Point(0, 0);
           this.tableLayoutPanel.Name = "tableLayoutPanel";
           this.tableLayoutPanel.Padding = new Padding(3);
           this.tableLayoutPanel.RowCount = 2;
           this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
           this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
           this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
           this.tableLayoutPanel.Size = new Size(801, 586);
           this.tableLayoutPanel.TabIndex = 1;
           this.tableLayoutPanel.Resize += new EventHandler(this.tableLayoutPanel_Resize);
           //
           // panel1
           //
           this.panel1.AccessibleName = "LHS";
           this.panel1.Dock = DockStyle.Fill;
           this.panel1.Location = new Point(13, 16);
           this.panel1.Margin = new Padding(10, 3, 3, 10);
           this.panel1.Name = "panel1";
           this.panel1.Size = new Size(147, 557);
           this.panel1.TabIndex = 6;
           //
           // panel2
           //
           this.panel2.AccessibleName = "RHS";
           this.panel2.AutoScroll = true;
           this.panel2.Dock = DockStyle.Fill;
           this.panel2.Location = new Point(166, 16);
           this.panel2.Margin = new Padding(3, 3, 3, 10);
           this.panel2.Name = "panel2";
           this.panel2.Size = new Size(549, 557);
           this.panel2.TabIndex = 7;
           //
           // panel3
           //
           this.panel3.Dock = DockStyle.Fill;
           this.panel3.Location = new Point(721, 16);
           this.panel3.Name = "panel3";
           this.panel3.Size = new Size(74, 564);
           this.panel3.TabIndex = 10;
           //
           // updateTimer
           //
           this.updateTimer.Interval = 333;
           this.updateTimer.Tick += new EventHandler(this.updateTimer_Tick);
           //
           // EditorView
           //
           this.AutoScaleDimensions = new SizeF(6F, 13F);
           this.AutoScaleMode = AutoScaleMode.Font;
           this.BackColor = Color.Transparent;
           this.BackgroundImageLayout = ImageLayout.Center;
           this.Controls.Add(this.tableLayoutPanel);
           this.DoubleBuffered = true;
           this.Margin = new Padding(0);
           this.Name = "EditorView";
           this.Size = new Size(801, 586);
           this.tableLayoutPanel.ResumeLayout(false);
           this.ResumeLayout(false);
        }

        private void zoomInButton_Click(object sender, EventArgs e) {
           increaseZoom();
        }

        private void zoomOutButton_Click(object sender, EventArgs e) {
           decreaseZoom();
        }

        private void oneSheetButton_Click(object sender, EventArgs e) {
           m_cb(1);
        }

        private void twoSheetButton_Click(object sender, EventArgs e) {
           m_cb(2);
        }

        private void leftButton_Click(object sender, EventArgs e) {
           shiftLeft();
        }

        private void rightButton_Click(object sender, EventArgs e) {
           shiftRight();
        }

        private void updateTimer_Tick(object sender, EventArgs e) {
           update(false);
        }

        /// <summary>
        /// The timer check skips resizes that happen before setUp has started it, such as layout
        /// during construction.
        /// </summary>
        private void tableLayoutPanel_Resize(object sender, EventArgs e) {
           if(m_worksheet!=null && updateTimer.Enabled) {
              m_worksheet.autoZoom();
           }
        }

        public WorksheetEditor Editor { get { return m_worksheet; } }

        public EditorRibbon Ribbon { get { return m_ribbon; } }

        public EditorTools Tools { get { return m_tools; } }

        /// <summary>
        /// Builds the ribbon, the tools and the editor of the Manager's current worksheet, then
        /// starts the timer.
        /// </summary>
        public void setUp(HandleAction cb, Manager manager) {
           m_cb = cb;
           m_manager = manager;
           m_ribbon = new EditorRibbon();
           m_ribbon.Dock = DockStyle.Fill;
           m_ribbon.zoomInButton.Click += zoomInButton_Click;
           m_ribbon.zoomOutButton.Click += zoomOutButton_Click;
           m_ribbon.oneSheetButton.Click += oneSheetButton_Click;
           m_ribbon.twoSheetButton.Click += twoSheetButton_Click;
           m_ribbon.leftButton.Click += leftButton_Click;
           m_ribbon.rightButton.Click += rightButton_Click;
           panel1.Controls.Add(m_ribbon);
           // The tools must exist before update(true), which hands them to each new
           // WorksheetEditor and refreshes them; they are passed this view so they can reach the
           // editor.
           m_tools = new EditorTools();
           m_tools.Dock = DockStyle.Fill;
           panel3.Controls.Add(m_tools);
           m_tools.setUp(cb, manager, this);
           update(true);
           updateTimer.Start();
        }

        public void increaseZoom() {
           m_worksheet?.increaseZoom();
        }

        public void decreaseZoom() {
           m_worksheet?.decreaseZoom();
        }

        public void shiftLeft() {
           // update(false) rebuilds or redraws only if the Manager's last-event time differs from
           // the one last seen.
           m_manager.shift(-1);
           update(false);
        }

        public void shiftRight() {
           m_manager.shift(1);
           update(false);
        }

        /// <summary>
        /// Redraws once the Manager's last-event time has moved on, or when forced; the editor is
        /// built anew when the current worksheet changes.
        /// </summary>
        public void update(bool force) {
           if(!force && m_manager.LastEventTime == m_lastEventTime) {
              return;
           }
           m_lastEventTime = m_manager.LastEventTime;
           // Asks for one id starting at Position; an empty list means no worksheet, which leaves
           // the editor null.
           List<string> ids = m_manager.getWorksheetIds(m_manager.Position, 1);
           string id = ids.Count > 0 ? ids[0] : null;
           if(id != m_worksheetId) {
              m_worksheetId = id;
              // The old editor is disposed before its replacement is added to panel2, and autoZoom
              // fits the new one only once it is in the panel.
              m_worksheet?.Dispose();
              m_worksheet = id == null ? null : new WorksheetEditor(id, m_tools);
              if(m_worksheet != null) {
                 panel2.Controls.Add(m_worksheet);
                 m_worksheet.autoZoom();
              }
           }
           m_worksheet?.Invalidate();
           // The tools are refreshed on every pass that gets past the early return, even when the
           // worksheet stays the same.
           m_tools.update(true);
        }

        public void copy() {
           Clipboard.SetImage(WorksheetRenderer.snapshot(this));
        }

        public void export(string fileName) {
           WorksheetRenderer.snapshot(this).Save(fileName, ImageFormat.Png);
        }
    }
}
