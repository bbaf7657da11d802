namespace IO_Plugin
{
    partial class FrmFGCnf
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
            this.components = new System.ComponentModel.Container();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblAmpli = new System.Windows.Forms.Label();
            this.nudAmpli = new System.Windows.Forms.NumericUpDown();
            this.lblFreq = new System.Windows.Forms.Label();
            this.nudFreq = new System.Windows.Forms.NumericUpDown();
            this.lblOffset = new System.Windows.Forms.Label();
            this.nudOffset = new System.Windows.Forms.NumericUpDown();
            this.lblDuty = new System.Windows.Forms.Label();
            this.nudDuty = new System.Windows.Forms.NumericUpDown();
            this.lblTs = new System.Windows.Forms.Label();
            this.nudTs = new System.Windows.Forms.NumericUpDown();
            this.lblDac = new System.Windows.Forms.Label();
            this.cmbDac = new System.Windows.Forms.ComboBox();
            this.lblValueCaption = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.tmDisplay = new System.Windows.Forms.Timer(this.components);
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmpli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTs)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.lblType);
            this.grpSettings.Controls.Add(this.cmbType);
            this.grpSettings.Controls.Add(this.lblAmpli);
            this.grpSettings.Controls.Add(this.nudAmpli);
            this.grpSettings.Controls.Add(this.lblFreq);
            this.grpSettings.Controls.Add(this.nudFreq);
            this.grpSettings.Controls.Add(this.lblOffset);
            this.grpSettings.Controls.Add(this.nudOffset);
            this.grpSettings.Controls.Add(this.lblDuty);
            this.grpSettings.Controls.Add(this.nudDuty);
            this.grpSettings.Controls.Add(this.lblTs);
            this.grpSettings.Controls.Add(this.nudTs);
            this.grpSettings.Controls.Add(this.lblDac);
            this.grpSettings.Controls.Add(this.cmbDac);
            this.grpSettings.Location = new System.Drawing.Point(12, 8);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(260, 215);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 25);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Waveform";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(125, 22);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(120, 21);
            this.cmbType.TabIndex = 0;
            // 
            // lblAmpli
            // 
            this.lblAmpli.AutoSize = true;
            this.lblAmpli.Location = new System.Drawing.Point(10, 52);
            this.lblAmpli.Name = "lblAmpli";
            this.lblAmpli.Text = "Amplitude (p-p)";
            // 
            // nudAmpli
            // 
            this.nudAmpli.DecimalPlaces = 1;
            this.nudAmpli.Location = new System.Drawing.Point(125, 49);
            this.nudAmpli.Name = "nudAmpli";
            this.nudAmpli.Size = new System.Drawing.Size(120, 20);
            this.nudAmpli.TabIndex = 1;
            this.nudAmpli.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lblFreq
            // 
            this.lblFreq.AutoSize = true;
            this.lblFreq.Location = new System.Drawing.Point(10, 79);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Text = "Frequency (Hz)";
            // 
            // nudFreq
            // 
            this.nudFreq.DecimalPlaces = 3;
            this.nudFreq.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudFreq.Location = new System.Drawing.Point(125, 76);
            this.nudFreq.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudFreq.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudFreq.Name = "nudFreq";
            this.nudFreq.Size = new System.Drawing.Size(120, 20);
            this.nudFreq.TabIndex = 2;
            this.nudFreq.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Location = new System.Drawing.Point(10, 106);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Text = "Offset";
            // 
            // nudOffset
            // 
            this.nudOffset.DecimalPlaces = 1;
            this.nudOffset.Location = new System.Drawing.Point(125, 103);
            this.nudOffset.Name = "nudOffset";
            this.nudOffset.Size = new System.Drawing.Size(120, 20);
            this.nudOffset.TabIndex = 3;
            this.nudOffset.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lblDuty
            // 
            this.lblDuty.AutoSize = true;
            this.lblDuty.Location = new System.Drawing.Point(10, 133);
            this.lblDuty.Name = "lblDuty";
            this.lblDuty.Text = "Duty cycle (%)";
            // 
            // nudDuty
            // 
            this.nudDuty.Location = new System.Drawing.Point(125, 130);
            this.nudDuty.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudDuty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDuty.Name = "nudDuty";
            this.nudDuty.Size = new System.Drawing.Size(120, 20);
            this.nudDuty.TabIndex = 4;
            this.nudDuty.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lblTs
            // 
            this.lblTs.AutoSize = true;
            this.lblTs.Location = new System.Drawing.Point(10, 160);
            this.lblTs.Name = "lblTs";
            this.lblTs.Text = "Sampling time Ts (s)";
            // 
            // nudTs
            // 
            this.nudTs.DecimalPlaces = 2;
            this.nudTs.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTs.Location = new System.Drawing.Point(125, 157);
            this.nudTs.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTs.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTs.Name = "nudTs";
            this.nudTs.Size = new System.Drawing.Size(120, 20);
            this.nudTs.TabIndex = 5;
            this.nudTs.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // lblDac
            // 
            this.lblDac.AutoSize = true;
            this.lblDac.Location = new System.Drawing.Point(10, 187);
            this.lblDac.Name = "lblDac";
            this.lblDac.Text = "DAC channel";
            // 
            // cmbDac
            // 
            this.cmbDac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDac.Items.AddRange(new object[] { "None", "DAC1", "DAC2", "DAC3", "DAC4" });
            this.cmbDac.Location = new System.Drawing.Point(125, 184);
            this.cmbDac.Name = "cmbDac";
            this.cmbDac.Size = new System.Drawing.Size(120, 21);
            this.cmbDac.TabIndex = 6;
            // 
            // lblValueCaption
            // 
            this.lblValueCaption.AutoSize = true;
            this.lblValueCaption.Location = new System.Drawing.Point(12, 238);
            this.lblValueCaption.Name = "lblValueCaption";
            this.lblValueCaption.Text = "Value";
            // 
            // lblValue
            // 
            this.lblValue.BackColor = System.Drawing.Color.White;
            this.lblValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Location = new System.Drawing.Point(60, 233);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(100, 23);
            this.lblValue.Text = "-";
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(197, 233);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tmDisplay
            // 
            this.tmDisplay.Enabled = true;
            this.tmDisplay.Interval = 200;
            this.tmDisplay.Tick += new System.EventHandler(this.tmDisplay_Tick);
            // 
            // FrmFGCnf
            // 
            this.ClientSize = new System.Drawing.Size(284, 268);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.lblValueCaption);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmFGCnf";
            this.Text = "Function Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFGCnf_FormClosing);
            this.Load += new System.EventHandler(this.FrmFGCnf_Load);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmpli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblAmpli;
        private System.Windows.Forms.NumericUpDown nudAmpli;
        private System.Windows.Forms.Label lblFreq;
        private System.Windows.Forms.NumericUpDown nudFreq;
        private System.Windows.Forms.Label lblOffset;
        private System.Windows.Forms.NumericUpDown nudOffset;
        private System.Windows.Forms.Label lblDuty;
        private System.Windows.Forms.NumericUpDown nudDuty;
        private System.Windows.Forms.Label lblTs;
        private System.Windows.Forms.NumericUpDown nudTs;
        private System.Windows.Forms.Label lblDac;
        private System.Windows.Forms.ComboBox cmbDac;
        private System.Windows.Forms.Label lblValueCaption;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Timer tmDisplay;
    }
}
