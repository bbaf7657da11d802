namespace FuzzyControl
{
    partial class Frmconfig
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
            this.labelSP = new System.Windows.Forms.Label();
            this.inputSourceSP = new Pid_IO_Parameters.InputSource();
            this.labelMV = new System.Windows.Forms.Label();
            this.inputSourceMV = new Pid_IO_Parameters.InputSource();
            this.labelDac = new System.Windows.Forms.Label();
            this.cmbDac = new System.Windows.Forms.ComboBox();
            this.labelLH = new System.Windows.Forms.Label();
            this.numLHcenter = new System.Windows.Forms.NumericUpDown();
            this.labelMH = new System.Windows.Forms.Label();
            this.numMHcenter = new System.Windows.Forms.NumericUpDown();
            this.labelHH = new System.Windows.Forms.Label();
            this.numHHcenter = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numLHcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMHcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHHcenter)).BeginInit();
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
            this.lblHeading.Size = new System.Drawing.Size(420, 24);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "Settings";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSP
            // 
            this.labelSP.AutoSize = true;
            this.labelSP.Location = new System.Drawing.Point(12, 36);
            this.labelSP.Name = "labelSP";
            this.labelSP.Size = new System.Drawing.Size(130, 13);
            this.labelSP.TabIndex = 1;
            this.labelSP.Text = "Set Value (SP) Source";
            // 
            // inputSourceSP
            // 
            this.inputSourceSP.Location = new System.Drawing.Point(12, 54);
            this.inputSourceSP.Name = "inputSourceSP";
            this.inputSourceSP.Size = new System.Drawing.Size(180, 37);
            this.inputSourceSP.TabIndex = 2;
            // 
            // labelMV
            // 
            this.labelMV.AutoSize = true;
            this.labelMV.Location = new System.Drawing.Point(220, 36);
            this.labelMV.Name = "labelMV";
            this.labelMV.Size = new System.Drawing.Size(160, 13);
            this.labelMV.TabIndex = 3;
            this.labelMV.Text = "Measured Value (MV) Source";
            // 
            // inputSourceMV
            // 
            this.inputSourceMV.Location = new System.Drawing.Point(220, 54);
            this.inputSourceMV.Name = "inputSourceMV";
            this.inputSourceMV.Size = new System.Drawing.Size(180, 37);
            this.inputSourceMV.TabIndex = 4;
            // 
            // labelDac
            // 
            this.labelDac.AutoSize = true;
            this.labelDac.Location = new System.Drawing.Point(12, 104);
            this.labelDac.Name = "labelDac";
            this.labelDac.Size = new System.Drawing.Size(70, 13);
            this.labelDac.TabIndex = 5;
            this.labelDac.Text = "Output DAC";
            // 
            // cmbDac
            // 
            this.cmbDac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDac.FormattingEnabled = true;
            this.cmbDac.Items.AddRange(new object[] {
            "None",
            "DAC1",
            "DAC2",
            "DAC3",
            "DAC4"});
            this.cmbDac.Location = new System.Drawing.Point(12, 122);
            this.cmbDac.Name = "cmbDac";
            this.cmbDac.Size = new System.Drawing.Size(120, 21);
            this.cmbDac.TabIndex = 6;
            // 
            // labelLH
            // 
            this.labelLH.AutoSize = true;
            this.labelLH.Location = new System.Drawing.Point(12, 160);
            this.labelLH.Name = "labelLH";
            this.labelLH.Size = new System.Drawing.Size(100, 13);
            this.labelLH.TabIndex = 7;
            this.labelLH.Text = "Low O/P Centre";
            // 
            // numLHcenter
            // 
            this.numLHcenter.DecimalPlaces = 2;
            this.numLHcenter.Location = new System.Drawing.Point(12, 178);
            this.numLHcenter.Name = "numLHcenter";
            this.numLHcenter.Size = new System.Drawing.Size(110, 20);
            this.numLHcenter.TabIndex = 8;
            this.numLHcenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelMH
            // 
            this.labelMH.AutoSize = true;
            this.labelMH.Location = new System.Drawing.Point(142, 160);
            this.labelMH.Name = "labelMH";
            this.labelMH.Size = new System.Drawing.Size(110, 13);
            this.labelMH.TabIndex = 9;
            this.labelMH.Text = "Medium O/P Centre";
            // 
            // numMHcenter
            // 
            this.numMHcenter.DecimalPlaces = 2;
            this.numMHcenter.Location = new System.Drawing.Point(142, 178);
            this.numMHcenter.Name = "numMHcenter";
            this.numMHcenter.Size = new System.Drawing.Size(110, 20);
            this.numMHcenter.TabIndex = 10;
            this.numMHcenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelHH
            // 
            this.labelHH.AutoSize = true;
            this.labelHH.Location = new System.Drawing.Point(272, 160);
            this.labelHH.Name = "labelHH";
            this.labelHH.Size = new System.Drawing.Size(100, 13);
            this.labelHH.TabIndex = 11;
            this.labelHH.Text = "High O/P Centre";
            // 
            // numHHcenter
            // 
            this.numHHcenter.DecimalPlaces = 2;
            this.numHHcenter.Location = new System.Drawing.Point(272, 178);
            this.numHHcenter.Name = "numHHcenter";
            this.numHHcenter.Size = new System.Drawing.Size(110, 20);
            this.numHHcenter.TabIndex = 12;
            this.numHHcenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(220, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frmconfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 268);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numHHcenter);
            this.Controls.Add(this.labelHH);
            this.Controls.Add(this.numMHcenter);
            this.Controls.Add(this.labelMH);
            this.Controls.Add(this.numLHcenter);
            this.Controls.Add(this.labelLH);
            this.Controls.Add(this.cmbDac);
            this.Controls.Add(this.labelDac);
            this.Controls.Add(this.inputSourceMV);
            this.Controls.Add(this.labelMV);
            this.Controls.Add(this.inputSourceSP);
            this.Controls.Add(this.labelSP);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmconfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fuzzy Controller Settings";
            this.Load += new System.EventHandler(this.Frmconfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numLHcenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMHcenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHHcenter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label labelSP;
        private Pid_IO_Parameters.InputSource inputSourceSP;
        private System.Windows.Forms.Label labelMV;
        private Pid_IO_Parameters.InputSource inputSourceMV;
        private System.Windows.Forms.Label labelDac;
        private System.Windows.Forms.ComboBox cmbDac;
        private System.Windows.Forms.Label labelLH;
        private System.Windows.Forms.NumericUpDown numLHcenter;
        private System.Windows.Forms.Label labelMH;
        private System.Windows.Forms.NumericUpDown numMHcenter;
        private System.Windows.Forms.Label labelHH;
        private System.Windows.Forms.NumericUpDown numHHcenter;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
