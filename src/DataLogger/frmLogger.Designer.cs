namespace DataLogger
{
    partial class frmLogger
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
            this.grpColumns = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtParaName = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbParaType = new System.Windows.Forms.ComboBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.inpSource = new Pid_IO_Parameters.InputSource();
            this.lblFormula = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.cmbColumnRef = new System.Windows.Forms.ComboBox();
            this.btnInsertCol = new System.Windows.Forms.Button();
            this.btnSqrt = new System.Windows.Forms.Button();
            this.btnPow = new System.Windows.Forms.Button();
            this.lblFactor = new System.Windows.Forms.Label();
            this.numFactor = new System.Windows.Forms.NumericUpDown();
            this.lblSeed = new System.Windows.Forms.Label();
            this.numSeed = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lstColumns = new System.Windows.Forms.ListBox();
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
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.tmSampling = new System.Windows.Forms.Timer(this.components);
            this.grpColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSeed)).BeginInit();
            this.grpSampling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).BeginInit();
            this.grpProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // grpColumns
            // 
            this.grpColumns.Controls.Add(this.lblName);
            this.grpColumns.Controls.Add(this.txtParaName);
            this.grpColumns.Controls.Add(this.lblType);
            this.grpColumns.Controls.Add(this.cmbParaType);
            this.grpColumns.Controls.Add(this.lblSource);
            this.grpColumns.Controls.Add(this.inpSource);
            this.grpColumns.Controls.Add(this.lblFormula);
            this.grpColumns.Controls.Add(this.txtFormula);
            this.grpColumns.Controls.Add(this.cmbColumnRef);
            this.grpColumns.Controls.Add(this.btnInsertCol);
            this.grpColumns.Controls.Add(this.btnSqrt);
            this.grpColumns.Controls.Add(this.btnPow);
            this.grpColumns.Controls.Add(this.lblFactor);
            this.grpColumns.Controls.Add(this.numFactor);
            this.grpColumns.Controls.Add(this.lblSeed);
            this.grpColumns.Controls.Add(this.numSeed);
            this.grpColumns.Controls.Add(this.btnAdd);
            this.grpColumns.Controls.Add(this.btnRemove);
            this.grpColumns.Controls.Add(this.lstColumns);
            this.grpColumns.Location = new System.Drawing.Point(8, 8);
            this.grpColumns.Name = "grpColumns";
            this.grpColumns.Size = new System.Drawing.Size(420, 330);
            this.grpColumns.TabIndex = 0;
            this.grpColumns.TabStop = false;
            this.grpColumns.Text = "Columns";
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
            this.txtParaName.Location = new System.Drawing.Point(90, 19);
            this.txtParaName.Name = "txtParaName";
            this.txtParaName.Size = new System.Drawing.Size(150, 20);
            this.txtParaName.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 50);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            // 
            // cmbParaType
            // 
            this.cmbParaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParaType.Location = new System.Drawing.Point(90, 47);
            this.cmbParaType.Name = "cmbParaType";
            this.cmbParaType.Size = new System.Drawing.Size(150, 21);
            this.cmbParaType.TabIndex = 2;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(10, 78);
            this.lblSource.Name = "lblSource";
            this.lblSource.Text = "Source";
            // 
            // inpSource
            // 
            this.inpSource.Location = new System.Drawing.Point(90, 75);
            this.inpSource.Name = "inpSource";
            this.inpSource.Size = new System.Drawing.Size(180, 35);
            this.inpSource.TabIndex = 3;
            // 
            // lblFormula
            // 
            this.lblFormula.AutoSize = true;
            this.lblFormula.Location = new System.Drawing.Point(10, 118);
            this.lblFormula.Name = "lblFormula";
            this.lblFormula.Text = "Formula";
            // 
            // txtFormula
            // 
            this.txtFormula.Location = new System.Drawing.Point(90, 115);
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.Size = new System.Drawing.Size(320, 20);
            this.txtFormula.TabIndex = 4;
            // 
            // cmbColumnRef
            // 
            this.cmbColumnRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumnRef.Location = new System.Drawing.Point(90, 143);
            this.cmbColumnRef.Name = "cmbColumnRef";
            this.cmbColumnRef.Size = new System.Drawing.Size(120, 21);
            this.cmbColumnRef.TabIndex = 5;
            // 
            // btnInsertCol
            // 
            this.btnInsertCol.Location = new System.Drawing.Point(215, 142);
            this.btnInsertCol.Name = "btnInsertCol";
            this.btnInsertCol.Size = new System.Drawing.Size(55, 23);
            this.btnInsertCol.TabIndex = 6;
            this.btnInsertCol.Text = "Insert";
            this.btnInsertCol.Click += new System.EventHandler(this.btnInsertCol_Click);
            // 
            // btnSqrt
            // 
            this.btnSqrt.Location = new System.Drawing.Point(275, 142);
            this.btnSqrt.Name = "btnSqrt";
            this.btnSqrt.Size = new System.Drawing.Size(32, 23);
            this.btnSqrt.TabIndex = 7;
            this.btnSqrt.Text = "√";
            this.btnSqrt.Click += new System.EventHandler(this.btnSqrt_Click);
            // 
            // btnPow
            // 
            this.btnPow.Location = new System.Drawing.Point(312, 142);
            this.btnPow.Name = "btnPow";
            this.btnPow.Size = new System.Drawing.Size(32, 23);
            this.btnPow.TabIndex = 8;
            this.btnPow.Text = "xʸ";
            this.btnPow.Click += new System.EventHandler(this.btnPow_Click);
            // 
            // lblFactor
            // 
            this.lblFactor.AutoSize = true;
            this.lblFactor.Location = new System.Drawing.Point(10, 176);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Text = "Factor";
            // 
            // numFactor
            // 
            this.numFactor.DecimalPlaces = 3;
            this.numFactor.Location = new System.Drawing.Point(90, 173);
            this.numFactor.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numFactor.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.numFactor.Name = "numFactor";
            this.numFactor.Size = new System.Drawing.Size(90, 20);
            this.numFactor.TabIndex = 9;
            this.numFactor.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblSeed
            // 
            this.lblSeed.AutoSize = true;
            this.lblSeed.Location = new System.Drawing.Point(200, 176);
            this.lblSeed.Name = "lblSeed";
            this.lblSeed.Text = "Seed";
            // 
            // numSeed
            // 
            this.numSeed.Location = new System.Drawing.Point(250, 173);
            this.numSeed.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numSeed.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numSeed.Name = "numSeed";
            this.numSeed.Size = new System.Drawing.Size(70, 20);
            this.numSeed.TabIndex = 10;
            this.numSeed.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(90, 203);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(175, 203);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 12;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lstColumns
            // 
            this.lstColumns.Location = new System.Drawing.Point(10, 235);
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.Size = new System.Drawing.Size(400, 82);
            this.lstColumns.TabIndex = 13;
            // 
            // grpSampling
            // 
            this.grpSampling.Controls.Add(this.lblSamplingTime);
            this.grpSampling.Controls.Add(this.numSamplingTime);
            this.grpSampling.Controls.Add(this.lblSampleOn);
            this.grpSampling.Controls.Add(this.inpSampleOn);
            this.grpSampling.Location = new System.Drawing.Point(436, 8);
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
            this.grpProfile.Location = new System.Drawing.Point(436, 76);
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
            this.btnStart.Location = new System.Drawing.Point(436, 142);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 30);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(522, 142);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(80, 30);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(608, 142);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 30);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(436, 182);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(416, 40);
            this.lblStatus.Text = "Stopped";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(8, 346);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.Size = new System.Drawing.Size(844, 246);
            this.dgvData.TabIndex = 6;
            // 
            // tmSampling
            // 
            this.tmSampling.Tick += new System.EventHandler(this.tmSampling_Tick);
            // 
            // frmLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.Controls.Add(this.grpColumns);
            this.Controls.Add(this.grpSampling);
            this.Controls.Add(this.grpProfile);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dgvData);
            this.Name = "frmLogger";
            this.Text = "Data Logger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogger_FormClosing);
            this.grpColumns.ResumeLayout(false);
            this.grpColumns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSeed)).EndInit();
            this.grpSampling.ResumeLayout(false);
            this.grpSampling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingTime)).EndInit();
            this.grpProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpColumns;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtParaName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbParaType;
        private System.Windows.Forms.Label lblSource;
        private Pid_IO_Parameters.InputSource inpSource;
        private System.Windows.Forms.Label lblFormula;
        private System.Windows.Forms.TextBox txtFormula;
        private System.Windows.Forms.ComboBox cmbColumnRef;
        private System.Windows.Forms.Button btnInsertCol;
        private System.Windows.Forms.Button btnSqrt;
        private System.Windows.Forms.Button btnPow;
        private System.Windows.Forms.Label lblFactor;
        private System.Windows.Forms.NumericUpDown numFactor;
        private System.Windows.Forms.Label lblSeed;
        private System.Windows.Forms.NumericUpDown numSeed;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ListBox lstColumns;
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
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Timer tmSampling;
    }
}
