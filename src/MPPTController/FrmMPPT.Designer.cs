namespace MPPTController
{
    partial class FrmMPPT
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
            this.lblName = new System.Windows.Forms.Label();
            this.panelDisply = new System.Windows.Forms.Panel();
            this.labelTs = new System.Windows.Forms.Label();
            this.numTs = new System.Windows.Forms.NumericUpDown();
            this.labelScheme = new System.Windows.Forms.Label();
            this.cmbScheme = new System.Windows.Forms.ComboBox();
            this.labelUnInit = new System.Windows.Forms.Label();
            this.numUnInit = new System.Windows.Forms.NumericUpDown();
            this.labelUnStep = new System.Windows.Forms.Label();
            this.numUnStep = new System.Windows.Forms.NumericUpDown();
            this.labelUL = new System.Windows.Forms.Label();
            this.numUL = new System.Windows.Forms.NumericUpDown();
            this.labelUH = new System.Windows.Forms.Label();
            this.numUH = new System.Windows.Forms.NumericUpDown();
            this.labelAction = new System.Windows.Forms.Label();
            this.cmbAction = new System.Windows.Forms.ComboBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.btnDCLoad = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numTs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnInit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUH)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Gray;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(640, 22);
            this.lblName.Text = "MPPT Controller";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDisply
            // 
            this.panelDisply.BackColor = System.Drawing.Color.MidnightBlue;
            this.panelDisply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDisply.Location = new System.Drawing.Point(12, 32);
            this.panelDisply.Name = "panelDisply";
            this.panelDisply.Size = new System.Drawing.Size(300, 170);
            this.panelDisply.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDisply_Paint);
            // 
            // labelTs
            // 
            this.labelTs.AutoSize = true;
            this.labelTs.Location = new System.Drawing.Point(330, 32);
            this.labelTs.Name = "labelTs";
            this.labelTs.Size = new System.Drawing.Size(120, 13);
            this.labelTs.Text = "Sampling Time (Ts)";
            // 
            // numTs
            // 
            this.numTs.DecimalPlaces = 2;
            this.numTs.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numTs.Location = new System.Drawing.Point(330, 50);
            this.numTs.Maximum = new decimal(new int[] { 999, 0, 0, 65536 });
            this.numTs.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numTs.Name = "numTs";
            this.numTs.Size = new System.Drawing.Size(120, 20);
            this.numTs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTs.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // labelScheme
            // 
            this.labelScheme.AutoSize = true;
            this.labelScheme.Location = new System.Drawing.Point(480, 32);
            this.labelScheme.Name = "labelScheme";
            this.labelScheme.Size = new System.Drawing.Size(140, 13);
            this.labelScheme.Text = "MPPT Scheme";
            // 
            // cmbScheme
            // 
            this.cmbScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheme.FormattingEnabled = true;
            this.cmbScheme.Items.AddRange(new object[] {
            "Incremental Conductance",
            "Perturb & Observe",
            "Fixed O/P (Upper Limit)"});
            this.cmbScheme.Location = new System.Drawing.Point(480, 50);
            this.cmbScheme.Name = "cmbScheme";
            this.cmbScheme.Size = new System.Drawing.Size(150, 21);
            // 
            // labelUnInit
            // 
            this.labelUnInit.AutoSize = true;
            this.labelUnInit.Location = new System.Drawing.Point(330, 82);
            this.labelUnInit.Name = "labelUnInit";
            this.labelUnInit.Size = new System.Drawing.Size(120, 13);
            this.labelUnInit.Text = "Initial O/P (%)";
            // 
            // numUnInit
            // 
            this.numUnInit.DecimalPlaces = 2;
            this.numUnInit.Location = new System.Drawing.Point(330, 100);
            this.numUnInit.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numUnInit.Name = "numUnInit";
            this.numUnInit.Size = new System.Drawing.Size(120, 20);
            this.numUnInit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelUnStep
            // 
            this.labelUnStep.AutoSize = true;
            this.labelUnStep.Location = new System.Drawing.Point(480, 82);
            this.labelUnStep.Name = "labelUnStep";
            this.labelUnStep.Size = new System.Drawing.Size(120, 13);
            this.labelUnStep.Text = "O/P Step (%)";
            // 
            // numUnStep
            // 
            this.numUnStep.DecimalPlaces = 2;
            this.numUnStep.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numUnStep.Location = new System.Drawing.Point(480, 100);
            this.numUnStep.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numUnStep.Name = "numUnStep";
            this.numUnStep.Size = new System.Drawing.Size(150, 20);
            this.numUnStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelUL
            // 
            this.labelUL.AutoSize = true;
            this.labelUL.Location = new System.Drawing.Point(330, 132);
            this.labelUL.Name = "labelUL";
            this.labelUL.Size = new System.Drawing.Size(120, 13);
            this.labelUL.Text = "O/P Lower Limit";
            // 
            // numUL
            // 
            this.numUL.DecimalPlaces = 2;
            this.numUL.Location = new System.Drawing.Point(330, 150);
            this.numUL.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numUL.Name = "numUL";
            this.numUL.Size = new System.Drawing.Size(120, 20);
            this.numUL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelUH
            // 
            this.labelUH.AutoSize = true;
            this.labelUH.Location = new System.Drawing.Point(480, 132);
            this.labelUH.Name = "labelUH";
            this.labelUH.Size = new System.Drawing.Size(120, 13);
            this.labelUH.Text = "O/P Upper Limit";
            // 
            // numUH
            // 
            this.numUH.DecimalPlaces = 2;
            this.numUH.Location = new System.Drawing.Point(480, 150);
            this.numUH.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numUH.Name = "numUH";
            this.numUH.Size = new System.Drawing.Size(150, 20);
            this.numUH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUH.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.Location = new System.Drawing.Point(330, 182);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(120, 13);
            this.labelAction.Text = "Controller Action";
            // 
            // cmbAction
            // 
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Items.AddRange(new object[] {
            "Reverse",
            "Forward"});
            this.cmbAction.Location = new System.Drawing.Point(330, 200);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(120, 21);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 236);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(90, 28);
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(110, 236);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(90, 28);
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonSetting
            // 
            this.buttonSetting.Location = new System.Drawing.Point(208, 236);
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.Size = new System.Drawing.Size(90, 28);
            this.buttonSetting.Text = "Settings";
            this.buttonSetting.UseVisualStyleBackColor = true;
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // btnDCLoad
            // 
            this.btnDCLoad.Location = new System.Drawing.Point(330, 236);
            this.btnDCLoad.Name = "btnDCLoad";
            this.btnDCLoad.Size = new System.Drawing.Size(150, 28);
            this.btnDCLoad.Tag = "0";
            this.btnDCLoad.Text = "DC Load: OFF";
            this.btnDCLoad.UseVisualStyleBackColor = true;
            this.btnDCLoad.Click += new System.EventHandler(this.btnDCLoad_Click);
            // 
            // FrmMPPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 280);
            this.Controls.Add(this.btnDCLoad);
            this.Controls.Add(this.buttonSetting);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.cmbAction);
            this.Controls.Add(this.labelAction);
            this.Controls.Add(this.numUH);
            this.Controls.Add(this.labelUH);
            this.Controls.Add(this.numUL);
            this.Controls.Add(this.labelUL);
            this.Controls.Add(this.numUnStep);
            this.Controls.Add(this.labelUnStep);
            this.Controls.Add(this.numUnInit);
            this.Controls.Add(this.labelUnInit);
            this.Controls.Add(this.cmbScheme);
            this.Controls.Add(this.labelScheme);
            this.Controls.Add(this.numTs);
            this.Controls.Add(this.labelTs);
            this.Controls.Add(this.panelDisply);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMPPT";
            this.Text = "   MPPT Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMPPT_FormClosing);
            this.Load += new System.EventHandler(this.FrmMPPT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numTs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnInit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel panelDisply;
        private System.Windows.Forms.Label labelTs;
        private System.Windows.Forms.NumericUpDown numTs;
        private System.Windows.Forms.Label labelScheme;
        private System.Windows.Forms.ComboBox cmbScheme;
        private System.Windows.Forms.Label labelUnInit;
        private System.Windows.Forms.NumericUpDown numUnInit;
        private System.Windows.Forms.Label labelUnStep;
        private System.Windows.Forms.NumericUpDown numUnStep;
        private System.Windows.Forms.Label labelUL;
        private System.Windows.Forms.NumericUpDown numUL;
        private System.Windows.Forms.Label labelUH;
        private System.Windows.Forms.NumericUpDown numUH;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.ComboBox cmbAction;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonSetting;
        public System.Windows.Forms.Button btnDCLoad;
    }
}
