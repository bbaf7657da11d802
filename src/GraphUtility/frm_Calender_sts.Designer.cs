namespace GraphUtility
{
    partial class frm_Calender_sts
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

        private void InitializeComponent()
        {
            this.lbl_SS_sts = new System.Windows.Forms.Label();
            this.cmb_SS_sts = new System.Windows.Forms.ComboBox();
            this.lbl_MM_sts = new System.Windows.Forms.Label();
            this.lbl_HH_sts = new System.Windows.Forms.Label();
            this.cmb_MM_sts = new System.Windows.Forms.ComboBox();
            this.cmb_HH_sts = new System.Windows.Forms.ComboBox();
            this.cmb_PmOrAm_sts = new System.Windows.Forms.ComboBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // lbl_SS_sts
            // 
            this.lbl_SS_sts.AutoSize = true;
            this.lbl_SS_sts.Location = new System.Drawing.Point(113, 6);
            this.lbl_SS_sts.Name = "lbl_SS_sts";
            this.lbl_SS_sts.Size = new System.Drawing.Size(21, 13);
            this.lbl_SS_sts.TabIndex = 12;
            this.lbl_SS_sts.Text = "SS";
            // 
            // cmb_SS_sts
            // 
            this.cmb_SS_sts.FormattingEnabled = true;
            this.cmb_SS_sts.Location = new System.Drawing.Point(105, 22);
            this.cmb_SS_sts.Name = "cmb_SS_sts";
            this.cmb_SS_sts.Size = new System.Drawing.Size(41, 21);
            this.cmb_SS_sts.TabIndex = 11;
            this.cmb_SS_sts.Text = "0";
            // 
            // lbl_MM_sts
            // 
            this.lbl_MM_sts.AutoSize = true;
            this.lbl_MM_sts.Location = new System.Drawing.Point(61, 5);
            this.lbl_MM_sts.Name = "lbl_MM_sts";
            this.lbl_MM_sts.Size = new System.Drawing.Size(25, 13);
            this.lbl_MM_sts.TabIndex = 10;
            this.lbl_MM_sts.Text = "MM";
            // 
            // lbl_HH_sts
            // 
            this.lbl_HH_sts.AutoSize = true;
            this.lbl_HH_sts.Location = new System.Drawing.Point(9, 5);
            this.lbl_HH_sts.Name = "lbl_HH_sts";
            this.lbl_HH_sts.Size = new System.Drawing.Size(23, 13);
            this.lbl_HH_sts.TabIndex = 9;
            this.lbl_HH_sts.Text = "HH";
            // 
            // cmb_MM_sts
            // 
            this.cmb_MM_sts.FormattingEnabled = true;
            this.cmb_MM_sts.Location = new System.Drawing.Point(56, 22);
            this.cmb_MM_sts.Name = "cmb_MM_sts";
            this.cmb_MM_sts.Size = new System.Drawing.Size(41, 21);
            this.cmb_MM_sts.TabIndex = 8;
            this.cmb_MM_sts.Text = "0";
            // 
            // cmb_HH_sts
            // 
            this.cmb_HH_sts.FormattingEnabled = true;
            this.cmb_HH_sts.Location = new System.Drawing.Point(8, 22);
            this.cmb_HH_sts.Name = "cmb_HH_sts";
            this.cmb_HH_sts.Size = new System.Drawing.Size(41, 21);
            this.cmb_HH_sts.TabIndex = 7;
            this.cmb_HH_sts.Text = "12";
            // 
            // cmb_PmOrAm_sts
            // 
            this.cmb_PmOrAm_sts.FormattingEnabled = true;
            this.cmb_PmOrAm_sts.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmb_PmOrAm_sts.Location = new System.Drawing.Point(153, 21);
            this.cmb_PmOrAm_sts.Name = "cmb_PmOrAm_sts";
            this.cmb_PmOrAm_sts.Size = new System.Drawing.Size(41, 21);
            this.cmb_PmOrAm_sts.TabIndex = 14;
            this.cmb_PmOrAm_sts.Tag = "";
            this.cmb_PmOrAm_sts.Text = "AM";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.BackColor = System.Drawing.Color.White;
            this.monthCalendar1.ForeColor = System.Drawing.Color.Gray;
            this.monthCalendar1.Location = new System.Drawing.Point(13, 47);
            this.monthCalendar1.MinDate = new System.DateTime(2011, 1, 1, 0, 0, 0, 0);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.ShowTodayCircle = false;
            this.monthCalendar1.TabIndex = 15;
            this.monthCalendar1.TrailingForeColor = System.Drawing.Color.OrangeRed;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected_1);
            // 
            // frm_Calender_sts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(206, 211);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.cmb_PmOrAm_sts);
            this.Controls.Add(this.lbl_SS_sts);
            this.Controls.Add(this.cmb_SS_sts);
            this.Controls.Add(this.lbl_MM_sts);
            this.Controls.Add(this.lbl_HH_sts);
            this.Controls.Add(this.cmb_MM_sts);
            this.Controls.Add(this.cmb_HH_sts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_Calender_sts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calender";
            this.Load += new System.EventHandler(this.frm_Calender_sts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_SS_sts;
        public System.Windows.Forms.ComboBox cmb_SS_sts;
        private System.Windows.Forms.Label lbl_MM_sts;
        private System.Windows.Forms.Label lbl_HH_sts;
        public System.Windows.Forms.ComboBox cmb_MM_sts;
        public System.Windows.Forms.ComboBox cmb_HH_sts;
        public System.Windows.Forms.ComboBox cmb_PmOrAm_sts;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
    }
}
