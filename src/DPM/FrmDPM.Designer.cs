namespace DPM
{
    partial class FrmDPM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpParams = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtParaName = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.inpSource = new Pid_IO_Parameters.InputSource();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lstParams = new System.Windows.Forms.ListBox();
            this.grpSampling = new System.Windows.Forms.GroupBox();
            this.lblSamplingTime = new System.Windows.Forms.Label();
            this.numSamplingTime = new System.Windows.Forms.NumericUpDown();
            this.lblSampleOn = new System.Windows.Forms.Label();
            this.inpSampleOn = new Pid_IO_Parameters.InputSource();
            this.grpProfile = new System.Windows.Forms.GroupBox();
            this.cmbProfile = new System.Windows.Forms.ComboBox();
            this.btnSaveProfile = new System.Windows.Forms.Button();
            this.btnLoadProfile = new System.Windows.Forms.Button();
            this.btnDeleteProfile = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.flpReadout = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvReadings = new System.Windows.Forms.DataGridView();
            this.tmSampling = new System.Windows.Forms.Timer(this.components);
            this.grpParams.SuspendLayout();
            this.grpSampling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).BeginInit();
            this.grpProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadings)).BeginInit();
            this.SuspendLayout();
            // 
            // grpParams
            // 
            this.grpParams.Controls.Add(this.lblName);
            this.grpParams.Controls.Add(this.txtParaName);
            this.grpParams.Controls.Add(this.lblSource);
            this.grpParams.Controls.Add(this.inpSource);
            this.grpParams.Controls.Add(this.btnAdd);
            this.grpParams.Controls.Add(this.btnRemove);
            this.grpParams.Controls.Add(this.lstParams);
            this.grpParams.Location = new System.Drawing.Point(8, 8);
            this.grpParams.Name = "grpParams";
            this.grpParams.Size = new System.Drawing.Size(360, 226);
            this.grpParams.TabIndex = 0;
            this.grpParams.TabStop = false;
            this.grpParams.Text = "Parameters";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 22);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtParaName
            // 
            this.txtParaName.Location = new System.Drawing.Point(70, 19);
            this.txtParaName.Name = "txtParaName";
            this.txtParaName.Size = new System.Drawing.Size(150, 20);
            this.txtParaName.TabIndex = 1;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(10, 50);
            this.lblSource.Name = "lblSource";
            this.lblSource.Text = "Source";
            // 
            // inpSource
            // 
            this.inpSource.Location = new System.Drawing.Point(70, 47);
            this.inpSource.Name = "inpSource";
            this.inpSource.Size = new System.Drawing.Size(180, 35);
            this.inpSource.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(70, 88);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(155, 88);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lstParams
            // 
            this.lstParams.Location = new System.Drawing.Point(10, 120);
            this.lstParams.Name = "lstParams";
            this.lstParams.Size = new System.Drawing.Size(340, 95);
            this.lstParams.TabIndex = 5;
            // 
            // grpSampling
            // 
            this.grpSampling.Controls.Add(this.lblSamplingTime);
            this.grpSampling.Controls.Add(this.numSamplingTime);
            this.grpSampling.Controls.Add(this.lblSampleOn);
            this.grpSampling.Controls.Add(this.inpSampleOn);
            this.grpSampling.Location = new System.Drawing.Point(376, 8);
            this.grpSampling.Name = "grpSampling";
            this.grpSampling.Size = new System.Drawing.Size(416, 60);
            this.grpSampling.TabIndex = 1;
            this.grpSampling.TabStop = false;
            this.grpSampling.Text = "Sampling";
            // 
            // lblSamplingTime
            // 
            this.lblSamplingTime.AutoSize = true;
            this.lblSamplingTime.Location = new System.Drawing.Point(10, 26);
            this.lblSamplingTime.Name = "lblSamplingTime";
            this.lblSamplingTime.Text = "Every (ms)";
            // 
            // numSamplingTime
            // 
            this.numSamplingTime.Location = new System.Drawing.Point(75, 23);
            this.numSamplingTime.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.numSamplingTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numSamplingTime.Name = "numSamplingTime";
            this.numSamplingTime.Size = new System.Drawing.Size(80, 20);
            this.numSamplingTime.TabIndex = 0;
            this.numSamplingTime.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numSamplingTime.ValueChanged += new System.EventHandler(this.numSamplingTime_ValueChanged);
            // 
            // lblSampleOn
            // 
            this.lblSampleOn.AutoSize = true;
            this.lblSampleOn.Location = new System.Drawing.Point(170, 26);
            this.lblSampleOn.Name = "lblSampleOn";
            this.lblSampleOn.Text = "or on block";
            // 
            // inpSampleOn
            // 
            this.inpSampleOn.isSampleOn = true;
            this.inpSampleOn.Location = new System.Drawing.Point(235, 23);
            this.inpSampleOn.Name = "inpSampleOn";
            this.inpSampleOn.Size = new System.Drawing.Size(170, 20);
            this.inpSampleOn.TabIndex = 1;
            this.inpSampleOn.OnSelect += new System.EventHandler(this.inpSampleOn_OnSelect);
            // 
            // grpProfile
            // 
            this.grpProfile.Controls.Add(this.cmbProfile);
            this.grpProfile.Controls.Add(this.btnSaveProfile);
            this.grpProfile.Controls.Add(this.btnLoadProfile);
            this.grpProfile.Controls.Add(this.btnDeleteProfile);
            this.grpProfile.Location = new System.Drawing.Point(376, 76);
            this.grpProfile.Name = "grpProfile";
            this.grpProfile.Size = new System.Drawing.Size(416, 56);
            this.grpProfile.TabIndex = 2;
            this.grpProfile.TabStop = false;
            this.grpProfile.Text = "Profile";
            // 
            // cmbProfile
            // 
            this.cmbProfile.Location = new System.Drawing.Point(10, 22);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Size = new System.Drawing.Size(180, 21);
            this.cmbProfile.TabIndex = 0;
            // 
            // btnSaveProfile
            // 
            this.btnSaveProfile.Location = new System.Drawing.Point(198, 21);
            this.btnSaveProfile.Name = "btnSaveProfile";
            this.btnSaveProfile.Size = new System.Drawing.Size(65, 23);
            this.btnSaveProfile.TabIndex = 1;
            this.btnSaveProfile.Text = "Save";
            this.btnSaveProfile.Click += new System.EventHandler(this.btnSaveProfile_Click);
            // 
            // btnLoadProfile
            // 
            this.btnLoadProfile.Location = new System.Drawing.Point(266, 21);
            this.btnLoadProfile.Name = "btnLoadProfile";
            this.btnLoadProfile.Size = new System.Drawing.Size(65, 23);
            this.btnLoadProfile.TabIndex = 2;
            this.btnLoadProfile.Text = "Load";
            this.btnLoadProfile.Click += new System.EventHandler(this.btnLoadProfile_Click);
            // 
            // btnDeleteProfile
            // 
            this.btnDeleteProfile.Location = new System.Drawing.Point(334, 21);
            this.btnDeleteProfile.Name = "btnDeleteProfile";
            this.btnDeleteProfile.Size = new System.Drawing.Size(65, 23);
            this.btnDeleteProfile.TabIndex = 3;
            this.btnDeleteProfile.Text = "Delete";
            this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(376, 142);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 30);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(462, 142);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 30);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(548, 142);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 30);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(376, 182);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(416, 40);
            this.lblStatus.Text = "Stopped";
            // 
            // flpReadout
            // 
            this.flpReadout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpReadout.AutoScroll = true;
            this.flpReadout.BackColor = System.Drawing.Color.Black;
            this.flpReadout.Location = new System.Drawing.Point(8, 242);
            this.flpReadout.Name = "flpReadout";
            this.flpReadout.Size = new System.Drawing.Size(784, 120);
            this.flpReadout.TabIndex = 6;
            // 
            // dgvReadings
            // 
            this.dgvReadings.AllowUserToAddRows = false;
            this.dgvReadings.AllowUserToDeleteRows = false;
            this.dgvReadings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReadings.BackgroundColor = System.Drawing.Color.White;
            this.dgvReadings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReadings.Location = new System.Drawing.Point(8, 370);
            this.dgvReadings.Name = "dgvReadings";
            this.dgvReadings.ReadOnly = true;
            this.dgvReadings.RowHeadersVisible = false;
            this.dgvReadings.Size = new System.Drawing.Size(784, 182);
            this.dgvReadings.TabIndex = 7;
            // 
            // tmSampling
            // 
            this.tmSampling.Tick += new System.EventHandler(this.tmSampling_Tick);
            // 
            // FrmDPM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.grpParams);
            this.Controls.Add(this.grpSampling);
            this.Controls.Add(this.grpProfile);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.flpReadout);
            this.Controls.Add(this.dgvReadings);
            this.Name = "FrmDPM";
            this.Text = "DPM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDPM_FormClosing);
            this.grpParams.ResumeLayout(false);
            this.grpParams.PerformLayout();
            this.grpSampling.ResumeLayout(false);
            this.grpSampling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).EndInit();
            this.grpProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReadings)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpParams;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtParaName;
        private System.Windows.Forms.Label lblSource;
        private Pid_IO_Parameters.InputSource inpSource;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ListBox lstParams;
        private System.Windows.Forms.GroupBox grpSampling;
        private System.Windows.Forms.Label lblSamplingTime;
        private System.Windows.Forms.NumericUpDown numSamplingTime;
        private System.Windows.Forms.Label lblSampleOn;
        private Pid_IO_Parameters.InputSource inpSampleOn;
        private System.Windows.Forms.GroupBox grpProfile;
        private System.Windows.Forms.ComboBox cmbProfile;
        private System.Windows.Forms.Button btnSaveProfile;
        private System.Windows.Forms.Button btnLoadProfile;
        private System.Windows.Forms.Button btnDeleteProfile;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.FlowLayoutPanel flpReadout;
        private System.Windows.Forms.DataGridView dgvReadings;
        private System.Windows.Forms.Timer tmSampling;
    }
}
