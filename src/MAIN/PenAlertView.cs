/*
 * A pen alert screen as a user control: a fixed-width panel centred between two stretchable
 * columns holds image and text labels, and a one-second timer polls for the alert to clear. setUp
 * stores the callback and manager and starts the timer. Each tick calls update, which asks the
 * manager whether any pen still has an alert and, once none does, stops the timer and calls the
 * callback with 1. setUp must run before the first tick, because update reads m_manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MAIN
{
    public partial class PenAlertView : UserControl, View
    {
        private TableLayoutPanel tableLayoutPanel;
        private Panel imagePanel;
        private Label label03006;
        private Label label03005;
        private Label label03003;
        private Label label03004;
        private Label label03002;
        private Label label03001;
        private Label batteryLabel;
        private Label moveLabel;
        private Label dongleLabel;
        private Label helpLabel;
        private Timer updateTimer;
        private IContainer components;
        /// <summary>
        /// Callback that receives 1 when the alert clears; set only in setUp.
        /// </summary>
        private HandleAction m_cb;
        /// <summary>
        /// Queried on every tick; set only in setUp.
        /// </summary>
        private Manager m_manager;

        public PenAlertView()
        {
            // If InitializeComponent throws, the partly built control is disposed before the
            // exception is rethrown.
            try
            {
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }  // CTOR //

        /// <summary>
        /// The container also owns updateTimer, so disposing it releases the timer.
        /// </summary>
        private void DtorPenAlertView()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }  // end - DTOR //
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(PenAlertView));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.imagePanel = new System.Windows.Forms.Panel();
            this.batteryLabel = new System.Windows.Forms.Label();
            this.moveLabel = new System.Windows.Forms.Label();
            this.dongleLabel = new System.Windows.Forms.Label();
            this.helpLabel = new System.Windows.Forms.Label();
            this.label03006 = new System.Windows.Forms.Label();
            this.label03005 = new System.Windows.Forms.Label();
            this.label03003 = new System.Windows.Forms.Label();
            this.label03004 = new System.Windows.Forms.Label();
            this.label03002 = new System.Windows.Forms.Label();
            this.label03001 = new System.Windows.Forms.Label();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel.SuspendLayout();
            this.imagePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 806F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.imagePanel, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 457F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(820, 470);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // imagePanel
            // 
            this.imagePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(92)))), ((int)(((byte)(127)))));
            this.imagePanel.Controls.Add(this.batteryLabel);
            this.imagePanel.Controls.Add(this.moveLabel);
            this.imagePanel.Controls.Add(this.dongleLabel);
            this.imagePanel.Controls.Add(this.helpLabel);
            this.imagePanel.Controls.Add(this.label03006);
            this.imagePanel.Controls.Add(this.label03005);
            this.imagePanel.Controls.Add(this.label03003);
            this.imagePanel.Controls.Add(this.label03004);
            this.imagePanel.Controls.Add(this.label03002);
            this.imagePanel.Controls.Add(this.label03001);
            this.imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagePanel.Location = new System.Drawing.Point(10, 3);
            this.imagePanel.Name = "imagePanel";
            this.imagePanel.Size = new System.Drawing.Size(800, 451);
            this.imagePanel.TabIndex = 0;
            // 
            // batteryLabel
            // 
            this.batteryLabel.Image = ((System.Drawing.Image)(resources.GetObject("batteryLabel.Image")));
            this.batteryLabel.Location = new System.Drawing.Point(618, 250);
            this.batteryLabel.Name = "batteryLabel";
            this.batteryLabel.Size = new System.Drawing.Size(114, 48);
            this.batteryLabel.TabIndex = 17;
            // 
            // moveLabel
            // 
            this.moveLabel.Image = ((System.Drawing.Image)(resources.GetObject("moveLabel.Image")));
            this.moveLabel.Location = new System.Drawing.Point(618, 140);
            this.moveLabel.Name = "moveLabel";
            this.moveLabel.Size = new System.Drawing.Size(130, 70);
            this.moveLabel.TabIndex = 16;
            // 
            // dongleLabel
            // 
            this.dongleLabel.Image = ((System.Drawing.Image)(resources.GetObject("dongleLabel.Image")));
            this.dongleLabel.Location = new System.Drawing.Point(618, 50);
            this.dongleLabel.Name = "dongleLabel";
            this.dongleLabel.Size = new System.Drawing.Size(118, 56);
            this.dongleLabel.TabIndex = 15;
            // 
            // helpLabel
            // 
            this.helpLabel.Image = ((System.Drawing.Image)(resources.GetObject("helpLabel.Image")));
            this.helpLabel.Location = new System.Drawing.Point(60, 28);
            this.helpLabel.Name = "helpLabel";
            this.helpLabel.Size = new System.Drawing.Size(54, 60);
            this.helpLabel.TabIndex = 14;
            // 
            // label03006
            // 
            this.label03006.AutoSize = true;
            this.label03006.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label03006.ForeColor = System.Drawing.Color.White;
            this.label03006.Location = new System.Drawing.Point(142, 225);
            this.label03006.Name = "label03006";
            this.label03006.Size = new System.Drawing.Size(47, 14);
            this.label03006.TabIndex = 11;
            this.label03006.Text = "03006";
            // 
            // label03005
            // 
            this.label03005.AutoSize = true;
            this.label03005.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label03005.ForeColor = System.Drawing.Color.White;
            this.label03005.Location = new System.Drawing.Point(152, 180);
            this.label03005.Name = "label03005";
            this.label03005.Size = new System.Drawing.Size(47, 14);
            this.label03005.TabIndex = 10;
            this.label03005.Text = "03005";
            // 
            // label03003
            // 
            this.label03003.AutoSize = true;
            this.label03003.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label03003.ForeColor = System.Drawing.Color.White;
            this.label03003.Location = new System.Drawing.Point(152, 130);
            this.label03003.Name = "label03003";
            this.label03003.Size = new System.Drawing.Size(47, 14);
            this.label03003.TabIndex = 9;
            this.label03003.Text = "03003";
            // 
            // label03004
            // 
            this.label03004.AutoSize = true;
            this.label03004.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label03004.ForeColor = System.Drawing.Color.White;
            this.label03004.Location = new System.Drawing.Point(152, 155);
            this.label03004.Name = "label03004";
            this.label03004.Size = new System.Drawing.Size(47, 14);
            this.label03004.TabIndex = 8;
            this.label03004.Text = "03004";
            // 
            // label03002
            // 
            this.label03002.AutoSize = true;
            this.label03002.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label03002.ForeColor = System.Drawing.Color.White;
            this.label03002.Location = new System.Drawing.Point(142, 105);
            this.label03002.Name = "label03002";
            this.label03002.Size = new System.Drawing.Size(47, 14);
            this.label03002.TabIndex = 7;
            this.label03002.Text = "03002";
            // 
            // label03001
            // 
            this.label03001.AutoSize = true;
            this.label03001.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label03001.ForeColor = System.Drawing.Color.White;
            this.label03001.Location = new System.Drawing.Point(140, 49);
            this.label03001.Name = "label03001";
            this.label03001.Size = new System.Drawing.Size(77, 25);
            this.label03001.TabIndex = 6;
            this.label03001.Text = "03001";
            // 
            // updateTimer
            // 
            this.updateTimer.Interval = 1000;
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // PenAlertView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "PenAlertView";
            this.Size = new System.Drawing.Size(820, 470);
            this.tableLayoutPanel.ResumeLayout(false);
            this.imagePanel.ResumeLayout(false);
            this.imagePanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        public void setUp(HandleAction cb, Manager manager)
        {
            m_cb = cb;
            m_manager = manager;
            // Polling begins here, and update runs every 1000 ms from now on.
            updateTimer.Start();
        }

        /// <summary>
        /// Hands back to the one-up view once no pen has an alert.
        /// </summary>
        public void update(bool force)
        {
            if (!m_manager.hasPenAlert())
            {
                // The timer stops before the callback, so a later tick cannot call it again.
                updateTimer.Stop();
                m_cb(1);
            }
        }

        private void updateTimer_Tick(object sender, EventArgs e)
        {
            update(false);
        }
        #region IDisposable Members
        /// <summary>
        /// When disposing, the container is released first, and base disposal still runs in finally
        /// if that throws.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                try
                {
                    DtorPenAlertView();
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
    }  // end - class PenAlertView 
}  // end - Namespace MAIN //
