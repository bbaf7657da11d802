namespace GraphUtility.LegendToolbar
{
    partial class LegendButton
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegendButton));
            this.btnTitle = new System.Windows.Forms.Button();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMnuAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrSpin = new System.Windows.Forms.ToolStrip();
            this.PanelToolBar = new System.Windows.Forms.Panel();
            this.PanelColor = new System.Windows.Forms.Panel();
            this.toolStrSpin.SuspendLayout();
            this.PanelToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTitle
            // 
            this.btnTitle.AutoSize = true;
            this.btnTitle.BackColor = System.Drawing.SystemColors.Info;
            this.btnTitle.Font = new System.Drawing.Font("Bookman Old Style", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTitle.Location = new System.Drawing.Point(24, 0);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(90, 27);
            this.btnTitle.TabIndex = 5;
            this.btnTitle.Text = "Frequency";
            this.btnTitle.UseVisualStyleBackColor = false;
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMnuAnalysis,
            this.searchToolStripMenuItem,
            this.colorToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(13, 22);
            this.toolStripDropDownButton1.Text = "Frequency";
            // 
            // toolStripMnuAnalysis
            // 
            this.toolStripMnuAnalysis.Name = "toolStripMnuAnalysis";
            this.toolStripMnuAnalysis.Size = new System.Drawing.Size(140, 22);
            this.toolStripMnuAnalysis.Text = "Analysis";
            this.toolStripMnuAnalysis.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            this.colorToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.colorToolStripMenuItem.Text = "Trace Color";
            this.colorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
            // 
            // toolStrSpin
            // 
            this.toolStrSpin.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrSpin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            this.toolStrSpin.Location = new System.Drawing.Point(0, 0);
            this.toolStrSpin.Name = "toolStrSpin";
            this.toolStrSpin.Size = new System.Drawing.Size(16, 25);
            this.toolStrSpin.Stretch = true;
            this.toolStrSpin.TabIndex = 0;
            // 
            // PanelToolBar
            // 
            this.PanelToolBar.Controls.Add(this.toolStrSpin);
            this.PanelToolBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelToolBar.Location = new System.Drawing.Point(224, 0);
            this.PanelToolBar.Name = "PanelToolBar";
            this.PanelToolBar.Size = new System.Drawing.Size(16, 27);
            this.PanelToolBar.TabIndex = 4;
            this.PanelToolBar.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelToolBar_Paint);
            // 
            // PanelColor
            // 
            this.PanelColor.BackColor = System.Drawing.Color.Red;
            this.PanelColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelColor.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.PanelColor.Location = new System.Drawing.Point(0, 0);
            this.PanelColor.Name = "PanelColor";
            this.PanelColor.Size = new System.Drawing.Size(24, 27);
            this.PanelColor.TabIndex = 3;
            // 
            // LegendButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnTitle);
            this.Controls.Add(this.PanelToolBar);
            this.Controls.Add(this.PanelColor);
            this.Name = "LegendButton";
            this.Size = new System.Drawing.Size(240, 27);
            this.Load += new System.EventHandler(this.LegendButton_Load);
            this.toolStrSpin.ResumeLayout(false);
            this.toolStrSpin.PerformLayout();
            this.PanelToolBar.ResumeLayout(false);
            this.PanelToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem colorToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrSpin;
        private System.Windows.Forms.Panel PanelToolBar;
        public System.Windows.Forms.Panel PanelColor;
        public System.Windows.Forms.Button btnTitle;
        private System.Windows.Forms.ToolStripMenuItem toolStripMnuAnalysis;
    }
}
