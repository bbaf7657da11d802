namespace PID_Controller
{
    partial class uctlSplitErrband
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.lblUN1errband = new System.Windows.Forms.Label();
            this.lblUN2errband = new System.Windows.Forms.Label();
            this.txtUN1errband = new System.Windows.Forms.TextBox();
            this.txtUN2errband = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblUN1errband
            // 
            this.lblUN1errband.AutoSize = true;
            this.lblUN1errband.Location = new System.Drawing.Point(3, 6);
            this.lblUN1errband.Name = "lblUN1errband";
            this.lblUN1errband.Size = new System.Drawing.Size(60, 13);
            this.lblUN1errband.TabIndex = 0;
            this.lblUN1errband.Text = "Band low";
            // 
            // txtUN1errband
            // 
            this.txtUN1errband.Location = new System.Drawing.Point(72, 3);
            this.txtUN1errband.Name = "txtUN1errband";
            this.txtUN1errband.Size = new System.Drawing.Size(60, 20);
            this.txtUN1errband.TabIndex = 1;
            this.txtUN1errband.Text = "0";
            // 
            // lblUN2errband
            // 
            this.lblUN2errband.AutoSize = true;
            this.lblUN2errband.Location = new System.Drawing.Point(148, 6);
            this.lblUN2errband.Name = "lblUN2errband";
            this.lblUN2errband.Size = new System.Drawing.Size(60, 13);
            this.lblUN2errband.TabIndex = 2;
            this.lblUN2errband.Text = "Band high";
            // 
            // txtUN2errband
            // 
            this.txtUN2errband.Location = new System.Drawing.Point(220, 3);
            this.txtUN2errband.Name = "txtUN2errband";
            this.txtUN2errband.Size = new System.Drawing.Size(60, 20);
            this.txtUN2errband.TabIndex = 3;
            this.txtUN2errband.Text = "0";
            // 
            // uctlSplitErrband
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUN1errband);
            this.Controls.Add(this.txtUN1errband);
            this.Controls.Add(this.lblUN2errband);
            this.Controls.Add(this.txtUN2errband);
            this.Name = "uctlSplitErrband";
            this.Size = new System.Drawing.Size(290, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUN1errband;
        private System.Windows.Forms.Label lblUN2errband;
        public System.Windows.Forms.TextBox txtUN1errband;
        public System.Windows.Forms.TextBox txtUN2errband;
    }
}
