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
	public partial class My4Sheets : UserControl, View, ICopyable, IExportable
	{
		private TableLayoutPanel tableLayoutPanel;

		private Panel panel1;

		private Panel panel3;

		private Panel panel2;

		private Panel panel4;

		private Timer updateTimer;

		private Panel oneUpPanel;

		private Panel twoUpPanel;

		private Label fourUpLabel;

		private Panel prevPanel;

		private Panel nextPanel;

		private Panel inPanel;

		private Panel outPanel;

		private IContainer components;

		public My4Sheets()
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
			componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(My4Sheets));
			this.tableLayoutPanel = new TableLayoutPanel();
			this.panel1 = new Panel();
			this.panel3 = new Panel();
			this.panel2 = new Panel();
			this.panel4 = new Panel();
			this.oneUpPanel = new Panel();
			this.twoUpPanel = new Panel();
			this.fourUpLabel = new Label();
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
			this.tableLayoutPanel.Controls.Add(this.panel3, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.panel2, 5, 1);
			this.tableLayoutPanel.Controls.Add(this.panel4, 5, 2);
			this.tableLayoutPanel.Controls.Add(this.oneUpPanel, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.twoUpPanel, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.fourUpLabel, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.prevPanel, 6, 0);
			this.tableLayoutPanel.Controls.Add(this.nextPanel, 7, 0);
			this.tableLayoutPanel.Controls.Add(this.inPanel, 8, 0);
			this.tableLayoutPanel.Controls.Add(this.outPanel, 9, 0);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Location = new Point(0, 0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 3;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel.Size = new global::System.Drawing.Size(801, 596);
			this.tableLayoutPanel.TabIndex = 0;
			this.tableLayoutPanel.Resize += new EventHandler(tableLayoutPanel_Resize);
			this.panel1.AccessibleName = "panel1";
			this.panel1.AutoScroll = true;
			this.tableLayoutPanel.SetColumnSpan(this.panel1, 5);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(3, 43);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(394, 272);
			this.panel1.TabIndex = 0;
			this.panel3.AccessibleName = "panel3";
			this.panel3.AutoScroll = true;
			this.tableLayoutPanel.SetColumnSpan(this.panel3, 5);
			this.panel3.Dock = DockStyle.Fill;
			this.panel3.Location = new Point(3, 321);
			this.panel3.Name = "panel3";
			this.panel3.Size = new global::System.Drawing.Size(394, 272);
			this.panel3.TabIndex = 1;
			this.panel2.AccessibleName = "panel2";
			this.panel2.AutoScroll = true;
			this.tableLayoutPanel.SetColumnSpan(this.panel2, 5);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(403, 43);
			this.panel2.Name = "panel2";
			this.panel2.Size = new global::System.Drawing.Size(395, 272);
			this.panel2.TabIndex = 2;
			this.panel4.AccessibleName = "panel4";
			this.panel4.AutoScroll = true;
			this.tableLayoutPanel.SetColumnSpan(this.panel4, 5);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Location = new Point(403, 321);
			this.panel4.Name = "panel4";
			this.panel4.Size = new global::System.Drawing.Size(395, 272);
			this.panel4.TabIndex = 3;
			this.oneUpPanel.Dock = DockStyle.Fill;
			this.oneUpPanel.Location = new Point(3, 3);
			this.oneUpPanel.Name = "oneUpPanel";
			this.oneUpPanel.Size = new global::System.Drawing.Size(34, 34);
			this.oneUpPanel.TabIndex = 4;
			this.twoUpPanel.Dock = DockStyle.Fill;
			this.twoUpPanel.Location = new Point(43, 3);
			this.twoUpPanel.Name = "twoUpPanel";
			this.twoUpPanel.Size = new global::System.Drawing.Size(40, 34);
			this.twoUpPanel.TabIndex = 5;
			this.fourUpLabel.Image = (Image)componentResourceManager.GetObject("fourUpLabel.Image");
			this.fourUpLabel.Location = new Point(89, 0);
			this.fourUpLabel.Name = "fourUpLabel";
			this.fourUpLabel.Size = new global::System.Drawing.Size(34, 40);
			this.fourUpLabel.TabIndex = 6;
			this.prevPanel.Dock = DockStyle.Fill;
			this.prevPanel.Location = new Point(643, 3);
			this.prevPanel.Name = "prevPanel";
			this.prevPanel.Size = new global::System.Drawing.Size(34, 34);
			this.prevPanel.TabIndex = 7;
			this.nextPanel.Dock = DockStyle.Fill;
			this.nextPanel.Location = new Point(683, 3);
			this.nextPanel.Name = "nextPanel";
			this.nextPanel.Size = new global::System.Drawing.Size(34, 34);
			this.nextPanel.TabIndex = 8;
			this.inPanel.Dock = DockStyle.Fill;
			this.inPanel.Location = new Point(723, 3);
			this.inPanel.Name = "inPanel";
			this.inPanel.Size = new global::System.Drawing.Size(34, 34);
			this.inPanel.TabIndex = 9;
			this.outPanel.Dock = DockStyle.Fill;
			this.outPanel.Location = new Point(763, 3);
			this.outPanel.Name = "outPanel";
			this.outPanel.Size = new global::System.Drawing.Size(35, 34);
			this.outPanel.TabIndex = 10;
			this.updateTimer.Interval = 333;
			this.updateTimer.Tick += new EventHandler(updateTimer_Tick);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "My4Sheets";
			this.Size = new global::System.Drawing.Size(801, 596);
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

		private void twoUpHRS_MouseClick(object sender, MouseEventArgs e)
		{
			m_cb.Invoke(2);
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
			if (m_worksheet != null && m_worksheet.Count == 4 && updateTimer.Enabled)
			{
				m_worksheet[0].autoZoom();
				m_worksheet[1].autoZoom();
				m_worksheet[2].autoZoom();
				m_worksheet[3].autoZoom();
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
