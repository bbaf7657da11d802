namespace IO_Plugin
{
    partial class FrmFileDeviceCnf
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
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblSamplingTime = new System.Windows.Forms.Label();
            this.nudSamplingTime = new System.Windows.Forms.NumericUpDown();
            this.lblSource = new System.Windows.Forms.Label();
            this.inputSource = new Pid_IO_Parameters.InputSource();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSamplingTime)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.lblFileName);
            this.grpSettings.Controls.Add(this.txtFileName);
            this.grpSettings.Controls.Add(this.btnBrowse);
            this.grpSettings.Controls.Add(this.lblSamplingTime);
            this.grpSettings.Controls.Add(this.nudSamplingTime);
            this.grpSettings.Controls.Add(this.lblSource);
            this.grpSettings.Controls.Add(this.inputSource);
            this.grpSettings.Location = new System.Drawing.Point(12, 8);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(360, 130);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(10, 25);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Text = "File (CSV)";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(125, 22);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(190, 20);
            this.txtFileName.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(320, 21);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 22);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblSamplingTime
            // 
            this.lblSamplingTime.AutoSize = true;
            this.lblSamplingTime.Location = new System.Drawing.Point(10, 54);
            this.lblSamplingTime.Name = "lblSamplingTime";
            this.lblSamplingTime.Text = "Sampling time (ms)";
            // 
            // nudSamplingTime
            // 
            this.nudSamplingTime.Location = new System.Drawing.Point(125, 51);
            this.nudSamplingTime.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.nudSamplingTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSamplingTime.Name = "nudSamplingTime";
            this.nudSamplingTime.Size = new System.Drawing.Size(120, 20);
            this.nudSamplingTime.TabIndex = 2;
            this.nudSamplingTime.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(10, 85);
            this.lblSource.Name = "lblSource";
            this.lblSource.Text = "Sampling source";
            // 
            // inputSource
            // 
            this.inputSource.Location = new System.Drawing.Point(125, 80);
            this.inputSource.Name = "inputSource";
            this.inputSource.TabIndex = 3;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(216, 146);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(297, 146);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // FrmFileDeviceCnf
            // 
            this.ClientSize = new System.Drawing.Size(384, 180);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmFileDeviceCnf";
            this.Text = "File IO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFileDeviceCnf_FormClosing);
            this.Load += new System.EventHandler(this.FrmFileDeviceCnf_Load);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSamplingTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblSamplingTime;
        private System.Windows.Forms.NumericUpDown nudSamplingTime;
        private System.Windows.Forms.Label lblSource;
        private Pid_IO_Parameters.InputSource inputSource;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
    }
}
