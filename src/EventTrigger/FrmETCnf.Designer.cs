namespace EventTrigger
{
    partial class FrmETCnf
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
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblStep = new System.Windows.Forms.Label();
            this.numStep = new System.Windows.Forms.NumericUpDown();
            this.lblGap = new System.Windows.Forms.Label();
            this.numGap = new System.Windows.Forms.NumericUpDown();
            this.lblDac = new System.Windows.Forms.Label();
            this.numDac = new System.Windows.Forms.NumericUpDown();
            this.chkOnline = new System.Windows.Forms.CheckBox();
            this.chkMonoshot = new System.Windows.Forms.CheckBox();
            this.chkRefresh = new System.Windows.Forms.CheckBox();
            this.lblSampleOn = new System.Windows.Forms.Label();
            this.inpSampleOn = new Pid_IO_Parameters.InputSource();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.lblOutputCaption = new System.Windows.Forms.Label();
            this.lblOutput = new System.Windows.Forms.Label();
            this.tmrDisplay = new System.Windows.Forms.Timer(this.components);
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDac)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.lblType);
            this.grpSettings.Controls.Add(this.cmbType);
            this.grpSettings.Controls.Add(this.lblStep);
            this.grpSettings.Controls.Add(this.numStep);
            this.grpSettings.Controls.Add(this.lblGap);
            this.grpSettings.Controls.Add(this.numGap);
            this.grpSettings.Controls.Add(this.lblDac);
            this.grpSettings.Controls.Add(this.numDac);
            this.grpSettings.Controls.Add(this.chkOnline);
            this.grpSettings.Controls.Add(this.chkMonoshot);
            this.grpSettings.Controls.Add(this.chkRefresh);
            this.grpSettings.Controls.Add(this.lblSampleOn);
            this.grpSettings.Controls.Add(this.inpSampleOn);
            this.grpSettings.Location = new System.Drawing.Point(8, 8);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(250, 250);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 24);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(110, 21);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(120, 21);
            this.cmbType.TabIndex = 0;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblStep
            // 
            this.lblStep.AutoSize = true;
            this.lblStep.Location = new System.Drawing.Point(10, 52);
            this.lblStep.Name = "lblStep";
            this.lblStep.Text = "Step (%)";
            // 
            // numStep
            // 
            this.numStep.DecimalPlaces = 2;
            this.numStep.Location = new System.Drawing.Point(110, 49);
            this.numStep.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numStep.Name = "numStep";
            this.numStep.Size = new System.Drawing.Size(80, 20);
            this.numStep.TabIndex = 1;
            this.numStep.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numStep.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblGap
            // 
            this.lblGap.AutoSize = true;
            this.lblGap.Location = new System.Drawing.Point(10, 80);
            this.lblGap.Name = "lblGap";
            this.lblGap.Text = "Time gap (s)";
            // 
            // numGap
            // 
            this.numGap.DecimalPlaces = 2;
            this.numGap.Location = new System.Drawing.Point(110, 77);
            this.numGap.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numGap.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numGap.Name = "numGap";
            this.numGap.Size = new System.Drawing.Size(80, 20);
            this.numGap.TabIndex = 2;
            this.numGap.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numGap.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblDac
            // 
            this.lblDac.AutoSize = true;
            this.lblDac.Location = new System.Drawing.Point(10, 108);
            this.lblDac.Name = "lblDac";
            this.lblDac.Text = "DAC channel (0 = none)";
            // 
            // numDac
            // 
            this.numDac.Location = new System.Drawing.Point(150, 105);
            this.numDac.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numDac.Name = "numDac";
            this.numDac.Size = new System.Drawing.Size(40, 20);
            this.numDac.TabIndex = 3;
            this.numDac.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // chkOnline
            // 
            this.chkOnline.AutoSize = true;
            this.chkOnline.Location = new System.Drawing.Point(10, 134);
            this.chkOnline.Name = "chkOnline";
            this.chkOnline.TabIndex = 4;
            this.chkOnline.Text = "Online (step every time gap)";
            this.chkOnline.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // chkMonoshot
            // 
            this.chkMonoshot.AutoSize = true;
            this.chkMonoshot.Location = new System.Drawing.Point(10, 158);
            this.chkMonoshot.Name = "chkMonoshot";
            this.chkMonoshot.TabIndex = 5;
            this.chkMonoshot.Text = "Monoshot";
            this.chkMonoshot.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // chkRefresh
            // 
            this.chkRefresh.AutoSize = true;
            this.chkRefresh.Location = new System.Drawing.Point(10, 182);
            this.chkRefresh.Name = "chkRefresh";
            this.chkRefresh.TabIndex = 6;
            this.chkRefresh.Text = "Refresh / clear at cycle end";
            this.chkRefresh.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblSampleOn
            // 
            this.lblSampleOn.AutoSize = true;
            this.lblSampleOn.Location = new System.Drawing.Point(10, 214);
            this.lblSampleOn.Name = "lblSampleOn";
            this.lblSampleOn.Text = "Sample on";
            // 
            // inpSampleOn
            // 
            this.inpSampleOn.isSampleOn = true;
            this.inpSampleOn.Location = new System.Drawing.Point(75, 211);
            this.inpSampleOn.Name = "inpSampleOn";
            this.inpSampleOn.Size = new System.Drawing.Size(165, 20);
            this.inpSampleOn.TabIndex = 7;
            this.inpSampleOn.OnSelect += new System.EventHandler(this.inpSampleOn_OnSelect);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(270, 190);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(80, 30);
            this.buttonStart.TabIndex = 1;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Enabled = false;
            this.buttonStop.Location = new System.Drawing.Point(356, 190);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(80, 30);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // lblOutputCaption
            // 
            this.lblOutputCaption.AutoSize = true;
            this.lblOutputCaption.Location = new System.Drawing.Point(270, 16);
            this.lblOutputCaption.Name = "lblOutputCaption";
            this.lblOutputCaption.Text = "Output (%)";
            // 
            // lblOutput
            // 
            this.lblOutput.BackColor = System.Drawing.Color.Black;
            this.lblOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold);
            this.lblOutput.ForeColor = System.Drawing.Color.Lime;
            this.lblOutput.Location = new System.Drawing.Point(270, 36);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(166, 70);
            this.lblOutput.Text = "0";
            this.lblOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tmrDisplay
            // 
            this.tmrDisplay.Interval = 200;
            this.tmrDisplay.Tick += new System.EventHandler(this.tmrDisplay_Tick);
            // 
            // FrmETCnf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 268);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.lblOutputCaption);
            this.Controls.Add(this.lblOutput);
            this.Name = "FrmETCnf";
            this.Text = "Event Trigger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmETCnf_FormClosing);
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDac)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblStep;
        private System.Windows.Forms.NumericUpDown numStep;
        private System.Windows.Forms.Label lblGap;
        private System.Windows.Forms.NumericUpDown numGap;
        private System.Windows.Forms.Label lblDac;
        private System.Windows.Forms.NumericUpDown numDac;
        private System.Windows.Forms.CheckBox chkOnline;
        private System.Windows.Forms.CheckBox chkMonoshot;
        private System.Windows.Forms.CheckBox chkRefresh;
        private System.Windows.Forms.Label lblSampleOn;
        private Pid_IO_Parameters.InputSource inpSampleOn;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label lblOutputCaption;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Timer tmrDisplay;
    }
}
