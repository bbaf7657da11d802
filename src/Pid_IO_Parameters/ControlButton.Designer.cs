namespace Pid_IO_Parameters
{
    partial class ControlButton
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
            this.btnControl = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnControl
            // 
            this.btnControl.Location = new System.Drawing.Point(0, 0);
            this.btnControl.Name = "btnControl";
            this.btnControl.Size = new System.Drawing.Size(120, 25);
            this.btnControl.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(120, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(22, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "X";
            // 
            // ControlButton
            // 
            this.Controls.Add(this.btnControl);
            this.Controls.Add(this.btnClose);
            this.Name = "ControlButton";
            this.Size = new System.Drawing.Size(142, 25);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button btnControl;
        public System.Windows.Forms.Button btnClose;
    }
}
