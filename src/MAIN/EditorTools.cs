/*
 * Builds the editor's vertical toolbar of fourteen buttons and keeps the current mouse mode
 * (select, resize, rotate or erase), which WorksheetEditor reads through Tool. The remaining
 * buttons act at once, either on the EditorView's current WorksheetEditor or on the Manager, and
 * then call acted so both the view and the buttons show the result. update works out each button's
 * highlighted and enabled state from the selection, the copied marks, undo and redo, and the
 * worksheet count. A one-second timer calls update so these states follow changes made elsewhere.
 * setUp must run, with the EditorView, before any update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MAIN {
   public partial class EditorTools: UserControl, View {
      private TableLayoutPanel tableLayoutPanel;
      private FlowLayoutPanel flowLayoutPanel;
      private Button resizeButton;
      private ImageList resizeImageList;
      private Panel selectPanel;
      private Panel pastePanel;
      private Panel resizePanel;
      private Panel rotatePanel;
      private Panel cutPanel;
      private Panel copyPanel;
      private Panel erasePanel;
      private Panel swatchesPanel;
      private Panel addPagePanel;
      private Panel deletePagePanel;
      private Panel zoomInPanel;
      private Panel zoomOutPanel;
      private ColorDialog colorDialog;
      private Panel undoPanel;
      private Panel redoPanel;
      private IContainer components;
      /// <summary>
      /// Tool numbers that WorksheetEditor compares with Tool; only select, resize, rotate and
      /// erase are ever stored in m_tool, by setUp and setTool.
      /// </summary>
      public static int C_TOOL_SELECT     =2;
      public static int C_TOOL_RESIZE     =3;
      public static int C_TOOL_ROTATE     =4;
      public static int C_TOOL_CUT        =5;
      public static int C_TOOL_COPY       =6;
      public static int C_TOOL_PASTE      =7;
      public static int C_TOOL_UNDO       =8;
      public static int C_TOOL_REDO       =9;
      public static int C_TOOL_ERASE      =10;
      public static int C_TOOL_COLOUR     =11;
      public static int C_TOOL_ADD_PAGE   =12;
      public static int C_TOOL_DELETE_PAGE=13;
      HandleAction m_cb;
      private Timer updateTimer;
      Manager m_manager;
      EditorView m_editor;
      /// <summary>
      /// The current mode; setUp starts it at C_TOOL_SELECT.
      /// </summary>
      int m_tool;
      ButtonHR m_zoomInHR;
      ButtonHR m_zoomOutHR;
      ButtonHRS m_selectHRS;
      ButtonHRS m_resizeHRS;
      ButtonHRS m_rotateHRS;
      ButtonHRS m_cutHRS;
      ButtonHRS m_copyHRS;
      ButtonHRS m_pasteHRS;
      ButtonHRS m_undoHRS;
      ButtonHRS m_redoHRS;
      ButtonHRS m_eraseHRS;
      ButtonHRS m_swatchesHRS;
      ButtonHRS m_addPageHRS;
      ButtonHRS m_deletePageHRS;

      public EditorTools() {
         InitializeComponent();
      }

      protected override void Dispose(bool disposing) {
         if(disposing && components!=null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Places the fourteen button panels down the 51-pixel middle column, one per 37-pixel row
      /// from row 1 (zoom in) to row 14 (delete page). A 20-pixel row sits above them, and below
      /// come the stretching row 15 holding the flow panel and a 20-pixel bottom row. The two 50%
      /// columns keep the buttons centred as the control widens.
      /// </summary>
      private void InitializeComponent() {
         this.components = new Container();
         this.tableLayoutPanel = new TableLayoutPanel();
         this.flowLayoutPanel = new FlowLayoutPanel();
         this.selectPanel = new Panel();
         this.pastePanel = new Panel();
         this.resizePanel = new Panel();
         this.rotatePanel = new Panel();
         this.cutPanel = new Panel();
         this.copyPanel = new Panel();
         this.erasePanel = new Panel();
         this.swatchesPanel = new Panel();
         this.addPagePanel = new Panel();
         this.deletePagePanel = new Panel();
         this.zoomInPanel = new Panel();
         this.zoomOutPanel = new Panel();
         this.undoPanel = new Panel();
         this.redoPanel = new Panel();
         this.colorDialog = new ColorDialog();
         this.updateTimer = new Timer(this.components);
         this.tableLayoutPanel.SuspendLayout();
         this.SuspendLayout();
         //
         // tableLayoutPanel
         //
         this.tableLayoutPanel.ColumnCount = 3;
         this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
         this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 51F));
         this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
         this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel, 1, 15);
         this.tableLayoutPanel.Controls.Add(this.selectPanel, 1, 3);
         this.tableLayoutPanel.Controls.Add(this.pastePanel, 1, 8);
         this.tableLayoutPanel.Controls.Add(this.resizePanel, 1, 4);
         this.tableLayoutPanel.Controls.Add(this.rotatePanel, 1, 5);
         this.tableLayoutPanel.Controls.Add(this.cutPanel, 1, 6);
         this.tableLayoutPanel.Controls.Add(this.copyPanel, 1, 7);
         this.tableLayoutPanel.Controls.Add(this.erasePanel, 1, 11);
         this.tableLayoutPanel.Controls.Add(this.swatchesPanel, 1, 12);
         this.tableLayoutPanel.Controls.Add(this.addPagePanel, 1, 13);
         this.tableLayoutPanel.Controls.Add(this.deletePagePanel, 1, 14);
         this.tableLayoutPanel.Controls.Add(this.zoomInPanel, 1, 1);
         this.tableLayoutPanel.Controls.Add(this.zoomOutPanel, 1, 2);
         this.tableLayoutPanel.Controls.Add(this.undoPanel, 1, 9);
         this.tableLayoutPanel.Controls.Add(this.redoPanel, 1, 10);
         this.tableLayoutPanel.Dock = DockStyle.Fill;
         this.tableLayoutPanel.Location = new Point(0, 0);
         this.tableLayoutPanel.Name = "tableLayoutPanel";
         this.tableLayoutPanel.RowCount = 17;
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
         this.tableLayoutPanel.Size = new Size(80, 538);
         this.tableLayoutPanel.TabIndex = 0;
         //
         // flowLayoutPanel
         //
         this.flowLayoutPanel.Dock = DockStyle.Fill;
         this.flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
         this.flowLayoutPanel.Location = new Point(17, 541);
         this.flowLayoutPanel.Name = "flowLayoutPanel";
         this.flowLayoutPanel.Size = new Size(45, 1);
         this.flowLayoutPanel.TabIndex = 1;
         //
         // selectPanel
         //
         this.selectPanel.Dock = DockStyle.Fill;
         this.selectPanel.Location = new Point(17, 97);
         this.selectPanel.Name = "selectPanel";
         this.selectPanel.Size = new Size(45, 31);
         this.selectPanel.TabIndex = 2;
         //
         // pastePanel
         //
         this.pastePanel.Dock = DockStyle.Fill;
         this.pastePanel.Location = new Point(17, 282);
         this.pastePanel.Name = "pastePanel";
         this.pastePanel.Size = new Size(45, 31);
         this.pastePanel.TabIndex = 3;
         //
         // resizePanel
         //
         this.resizePanel.Dock = DockStyle.Fill;
         this.resizePanel.Location = new Point(17, 134);
         this.resizePanel.Name = "resizePanel";
         this.resizePanel.Size = new Size(45, 31);
         this.resizePanel.TabIndex = 4;
         //
         // rotatePanel
         //
         this.rotatePanel.Dock = DockStyle.Fill;
         this.rotatePanel.Location = new Point(17, 171);
         this.rotatePanel.Name = "rotatePanel";
         this.rotatePanel.Size = new Size(45, 31);
         this.rotatePanel.TabIndex = 5;
         //
         // cutPanel
         //
         this.cutPanel.Dock = DockStyle.Fill;
         this.cutPanel.Location = new Point(17, 208);
         this.cutPanel.Name = "cutPanel";
         this.cutPanel.Size = new Size(45, 31);
         this.cutPanel.TabIndex = 6;
         //
         // copyPanel
         //
         this.copyPanel.Dock = DockStyle.Fill;
         this.copyPanel.Location = new Point(17, 245);
         this.copyPanel.Name = "copyPanel";
         this.copyPanel.Size = new Size(45, 31);
         this.copyPanel.TabIndex = 7;
         //
         // erasePanel
         //
         this.erasePanel.Dock = DockStyle.Fill;
         this.erasePanel.Location = new Point(17, 393);
         this.erasePanel.Name = "erasePanel";
         this.erasePanel.Size = new Size(45, 31);
         this.erasePanel.TabIndex = 8;
         //
         // swatchesPanel
         //
         this.swatchesPanel.Dock = DockStyle.Fill;
         this.swatchesPanel.Location = new Point(17, 430);
         this.swatchesPanel.Name = "swatchesPanel";
         this.swatchesPanel.Size = new Size(45, 31);
         this.swatchesPanel.TabIndex = 9;
         //
         // addPagePanel
         //
         this.addPagePanel.Dock = DockStyle.Fill;
         this.addPagePanel.Location = new Point(17, 467);
         this.addPagePanel.Name = "addPagePanel";
         this.addPagePanel.Size = new Size(45, 31);
         this.addPagePanel.TabIndex = 10;
         //
         // deletePagePanel
         //
         this.deletePagePanel.Dock = DockStyle.Fill;
         this.deletePagePanel.Location = new Point(17, 504);
         this.deletePagePanel.Name = "deletePagePanel";
         this.deletePagePanel.Size = new Size(45, 31);
         this.deletePagePanel.TabIndex = 11;
         //
         // zoomInPanel
         //
         this.zoomInPanel.Dock = DockStyle.Fill;
         this.zoomInPanel.Location = new Point(17, 23);
         this.zoomInPanel.Name = "zoomInPanel";
         this.zoomInPanel.Size = new Size(45, 31);
         this.zoomInPanel.TabIndex = 12;
         //
         // zoomOutPanel
         //
         this.zoomOutPanel.Dock = DockStyle.Fill;
         this.zoomOutPanel.Location = new Point(17, 60);
         this.zoomOutPanel.Name = "zoomOutPanel";
         this.zoomOutPanel.Size = new Size(45, 31);
         this.zoomOutPanel.TabIndex = 13;
         //
         // undoPanel
         //
         this.undoPanel.Dock = DockStyle.Fill;
         this.undoPanel.Location = new Point(17, 319);
         this.undoPanel.Name = "undoPanel";
         this.undoPanel.Size = new Size(45, 31);
         this.undoPanel.TabIndex = 14;
         //
         // redoPanel
         //
         this.redoPanel.Dock = DockStyle.Fill;
         this.redoPanel.Location = new Point(17, 356);
         this.redoPanel.Name = "redoPanel";
         this.redoPanel.Size = new Size(45, 31);
         this.redoPanel.TabIndex = 15;
         //
         // updateTimer
         //
         this.updateTimer.Interval = 1000;
         this.updateTimer.Tick += new EventHandler(this.updateTimer_Tick);
         //
         // EditorTools
         //
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = Color.FromArgb(94, 117, 156);
         this.Controls.Add(this.tableLayoutPanel);
         this.Name = "EditorTools";
         this.Size = new Size(80, 538);
         this.tableLayoutPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Each click handler just forwards to the matching public handle method, which can also be
      /// called directly.
      /// </summary>
      private void zoomInHR_MouseClick(object sender, MouseEventArgs e) {
         handleZoomIn();
      }

      private void zoomOutHR_MouseClick(object sender, MouseEventArgs e) {
         handleZoomOut();
      }

      private void selectHRS_MouseClick(object sender, MouseEventArgs e) {
         handleSelect();
      }

      private void resizeHRS_MouseClick(object sender, MouseEventArgs e) {
         handleResize();
      }

      private void rotateHRS_MouseClick(object sender, MouseEventArgs e) {
         handleRotate();
      }

      private void cutHRS_MouseClick(object sender, MouseEventArgs e) {
         handleCut();
      }

      private void copyHRS_MouseClick(object sender, MouseEventArgs e) {
         handleCopy();
      }

      private void pasteHRS_MouseClick(object sender, MouseEventArgs e) {
         handlePaste();
      }

      private void undoHRS_MouseClick(object sender, MouseEventArgs e) {
         handleUndo();
      }

      private void redoHRS_MouseClick(object sender, MouseEventArgs e) {
         handleRedo();
      }

      private void eraseHRS_MouseClick(object sender, MouseEventArgs e) {
         handleErase();
      }

      private void swatchesHRS_MouseClick(object sender, MouseEventArgs e) {
         handleSwatches();
      }

      private void addPageHRS_MouseClick(object sender, MouseEventArgs e) {
         handleAddPage();
      }

      private void deletePageHRS_MouseClick(object sender, MouseEventArgs e) {
         handleDeletePage();
      }

      /// <summary>
      /// Polls every 1000 ms so undo, redo, paste and delete-page states follow changes made
      /// outside this toolbar.
      /// </summary>
      private void updateTimer_Tick(object sender, EventArgs e) {
         update(false);
      }

      public int Tool { get { return m_tool; } }

      /// <summary>
      /// The overload EditorView uses; m_editor has to be set before the two-argument setUp runs,
      /// because that ends in update, which reads m_editor.Editor.
      /// </summary>
      public void setUp(HandleAction cb, Manager manager, EditorView editor) {
         m_editor = editor;
         setUp(cb, manager);
      }

      /// <summary>
      /// Builds the fourteen buttons into their panels; select is the tool to begin with.
      /// </summary>
      public void setUp(HandleAction cb, Manager manager) {
         m_cb = cb;
         m_manager = manager;
         (m_zoomInHR = new ButtonHR("Editor_ZoomIn", true)).placeIn(zoomInPanel, zoomInHR_MouseClick);
         (m_zoomOutHR = new ButtonHR("Editor_ZoomOut", true)).placeIn(zoomOutPanel, zoomOutHR_MouseClick);
         (m_selectHRS = new ButtonHRS("Editor_Select", true)).placeIn(selectPanel, selectHRS_MouseClick);
         (m_resizeHRS = new ButtonHRS("Editor_Resize", true)).placeIn(resizePanel, resizeHRS_MouseClick);
         (m_rotateHRS = new ButtonHRS("Editor_Rotate", true)).placeIn(rotatePanel, rotateHRS_MouseClick);
         (m_cutHRS = new ButtonHRS("Editor_Cut", true)).placeIn(cutPanel, cutHRS_MouseClick);
         (m_copyHRS = new ButtonHRS("Editor_Copy", true)).placeIn(copyPanel, copyHRS_MouseClick);
         (m_pasteHRS = new ButtonHRS("Editor_Paste", true)).placeIn(pastePanel, pasteHRS_MouseClick);
         (m_undoHRS = new ButtonHRS("Editor_Undo", true)).placeIn(undoPanel, undoHRS_MouseClick);
         (m_redoHRS = new ButtonHRS("Editor_Redo", true)).placeIn(redoPanel, redoHRS_MouseClick);
         (m_eraseHRS = new ButtonHRS("Editor_Erase", true)).placeIn(erasePanel, eraseHRS_MouseClick);
         (m_swatchesHRS = new ButtonHRS("Editor_Swatches", true)).placeIn(swatchesPanel, swatchesHRS_MouseClick);
         (m_addPageHRS = new ButtonHRS("Editor_AddPage", true)).placeIn(addPagePanel, addPageHRS_MouseClick);
         (m_deletePageHRS = new ButtonHRS("Editor_DeletePage", true)).placeIn(deletePagePanel, deletePageHRS_MouseClick);
         // The mode and the first button states are set before the timer starts polling.
         m_tool = C_TOOL_SELECT;
         update(true);
         updateTimer.Start();
      }

      /// <summary>
      /// Shows the selected mode, and enables each button whose action can act now.
      /// </summary>
      public void update(bool force) {
         // Editor is null while no worksheet is shown; then cut, copy, colour and paste are
         // disabled, while undo, redo and delete page still follow the Manager.
         WorksheetEditor editor = m_editor.Editor;
         // selection() also drops marks that have left the worksheet, so removed marks do not keep
         // cut and copy enabled.
         bool selection = editor != null && editor.selection().Count > 0;
         m_selectHRS.Selected = m_tool == C_TOOL_SELECT;
         m_resizeHRS.Selected = m_tool == C_TOOL_RESIZE;
         m_rotateHRS.Selected = m_tool == C_TOOL_ROTATE;
         m_eraseHRS.Selected = m_tool == C_TOOL_ERASE;
         m_cutHRS.Enabled = selection;
         m_copyHRS.Enabled = selection;
         m_swatchesHRS.Enabled = selection;
         // Paste needs both copied marks and a worksheet to paste into.
         m_pasteHRS.Enabled = editor != null && m_manager.Copied.Count > 0;
         m_undoHRS.Enabled = m_manager.CanUndo;
         m_redoHRS.Enabled = m_manager.CanRedo;
         m_deletePageHRS.Enabled = m_manager.Worksheets.Count > 0;
      }

      /// <summary>
      /// Invalidate makes the editor repaint, so the resize corner handles appear or vanish at
      /// once; with no worksheet the call is skipped.
      /// </summary>
      private void setTool(int tool) {
         m_tool = tool;
         update(true);
         m_editor.Editor?.Invalidate();
      }

      /// <summary>
      /// After an action the view and the buttons show what it changed.
      /// </summary>
      private void acted() {
         // m_editor.update(false) redraws only if the Manager's last-event time has moved and
         // rebuilds the editor if the current worksheet changed; update(true) then resets the
         // buttons from that new state.
         m_editor.update(false);
         update(true);
      }

      public void handleZoomIn() {
         m_editor.increaseZoom();
      }

      public void handleZoomOut() {
         m_editor.decreaseZoom();
      }

      public void handleSelect() {
         setTool(C_TOOL_SELECT);
      }

      public void handleResize() {
         setTool(C_TOOL_RESIZE);
      }

      public void handleRotate() {
         setTool(C_TOOL_ROTATE);
      }

      public void handleErase() {
         setTool(C_TOOL_ERASE);
      }

      /// <summary>
      /// With no worksheet shown, cut, copy and paste do nothing, but acted still refreshes the
      /// view and buttons.
      /// </summary>
      public void handleCut() {
         m_editor.Editor?.cut();
         acted();
      }

      public void handleCopy() {
         m_editor.Editor?.copyMarks();
         acted();
      }

      public void handlePaste() {
         m_editor.Editor?.paste();
         acted();
      }

      public void handleUndo() {
         m_manager.undo();
         acted();
      }

      public void handleRedo() {
         m_manager.redo();
         acted();
      }

      /// <summary>
      /// Colours the selection with the colour picked in the colour dialog.
      /// </summary>
      public void handleSwatches() {
         // The dialog opens only when a worksheet is shown; cancelling it leaves the marks and the
         // buttons as they were.
         if(m_editor.Editor != null && colorDialog.ShowDialog() == DialogResult.OK) {
            m_editor.Editor.colour(colorDialog.Color);
            acted();
         }
      }

      /// <summary>
      /// Page changes go to the Manager; acted then lets EditorView pick up a different worksheet
      /// if the one at the current position changed.
      /// </summary>
      public void handleAddPage() {
         m_manager.addPage();
         acted();
      }

      public void handleDeletePage() {
         m_manager.deletePage();
         acted();
      }
   }
}
