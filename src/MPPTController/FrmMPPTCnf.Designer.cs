namespace MPPTController
{
    partial class FrmMPPTCnf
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.labelVs = new System.Windows.Forms.Label();
            this.inputSourceVs = new Pid_IO_Parameters.InputSource();
            this.labelIs = new System.Windows.Forms.Label();
            this.inputSourceIs = new Pid_IO_Parameters.InputSource();
            this.labelVbat = new System.Windows.Forms.Label();
            this.inputSourceVbat = new Pid_IO_Parameters.InputSource();
            this.labelLoad = new System.Windows.Forms.Label();
            this.inputSourceLoad = new Pid_IO_Parameters.InputSource();
            this.labelDac1 = new System.Windows.Forms.Label();
            this.cmbDac1 = new System.Windows.Forms.ComboBox();
            this.labelDac2 = new System.Windows.Forms.Label();
            this.cmbDac2 = new System.Windows.Forms.ComboBox();
            this.labelRESMaxVolt = new System.Windows.Forms.Label();
            this.numRESMaxVolt = new System.Windows.Forms.NumericUpDown();
            this.labelRESMaxCurrent = new System.Windows.Forms.Label();
            this.numRESMaxCurrent = new System.Windows.Forms.NumericUpDown();
            this.labelRESMaxPower = new System.Windows.Forms.Label();
            this.numRESMaxPower = new System.Windows.Forms.NumericUpDown();
            this.labelMaxbattVolt = new System.Windows.Forms.Label();
            this.numMaxbattVolt = new System.Windows.Forms.NumericUpDown();
            this.labelMaxLoadVolt = new System.Windows.Forms.Label();
            this.numMaxLoadVolt = new System.Windows.Forms.NumericUpDown();
            this.labelVnMin = new System.Windows.Forms.Label();
            this.numVnMin = new System.Windows.Forms.NumericUpDown();
            this.labelV_ZeroBand = new System.Windows.Forms.Label();
            this.numV_ZeroBand = new System.Windows.Forms.NumericUpDown();
            this.labelI_ZeroBand = new System.Windows.Forms.Label();
            this.numI_ZeroBand = new System.Windows.Forms.NumericUpDown();
            this.labelP_ZeroBand = new System.Windows.Forms.Label();
            this.numP_ZeroBand = new System.Windows.Forms.NumericUpDown();
            this.labelIV_ZeroBand = new System.Windows.Forms.Label();
            this.numIV_ZeroBand = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numRESMaxVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRESMaxCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRESMaxPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxbattVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxLoadVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVnMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numV_ZeroBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numI_ZeroBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP_ZeroBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIV_ZeroBand)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.BackColor = System.Drawing.Color.Gray;
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeading.ForeColor = System.Drawing.Color.White;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(600, 24);
            this.lblHeading.Text = "Settings";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVs
            // 
            this.labelVs.AutoSize = true;
            this.labelVs.Location = new System.Drawing.Point(12, 36);
            this.labelVs.Name = "labelVs";
            this.labelVs.Size = new System.Drawing.Size(110, 13);
            this.labelVs.Text = "Panel Voltage Source";
            // 
            // inputSourceVs
            // 
            this.inputSourceVs.Location = new System.Drawing.Point(12, 54);
            this.inputSourceVs.Name = "inputSourceVs";
            this.inputSourceVs.Size = new System.Drawing.Size(180, 37);
            // 
            // labelIs
            // 
            this.labelIs.AutoSize = true;
            this.labelIs.Location = new System.Drawing.Point(210, 36);
            this.labelIs.Name = "labelIs";
            this.labelIs.Size = new System.Drawing.Size(110, 13);
            this.labelIs.Text = "Panel Current Source";
            // 
            // inputSourceIs
            // 
            this.inputSourceIs.Location = new System.Drawing.Point(210, 54);
            this.inputSourceIs.Name = "inputSourceIs";
            this.inputSourceIs.Size = new System.Drawing.Size(180, 37);
            // 
            // labelVbat
            // 
            this.labelVbat.AutoSize = true;
            this.labelVbat.Location = new System.Drawing.Point(12, 100);
            this.labelVbat.Name = "labelVbat";
            this.labelVbat.Size = new System.Drawing.Size(110, 13);
            this.labelVbat.Text = "Battery Voltage Source";
            // 
            // inputSourceVbat
            // 
            this.inputSourceVbat.Location = new System.Drawing.Point(12, 118);
            this.inputSourceVbat.Name = "inputSourceVbat";
            this.inputSourceVbat.Size = new System.Drawing.Size(180, 37);
            // 
            // labelLoad
            // 
            this.labelLoad.AutoSize = true;
            this.labelLoad.Location = new System.Drawing.Point(210, 100);
            this.labelLoad.Name = "labelLoad";
            this.labelLoad.Size = new System.Drawing.Size(110, 13);
            this.labelLoad.Text = "Load Voltage Source";
            // 
            // inputSourceLoad
            // 
            this.inputSourceLoad.Location = new System.Drawing.Point(210, 118);
            this.inputSourceLoad.Name = "inputSourceLoad";
            this.inputSourceLoad.Size = new System.Drawing.Size(180, 37);
            // 
            // labelDac1
            // 
            this.labelDac1.AutoSize = true;
            this.labelDac1.Location = new System.Drawing.Point(408, 36);
            this.labelDac1.Name = "labelDac1";
            this.labelDac1.Size = new System.Drawing.Size(110, 13);
            this.labelDac1.Text = "MPPT Output DAC";
            // 
            // cmbDac1
            // 
            this.cmbDac1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDac1.FormattingEnabled = true;
            this.cmbDac1.Items.AddRange(new object[] {
            "None",
            "DAC1",
            "DAC2",
            "DAC3",
            "DAC4"});
            this.cmbDac1.Location = new System.Drawing.Point(408, 54);
            this.cmbDac1.Name = "cmbDac1";
            this.cmbDac1.Size = new System.Drawing.Size(150, 21);
            // 
            // labelDac2
            // 
            this.labelDac2.AutoSize = true;
            this.labelDac2.Location = new System.Drawing.Point(408, 100);
            this.labelDac2.Name = "labelDac2";
            this.labelDac2.Size = new System.Drawing.Size(110, 13);
            this.labelDac2.Text = "Load Switch DAC";
            // 
            // cmbDac2
            // 
            this.cmbDac2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDac2.FormattingEnabled = true;
            this.cmbDac2.Items.AddRange(new object[] {
            "None",
            "DAC1",
            "DAC2",
            "DAC3",
            "DAC4"});
            this.cmbDac2.Location = new System.Drawing.Point(408, 118);
            this.cmbDac2.Name = "cmbDac2";
            this.cmbDac2.Size = new System.Drawing.Size(150, 21);
            // 
            // labelRESMaxVolt
            // 
            this.labelRESMaxVolt.AutoSize = true;
            this.labelRESMaxVolt.Location = new System.Drawing.Point(12, 166);
            this.labelRESMaxVolt.Name = "labelRESMaxVolt";
            this.labelRESMaxVolt.Size = new System.Drawing.Size(105, 13);
            this.labelRESMaxVolt.Text = "Panel Max Volt (V)";
            // 
            // numRESMaxVolt
            // 
            this.numRESMaxVolt.DecimalPlaces = 3;
            this.numRESMaxVolt.Location = new System.Drawing.Point(12, 184);
            this.numRESMaxVolt.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numRESMaxVolt.Name = "numRESMaxVolt";
            this.numRESMaxVolt.Size = new System.Drawing.Size(100, 20);
            this.numRESMaxVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelRESMaxCurrent
            // 
            this.labelRESMaxCurrent.AutoSize = true;
            this.labelRESMaxCurrent.Location = new System.Drawing.Point(127, 166);
            this.labelRESMaxCurrent.Name = "labelRESMaxCurrent";
            this.labelRESMaxCurrent.Size = new System.Drawing.Size(105, 13);
            this.labelRESMaxCurrent.Text = "Panel Max Current (A)";
            // 
            // numRESMaxCurrent
            // 
            this.numRESMaxCurrent.DecimalPlaces = 3;
            this.numRESMaxCurrent.Location = new System.Drawing.Point(127, 184);
            this.numRESMaxCurrent.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numRESMaxCurrent.Name = "numRESMaxCurrent";
            this.numRESMaxCurrent.Size = new System.Drawing.Size(100, 20);
            this.numRESMaxCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelRESMaxPower
            // 
            this.labelRESMaxPower.AutoSize = true;
            this.labelRESMaxPower.Location = new System.Drawing.Point(242, 166);
            this.labelRESMaxPower.Name = "labelRESMaxPower";
            this.labelRESMaxPower.Size = new System.Drawing.Size(105, 13);
            this.labelRESMaxPower.Text = "Panel Max Power (W)";
            // 
            // numRESMaxPower
            // 
            this.numRESMaxPower.DecimalPlaces = 3;
            this.numRESMaxPower.Location = new System.Drawing.Point(242, 184);
            this.numRESMaxPower.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numRESMaxPower.Name = "numRESMaxPower";
            this.numRESMaxPower.Size = new System.Drawing.Size(100, 20);
            this.numRESMaxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMaxbattVolt
            // 
            this.labelMaxbattVolt.AutoSize = true;
            this.labelMaxbattVolt.Location = new System.Drawing.Point(357, 166);
            this.labelMaxbattVolt.Name = "labelMaxbattVolt";
            this.labelMaxbattVolt.Size = new System.Drawing.Size(105, 13);
            this.labelMaxbattVolt.Text = "Battery Max Volt (V)";
            // 
            // numMaxbattVolt
            // 
            this.numMaxbattVolt.DecimalPlaces = 3;
            this.numMaxbattVolt.Location = new System.Drawing.Point(357, 184);
            this.numMaxbattVolt.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numMaxbattVolt.Name = "numMaxbattVolt";
            this.numMaxbattVolt.Size = new System.Drawing.Size(100, 20);
            this.numMaxbattVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMaxLoadVolt
            // 
            this.labelMaxLoadVolt.AutoSize = true;
            this.labelMaxLoadVolt.Location = new System.Drawing.Point(472, 166);
            this.labelMaxLoadVolt.Name = "labelMaxLoadVolt";
            this.labelMaxLoadVolt.Size = new System.Drawing.Size(105, 13);
            this.labelMaxLoadVolt.Text = "Load Max Volt (V)";
            // 
            // numMaxLoadVolt
            // 
            this.numMaxLoadVolt.DecimalPlaces = 3;
            this.numMaxLoadVolt.Location = new System.Drawing.Point(472, 184);
            this.numMaxLoadVolt.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numMaxLoadVolt.Name = "numMaxLoadVolt";
            this.numMaxLoadVolt.Size = new System.Drawing.Size(100, 20);
            this.numMaxLoadVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelVnMin
            // 
            this.labelVnMin.AutoSize = true;
            this.labelVnMin.Location = new System.Drawing.Point(12, 216);
            this.labelVnMin.Name = "labelVnMin";
            this.labelVnMin.Size = new System.Drawing.Size(105, 13);
            this.labelVnMin.Text = "Min Panel Volt (V)";
            // 
            // numVnMin
            // 
            this.numVnMin.DecimalPlaces = 3;
            this.numVnMin.Location = new System.Drawing.Point(12, 234);
            this.numVnMin.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numVnMin.Name = "numVnMin";
            this.numVnMin.Size = new System.Drawing.Size(100, 20);
            this.numVnMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelV_ZeroBand
            // 
            this.labelV_ZeroBand.AutoSize = true;
            this.labelV_ZeroBand.Location = new System.Drawing.Point(127, 216);
            this.labelV_ZeroBand.Name = "labelV_ZeroBand";
            this.labelV_ZeroBand.Size = new System.Drawing.Size(105, 13);
            this.labelV_ZeroBand.Text = "V Zero Band (%)";
            // 
            // numV_ZeroBand
            // 
            this.numV_ZeroBand.DecimalPlaces = 3;
            this.numV_ZeroBand.Location = new System.Drawing.Point(127, 234);
            this.numV_ZeroBand.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numV_ZeroBand.Name = "numV_ZeroBand";
            this.numV_ZeroBand.Size = new System.Drawing.Size(100, 20);
            this.numV_ZeroBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelI_ZeroBand
            // 
            this.labelI_ZeroBand.AutoSize = true;
            this.labelI_ZeroBand.Location = new System.Drawing.Point(242, 216);
            this.labelI_ZeroBand.Name = "labelI_ZeroBand";
            this.labelI_ZeroBand.Size = new System.Drawing.Size(105, 13);
            this.labelI_ZeroBand.Text = "I Zero Band (%)";
            // 
            // numI_ZeroBand
            // 
            this.numI_ZeroBand.DecimalPlaces = 3;
            this.numI_ZeroBand.Location = new System.Drawing.Point(242, 234);
            this.numI_ZeroBand.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numI_ZeroBand.Name = "numI_ZeroBand";
            this.numI_ZeroBand.Size = new System.Drawing.Size(100, 20);
            this.numI_ZeroBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelP_ZeroBand
            // 
            this.labelP_ZeroBand.AutoSize = true;
            this.labelP_ZeroBand.Location = new System.Drawing.Point(357, 216);
            this.labelP_ZeroBand.Name = "labelP_ZeroBand";
            this.labelP_ZeroBand.Size = new System.Drawing.Size(105, 13);
            this.labelP_ZeroBand.Text = "P Zero Band (W)";
            // 
            // numP_ZeroBand
            // 
            this.numP_ZeroBand.DecimalPlaces = 3;
            this.numP_ZeroBand.Location = new System.Drawing.Point(357, 234);
            this.numP_ZeroBand.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numP_ZeroBand.Name = "numP_ZeroBand";
            this.numP_ZeroBand.Size = new System.Drawing.Size(100, 20);
            this.numP_ZeroBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelIV_ZeroBand
            // 
            this.labelIV_ZeroBand.AutoSize = true;
            this.labelIV_ZeroBand.Location = new System.Drawing.Point(472, 216);
            this.labelIV_ZeroBand.Name = "labelIV_ZeroBand";
            this.labelIV_ZeroBand.Size = new System.Drawing.Size(105, 13);
            this.labelIV_ZeroBand.Text = "dI/dV Zero Band";
            // 
            // numIV_ZeroBand
            // 
            this.numIV_ZeroBand.DecimalPlaces = 3;
            this.numIV_ZeroBand.Location = new System.Drawing.Point(472, 234);
            this.numIV_ZeroBand.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numIV_ZeroBand.Name = "numIV_ZeroBand";
            this.numIV_ZeroBand.Size = new System.Drawing.Size(100, 20);
            this.numIV_ZeroBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(400, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(498, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMPPTCnf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 316);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numIV_ZeroBand);
            this.Controls.Add(this.labelIV_ZeroBand);
            this.Controls.Add(this.numP_ZeroBand);
            this.Controls.Add(this.labelP_ZeroBand);
            this.Controls.Add(this.numI_ZeroBand);
            this.Controls.Add(this.labelI_ZeroBand);
            this.Controls.Add(this.numV_ZeroBand);
            this.Controls.Add(this.labelV_ZeroBand);
            this.Controls.Add(this.numVnMin);
            this.Controls.Add(this.labelVnMin);
            this.Controls.Add(this.numMaxLoadVolt);
            this.Controls.Add(this.labelMaxLoadVolt);
            this.Controls.Add(this.numMaxbattVolt);
            this.Controls.Add(this.labelMaxbattVolt);
            this.Controls.Add(this.numRESMaxPower);
            this.Controls.Add(this.labelRESMaxPower);
            this.Controls.Add(this.numRESMaxCurrent);
            this.Controls.Add(this.labelRESMaxCurrent);
            this.Controls.Add(this.numRESMaxVolt);
            this.Controls.Add(this.labelRESMaxVolt);
            this.Controls.Add(this.cmbDac2);
            this.Controls.Add(this.labelDac2);
            this.Controls.Add(this.cmbDac1);
            this.Controls.Add(this.labelDac1);
            this.Controls.Add(this.inputSourceLoad);
            this.Controls.Add(this.labelLoad);
            this.Controls.Add(this.inputSourceVbat);
            this.Controls.Add(this.labelVbat);
            this.Controls.Add(this.inputSourceIs);
            this.Controls.Add(this.labelIs);
            this.Controls.Add(this.inputSourceVs);
            this.Controls.Add(this.labelVs);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMPPTCnf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MPPT Controller Settings";
            this.Load += new System.EventHandler(this.FrmMPPTCnf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRESMaxVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRESMaxCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRESMaxPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxbattVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxLoadVolt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVnMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numV_ZeroBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numI_ZeroBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numP_ZeroBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIV_ZeroBand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label labelVs;
        private Pid_IO_Parameters.InputSource inputSourceVs;
        private System.Windows.Forms.Label labelIs;
        private Pid_IO_Parameters.InputSource inputSourceIs;
        private System.Windows.Forms.Label labelVbat;
        private Pid_IO_Parameters.InputSource inputSourceVbat;
        private System.Windows.Forms.Label labelLoad;
        private Pid_IO_Parameters.InputSource inputSourceLoad;
        private System.Windows.Forms.Label labelDac1;
        private System.Windows.Forms.ComboBox cmbDac1;
        private System.Windows.Forms.Label labelDac2;
        private System.Windows.Forms.ComboBox cmbDac2;
        private System.Windows.Forms.Label labelRESMaxVolt;
        private System.Windows.Forms.NumericUpDown numRESMaxVolt;
        private System.Windows.Forms.Label labelRESMaxCurrent;
        private System.Windows.Forms.NumericUpDown numRESMaxCurrent;
        private System.Windows.Forms.Label labelRESMaxPower;
        private System.Windows.Forms.NumericUpDown numRESMaxPower;
        private System.Windows.Forms.Label labelMaxbattVolt;
        private System.Windows.Forms.NumericUpDown numMaxbattVolt;
        private System.Windows.Forms.Label labelMaxLoadVolt;
        private System.Windows.Forms.NumericUpDown numMaxLoadVolt;
        private System.Windows.Forms.Label labelVnMin;
        private System.Windows.Forms.NumericUpDown numVnMin;
        private System.Windows.Forms.Label labelV_ZeroBand;
        private System.Windows.Forms.NumericUpDown numV_ZeroBand;
        private System.Windows.Forms.Label labelI_ZeroBand;
        private System.Windows.Forms.NumericUpDown numI_ZeroBand;
        private System.Windows.Forms.Label labelP_ZeroBand;
        private System.Windows.Forms.NumericUpDown numP_ZeroBand;
        private System.Windows.Forms.Label labelIV_ZeroBand;
        private System.Windows.Forms.NumericUpDown numIV_ZeroBand;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
