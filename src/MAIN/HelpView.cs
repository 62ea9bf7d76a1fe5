/*
 * Shows a fixed help screen. A three-column table keeps an 806-pixel middle column between two
 * equal stretching margins, and that column holds a panel of white text labels and image labels at
 * fixed positions. Three underlined labels act as links: clicking one calls a launch method on the
 * Manager passed to setUp, and hovering over them switches the control's cursor to a hand. setUp
 * has to run before the first click, because the handlers use m_manager without a null check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MAIN
{
    public partial class HelpView : UserControl, View
    {
        private TableLayoutPanel tableLayoutPanel;
        private Panel helpPanel;
        private Label label02001;
        private Label label02002;
        private Label label02003;
        private Label label02004;
        private Label label02008;
        private Label label02007;
        private Label label02006;
        private Label label02005;
        private Label label02009;
        private Label batteryLabel;
        private Label moveLabel;
        private Label dongleLabel;
        private Label helpLabel;
        private Label label02010;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// setUp stores this alongside the manager, but the handlers shown here read only
        /// m_manager.
        /// </summary>
        HandleAction m_cb;
        Manager m_manager;

        public HelpView()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent leaves components null. The panel and labels are owned through
            // Controls, and base.Dispose releases them as child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpView));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.helpPanel = new System.Windows.Forms.Panel();
            this.label02010 = new System.Windows.Forms.Label();
            this.batteryLabel = new System.Windows.Forms.Label();
            this.moveLabel = new System.Windows.Forms.Label();
            this.dongleLabel = new System.Windows.Forms.Label();
            this.helpLabel = new System.Windows.Forms.Label();
            this.label02009 = new System.Windows.Forms.Label();
            this.label02008 = new System.Windows.Forms.Label();
            this.label02007 = new System.Windows.Forms.Label();
            this.label02006 = new System.Windows.Forms.Label();
            this.label02005 = new System.Windows.Forms.Label();
            this.label02003 = new System.Windows.Forms.Label();
            this.label02004 = new System.Windows.Forms.Label();
            this.label02002 = new System.Windows.Forms.Label();
            this.label02001 = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.helpPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel
            //
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 806F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.helpPanel, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 457F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(820, 470);
            this.tableLayoutPanel.TabIndex = 0;
            //
            // helpPanel
            //
            this.helpPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(92)))), ((int)(((byte)(127)))));
            this.helpPanel.Controls.Add(this.label02010);
            this.helpPanel.Controls.Add(this.batteryLabel);
            this.helpPanel.Controls.Add(this.moveLabel);
            this.helpPanel.Controls.Add(this.dongleLabel);
            this.helpPanel.Controls.Add(this.helpLabel);
            this.helpPanel.Controls.Add(this.label02009);
            this.helpPanel.Controls.Add(this.label02008);
            this.helpPanel.Controls.Add(this.label02007);
            this.helpPanel.Controls.Add(this.label02006);
            this.helpPanel.Controls.Add(this.label02005);
            this.helpPanel.Controls.Add(this.label02003);
            this.helpPanel.Controls.Add(this.label02004);
            this.helpPanel.Controls.Add(this.label02002);
            this.helpPanel.Controls.Add(this.label02001);
            this.helpPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpPanel.Location = new System.Drawing.Point(10, 3);
            this.helpPanel.Name = "helpPanel";
            this.helpPanel.Size = new System.Drawing.Size(800, 451);
            this.helpPanel.TabIndex = 0;
            //
            // label02010
            //
            this.label02010.AutoSize = true;
            this.label02010.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02010.ForeColor = System.Drawing.Color.White;
            this.label02010.Location = new System.Drawing.Point(70, 403);
            this.label02010.Name = "label02010";
            this.label02010.Size = new System.Drawing.Size(42, 13);
            this.label02010.TabIndex = 14;
            this.label02010.Text = "02010";
            //
            // batteryLabel
            //
            this.batteryLabel.Image = ((System.Drawing.Image)(resources.GetObject("batteryLabel.Image")));
            this.batteryLabel.Location = new System.Drawing.Point(618, 250);
            this.batteryLabel.Name = "batteryLabel";
            this.batteryLabel.Size = new System.Drawing.Size(114, 48);
            this.batteryLabel.TabIndex = 13;
            //
            // moveLabel
            //
            this.moveLabel.Image = ((System.Drawing.Image)(resources.GetObject("moveLabel.Image")));
            this.moveLabel.Location = new System.Drawing.Point(618, 140);
            this.moveLabel.Name = "moveLabel";
            this.moveLabel.Size = new System.Drawing.Size(130, 70);
            this.moveLabel.TabIndex = 12;
            //
            // dongleLabel
            //
            this.dongleLabel.Image = ((System.Drawing.Image)(resources.GetObject("dongleLabel.Image")));
            this.dongleLabel.Location = new System.Drawing.Point(618, 50);
            this.dongleLabel.Name = "dongleLabel";
            this.dongleLabel.Size = new System.Drawing.Size(118, 56);
            this.dongleLabel.TabIndex = 11;
            //
            // helpLabel
            //
            this.helpLabel.Image = ((System.Drawing.Image)(resources.GetObject("helpLabel.Image")));
            this.helpLabel.Location = new System.Drawing.Point(60, 28);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(48, 33);
            this.helpLabel.TabIndex = 10;
            //
            // label02009
            //
            this.label02009.AutoSize = true;
            this.label02009.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02009.ForeColor = System.Drawing.Color.White;
            this.label02009.Location = new System.Drawing.Point(70, 165);
            this.label02009.Name = "label02009";
            this.label02009.Size = new System.Drawing.Size(47, 14);
            this.label02009.TabIndex = 8;
            this.label02009.Text = "02009";
            this.label02009.MouseLeave += new System.EventHandler(this.label02009_MouseLeave);
            this.label02009.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label02009_MouseClick);
            this.label02009.MouseEnter += new System.EventHandler(this.label02009_MouseEnter);
            //
            // label02008
            //
            this.label02008.AutoSize = true;
            this.label02008.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02008.ForeColor = System.Drawing.Color.White;
            this.label02008.Location = new System.Drawing.Point(70, 140);
            this.label02008.Name = "label02008";
            this.label02008.Size = new System.Drawing.Size(47, 14);
            this.label02008.TabIndex = 7;
            this.label02008.Text = "02008";
            this.label02008.MouseLeave += new System.EventHandler(this.label02008_MouseLeave);
            this.label02008.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label02008_MouseClick);
            this.label02008.MouseEnter += new System.EventHandler(this.label02008_MouseEnter);
            //
            // label02007
            //
            this.label02007.AutoSize = true;
            this.label02007.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02007.ForeColor = System.Drawing.Color.White;
            this.label02007.Location = new System.Drawing.Point(70, 115);
            this.label02007.Name = "label02007";
            this.label02007.Size = new System.Drawing.Size(47, 14);
            this.label02007.TabIndex = 6;
            this.label02007.Text = "02007";
            this.label02007.MouseLeave += new System.EventHandler(this.label02007_MouseLeave);
            this.label02007.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label02007_MouseClick);
            this.label02007.MouseEnter += new System.EventHandler(this.label02007_MouseEnter);
            //
            // label02006
            //
            this.label02006.AutoSize = true;
            this.label02006.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02006.ForeColor = System.Drawing.Color.White;
            this.label02006.Location = new System.Drawing.Point(60, 90);
            this.label02006.Name = "label02006";
            this.label02006.Size = new System.Drawing.Size(48, 16);
            this.label02006.TabIndex = 5;
            this.label02006.Text = "02006";
            //
            // label02005
            //
            this.label02005.AutoSize = true;
            this.label02005.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02005.ForeColor = System.Drawing.Color.White;
            this.label02005.Location = new System.Drawing.Point(70, 378);
            this.label02005.Name = "label02005";
            this.label02005.Size = new System.Drawing.Size(42, 13);
            this.label02005.TabIndex = 4;
            this.label02005.Text = "02005";
            //
            // label02003
            //
            this.label02003.AutoSize = true;
            this.label02003.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02003.ForeColor = System.Drawing.Color.White;
            this.label02003.Location = new System.Drawing.Point(70, 328);
            this.label02003.Name = "label02003";
            this.label02003.Size = new System.Drawing.Size(42, 13);
            this.label02003.TabIndex = 3;
            this.label02003.Text = "02003";
            //
            // label02004
            //
            this.label02004.AutoSize = true;
            this.label02004.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02004.ForeColor = System.Drawing.Color.White;
            this.label02004.Location = new System.Drawing.Point(70, 353);
            this.label02004.Name = "label02004";
            this.label02004.Size = new System.Drawing.Size(42, 13);
            this.label02004.TabIndex = 2;
            this.label02004.Text = "02004";
            //
            // label02002
            //
            this.label02002.AutoSize = true;
            this.label02002.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02002.ForeColor = System.Drawing.Color.White;
            this.label02002.Location = new System.Drawing.Point(60, 303);
            this.label02002.Name = "label02002";
            this.label02002.Size = new System.Drawing.Size(42, 13);
            this.label02002.TabIndex = 1;
            this.label02002.Text = "02002";
            //
            // label02001
            //
            this.label02001.AutoSize = true;
            this.label02001.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label02001.ForeColor = System.Drawing.Color.White;
            this.label02001.Location = new System.Drawing.Point(113, 32);
            this.label02001.Name = "label02001";
            this.label02001.Size = new System.Drawing.Size(77, 25);
            this.label02001.TabIndex = 0;
            this.label02001.Text = "02001";
            //
            // HelpView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "HelpView";
            this.Size = new System.Drawing.Size(820, 470);
            this.tableLayoutPanel.ResumeLayout(false);
            this.helpPanel.ResumeLayout(false);
            this.helpPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        public void setUp(HandleAction cb, Manager manager)
        {
            m_cb = cb;
            m_manager = manager;
        }

        /// <summary>
        /// Clicks are forwarded to m_manager, which setUp assigns.
        /// </summary>
        private void label02007_MouseClick(object sender, MouseEventArgs e)
        {
            m_manager.launchManual();
        }

        private void label02008_MouseClick(object sender, MouseEventArgs e)
        {
            m_manager.launchKaptureWebsite();
        }

        private void label02009_MouseClick(object sender, MouseEventArgs e)
        {
            m_manager.launchSupportWebsite();
        }

        private void label02007_MouseEnter(object sender, EventArgs e)
        {
            // This sets the cursor of the whole control, not of the label. MouseLeave therefore
            // has to restore Default, or the hand would stay over the rest of the panel.
            Cursor = Cursors.Hand;
        }

        private void label02007_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label02008_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label02008_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void label02009_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label02009_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
    }
}
