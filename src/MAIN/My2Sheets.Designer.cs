using manualkrIxravia;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace MAIN
{
	public partial class My2Sheets : UserControl, View, ICopyable, IExportable
	{
		private TableLayoutPanel tableLayoutPanel;

		private Panel panel1;

		private Panel panel2;

		private Timer updateTimer;

		private Panel oneUpPanel;

		private Panel fourUpPanel;

		private Label twoUpLabel;

		private Panel prevPanel;

		private Panel nextPanel;

		private Panel inPanel;

		private Panel outPanel;

		private IContainer components;

		public My2Sheets()
		{
			bool initialized = false;
			try
			{
				this.InitializeComponent();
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

		private void disposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = null;
			this.components = new Container();
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(My2Sheets));
			this.tableLayoutPanel = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.oneUpPanel = new Panel();
			this.fourUpPanel = new Panel();
			this.twoUpLabel = new Label();
			this.prevPanel = new Panel();
			this.nextPanel = new Panel();
			this.inPanel = new Panel();
			this.outPanel = new Panel();
			this.updateTimer = new Timer(this.components);
			this.tableLayoutPanel.SuspendLayout();
			base.SuspendLayout();
			this.tableLayoutPanel.BackColor = Color.FromArgb(68, 92, 117);
			this.tableLayoutPanel.ColumnCount = 10;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 46f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.Controls.Add(this.panel1, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.panel2, 5, 1);
			this.tableLayoutPanel.Controls.Add(this.oneUpPanel, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.fourUpPanel, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.twoUpLabel, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.prevPanel, 6, 0);
			this.tableLayoutPanel.Controls.Add(this.nextPanel, 7, 0);
			this.tableLayoutPanel.Controls.Add(this.inPanel, 8, 0);
			this.tableLayoutPanel.Controls.Add(this.outPanel, 9, 0);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Location = new Point(0, 0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.Padding = new Padding(3);
			this.tableLayoutPanel.RowCount = 2;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel.Size = new global::System.Drawing.Size(801, 586);
			this.tableLayoutPanel.TabIndex = 1;
			this.tableLayoutPanel.Resize += new EventHandler(tableLayoutPanel_Resize);
			this.panel1.AccessibleName = "panel1";
			this.panel1.AutoScroll = true;
			this.tableLayoutPanel.SetColumnSpan(this.panel1, 5);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(6, 46);
			this.panel1.Margin = new Padding(3, 3, 3, 10);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(391, 527);
			this.panel1.TabIndex = 6;
			this.panel2.AccessibleName = "panel2";
			this.panel2.AutoScroll = true;
			this.tableLayoutPanel.SetColumnSpan(this.panel2, 5);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(403, 46);
			this.panel2.Margin = new Padding(3, 3, 3, 10);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(392, 527);
			this.panel2.TabIndex = 7;
			this.oneUpPanel.Dock = DockStyle.Fill;
			this.oneUpPanel.Location = new Point(6, 6);
			this.oneUpPanel.Name = "oneUpPanel";
			this.oneUpPanel.Size = new global::System.Drawing.Size(34, 34);
			this.oneUpPanel.TabIndex = 10;
			this.fourUpPanel.Dock = DockStyle.Fill;
			this.fourUpPanel.Location = new Point(92, 6);
			this.fourUpPanel.Name = "fourUpPanel";
			this.fourUpPanel.Size = new global::System.Drawing.Size(34, 34);
			this.fourUpPanel.TabIndex = 12;
			this.twoUpLabel.Image = (Image)componentResourceManager.GetObject("twoUpLabel.Image");
			this.twoUpLabel.Location = new Point(46, 3);
			this.twoUpLabel.Name = "twoUpLabel";
			this.twoUpLabel.Size = new global::System.Drawing.Size(40, 40);
			this.twoUpLabel.TabIndex = 13;
			this.prevPanel.Dock = DockStyle.Fill;
			this.prevPanel.Location = new Point(640, 6);
			this.prevPanel.Name = "prevPanel";
			this.prevPanel.Size = new global::System.Drawing.Size(34, 34);
			this.prevPanel.TabIndex = 14;
			this.nextPanel.Dock = DockStyle.Fill;
			this.nextPanel.Location = new Point(680, 6);
			this.nextPanel.Name = "nextPanel";
			this.nextPanel.Size = new global::System.Drawing.Size(34, 34);
			this.nextPanel.TabIndex = 15;
			this.inPanel.Dock = DockStyle.Fill;
			this.inPanel.Location = new Point(720, 6);
			this.inPanel.Name = "inPanel";
			this.inPanel.Size = new global::System.Drawing.Size(34, 34);
			this.inPanel.TabIndex = 16;
			this.outPanel.Dock = DockStyle.Fill;
			this.outPanel.Location = new Point(760, 6);
			this.outPanel.Name = "outPanel";
			this.outPanel.Size = new global::System.Drawing.Size(35, 34);
			this.outPanel.TabIndex = 17;
			this.updateTimer.Interval = 333;
			this.updateTimer.Tick += new EventHandler(updateTimer_Tick);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.BackgroundImageLayout = ImageLayout.Center;
			this.Controls.Add(this.tableLayoutPanel);
			base.DoubleBuffered = true;
			this.Margin = new Padding(0);
			this.Name = "My2Sheets";
			this.Size = new global::System.Drawing.Size(801, 586);
			this.tableLayoutPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public void createRoundedRectangle()
		{
			Graphics graphics = Graphics.FromHwnd(tableLayoutPanel.Handle);
			Pen pen = new Pen(Color.Red, 3f);
			tableLayoutPanel.Region = Module1.RoundedRectangleRegion(graphics, pen, tableLayoutPanel.Location.X, tableLayoutPanel.Location.Y, tableLayoutPanel.Width, tableLayoutPanel.Height, 6f);
			if (pen != null)
			{
				pen.Dispose();
			}
			if (graphics != null)
			{
				graphics.Dispose();
			}
		}

		private void oneUpHRS_MouseClick(object sender, MouseEventArgs e)
		{
			m_cb.Invoke(1);
		}

		private void fourUpHRS_MouseClick(object sender, MouseEventArgs e)
		{
			m_cb.Invoke(3);
		}

		private void prevHRS_MouseClick(object sender, MouseEventArgs e)
		{
			shiftPrev();
		}

		private void nextHRS_MouseClick(object sender, MouseEventArgs e)
		{
			shiftNext();
		}

		private void inHRS_MouseClick(object sender, MouseEventArgs e)
		{
			increaseZoom();
		}

		private void outHRS_MouseClick(object sender, MouseEventArgs e)
		{
			decreaseZoom();
		}

		private void updateTimer_Tick(object sender, EventArgs e)
		{
			update(false);
		}

		private void tableLayoutPanel_Resize(object sender, EventArgs e)
		{
			if (m_worksheet != null && m_worksheet.Count == 2 && updateTimer.Enabled)
			{
				m_worksheet[0].autoZoom();
				m_worksheet[1].autoZoom();
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					disposeComponents();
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
