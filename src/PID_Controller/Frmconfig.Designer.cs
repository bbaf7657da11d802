namespace PID_Controller
{
    partial class Frmconfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeading = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.inputSourceMV = new Pid_IO_Parameters.InputSource();
            this.label2 = new System.Windows.Forms.Label();
            this.inputSourceSP = new Pid_IO_Parameters.InputSource();
            this.label3 = new System.Windows.Forms.Label();
            this.numUpDwnRatio = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.CmbDAC = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkSqrtCH0 = new System.Windows.Forms.CheckBox();
            this.chkSqrtCH1 = new System.Windows.Forms.CheckBox();
            this.chkSqrtCH2 = new System.Windows.Forms.CheckBox();
            this.chkSqrtCH3 = new System.Windows.Forms.CheckBox();
            this.chkSqrtCH4 = new System.Windows.Forms.CheckBox();
            this.chkSqrtCH5 = new System.Windows.Forms.CheckBox();
            this.chkSqrtCH6 = new System.Windows.Forms.CheckBox();
            this.chkSqrtCH7 = new System.Windows.Forms.CheckBox();
            this.tabCtl = new System.Windows.Forms.TabControl();
            this.tabPageSelective = new System.Windows.Forms.TabPage();
            this.CHKActive_Selective = new System.Windows.Forms.CheckBox();
            this.CHKSLECTIVE_SP = new System.Windows.Forms.CheckBox();
            this.CHKSLECTIVE_ACTON = new System.Windows.Forms.CheckBox();
            this.tblLayoutSelective = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbSelectiveMV_LOWER = new System.Windows.Forms.ComboBox();
            this.cmbSelectiveMV_UP = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbSelectiveLOW_LMTYPE = new System.Windows.Forms.ComboBox();
            this.cmbSelectiveUP_LMTYPE = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSelectiveLOW_LMPercent = new System.Windows.Forms.TextBox();
            this.txtSelectiveUP_LMPercent = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSelectiveLOW_SP = new System.Windows.Forms.TextBox();
            this.txtSelectiveUP_SP = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSelectiveLOW_PB = new System.Windows.Forms.TextBox();
            this.txtSelectiveUP_PB = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSelectiveLoq_Ti = new System.Windows.Forms.TextBox();
            this.txtSelectiveUP_Ti = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSelectiveLOW_Td = new System.Windows.Forms.TextBox();
            this.txtSelectiveUP_Td = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSelectiveLOW_Kd = new System.Windows.Forms.TextBox();
            this.txtSelectiveUP_Kd = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSelectiveLow_Ts = new System.Windows.Forms.TextBox();
            this.txtSelectiveUP_Ts = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSelectiveLOWERLOW_OPLM = new System.Windows.Forms.TextBox();
            this.txtSelectiveLOWERUP_OPLM = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSelectiveUPPERLOW_OPLM = new System.Windows.Forms.TextBox();
            this.txtSelectiveUPPERUP_OPLM = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CmbSelectiveLOW_ACTION = new System.Windows.Forms.ComboBox();
            this.CmbSelectiveUP_ACTION = new System.Windows.Forms.ComboBox();
            this.tabPageONOFF = new System.Windows.Forms.TabPage();
            this.CHKActive_ONOFF = new System.Windows.Forms.CheckBox();
            this.panelONOFf = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.txtONOFF_Errband = new System.Windows.Forms.TextBox();
            this.tabPageGain = new System.Windows.Forms.TabPage();
            this.CHKActive_GAIN = new System.Windows.Forms.CheckBox();
            this.chkGainUN = new System.Windows.Forms.CheckBox();
            this.tblLayoutGain = new System.Windows.Forms.TableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL10 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL20 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL30 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL40 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL50 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL60 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL70 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL80 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL90 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtGAIN_VAL100 = new System.Windows.Forms.TextBox();
            this.ChkGainMV = new System.Windows.Forms.CheckBox();
            this.tblLayoutGainMV = new System.Windows.Forms.TableLayoutPanel();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.numericMVPer1 = new System.Windows.Forms.NumericUpDown();
            this.numericKI1 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer2 = new System.Windows.Forms.NumericUpDown();
            this.numericKI2 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer3 = new System.Windows.Forms.NumericUpDown();
            this.numericKI3 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer4 = new System.Windows.Forms.NumericUpDown();
            this.numericKI4 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer5 = new System.Windows.Forms.NumericUpDown();
            this.numericKI5 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer6 = new System.Windows.Forms.NumericUpDown();
            this.numericKI6 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer7 = new System.Windows.Forms.NumericUpDown();
            this.numericKI7 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer8 = new System.Windows.Forms.NumericUpDown();
            this.numericKI8 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer9 = new System.Windows.Forms.NumericUpDown();
            this.numericKI9 = new System.Windows.Forms.NumericUpDown();
            this.numericMVPer10 = new System.Windows.Forms.NumericUpDown();
            this.numericKI10 = new System.Windows.Forms.NumericUpDown();
            this.tabPageFFD = new System.Windows.Forms.TabPage();
            this.CHKActive_FFD = new System.Windows.Forms.CheckBox();
            this.chkFF = new System.Windows.Forms.CheckBox();
            this.chkKF = new System.Windows.Forms.CheckBox();
            this.panelFFD = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbFFD_Fun1 = new System.Windows.Forms.ComboBox();
            this.numUpDwnFFD_T1 = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnFFD_Gain_K1 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbFFD_Fun2 = new System.Windows.Forms.ComboBox();
            this.numUpDwnFFD_T2 = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnFFD_Gain_K2 = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbFFD_Fun3 = new System.Windows.Forms.ComboBox();
            this.numUpDwnFFD_T3 = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnFFD_Gain_K3 = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbFFD_Fun4 = new System.Windows.Forms.ComboBox();
            this.numUpDwnFFD_T4 = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnFFD_Gain_K4 = new System.Windows.Forms.NumericUpDown();
            this.tabPageMVAlarm = new System.Windows.Forms.TabPage();
            this.CHKActive_MVALARM = new System.Windows.Forms.CheckBox();
            this.panelMV = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.txtMVALARMLOW_Lmt = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtMVALARMUP_Lmt = new System.Windows.Forms.TextBox();
            this.tabPageSplit = new System.Windows.Forms.TabPage();
            this.CHKActive_Split = new System.Windows.Forms.CheckBox();
            this.ChkBoxMvth = new System.Windows.Forms.CheckBox();
            this.ChkBoxError = new System.Windows.Forms.CheckBox();
            this.tableLayoutSplit = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutSplitErr = new System.Windows.Forms.TableLayoutPanel();
            this.label45 = new System.Windows.Forms.Label();
            this.txtSplitMVthLow = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbDefUN1 = new System.Windows.Forms.ComboBox();
            this.cmbDefUN2 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtUN1LowLimit = new System.Windows.Forms.TextBox();
            this.txtUN2LowLimit = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtUN1UpLimit = new System.Windows.Forms.TextBox();
            this.txtUN2UpLimit = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cmbUN1Action = new System.Windows.Forms.ComboBox();
            this.cmbUN2Action = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cmbUN1Condition = new System.Windows.Forms.ComboBox();
            this.cmbUN2Condition = new System.Windows.Forms.ComboBox();
            this.uctlSplitErrband1 = new uctlSplitErrband();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.cmbDefUN1err = new System.Windows.Forms.ComboBox();
            this.cmbDefUN2err = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtUN1LowLimiterr = new System.Windows.Forms.TextBox();
            this.txtUN2LowLimiterr = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtUN1UpLimiterr = new System.Windows.Forms.TextBox();
            this.txtUN2UpLimiterr = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbUN1Actionerr = new System.Windows.Forms.ComboBox();
            this.cmbUN2Actionerr = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbUN1Conditionerr = new System.Windows.Forms.ComboBox();
            this.cmbUN2Conditionerr = new System.Windows.Forms.ComboBox();
            this.tabPageIP = new System.Windows.Forms.TabPage();
            this.chkIPmode = new System.Windows.Forms.CheckBox();
            this.lblIPMsg = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.txtIPerrBand = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.inputSourceIP = new Pid_IO_Parameters.InputSource();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tabCtl.SuspendLayout();
            this.tabPageSelective.SuspendLayout();
            this.tblLayoutSelective.SuspendLayout();
            this.tabPageONOFF.SuspendLayout();
            this.panelONOFf.SuspendLayout();
            this.tabPageGain.SuspendLayout();
            this.tblLayoutGain.SuspendLayout();
            this.tblLayoutGainMV.SuspendLayout();
            this.tabPageFFD.SuspendLayout();
            this.panelFFD.SuspendLayout();
            this.tabPageMVAlarm.SuspendLayout();
            this.panelMV.SuspendLayout();
            this.tabPageSplit.SuspendLayout();
            this.tableLayoutSplit.SuspendLayout();
            this.tableLayoutSplitErr.SuspendLayout();
            this.tabPageIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K4)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.BackColor = System.Drawing.Color.SteelBlue;
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.ForeColor = System.Drawing.Color.Yellow;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Size = new System.Drawing.Size(724, 22);
            this.lblHeading.Text = "Settings";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.inputSourceMV);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.inputSourceSP);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.numUpDwnRatio);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.CmbDAC);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.chkSqrtCH0);
            this.panel1.Controls.Add(this.chkSqrtCH1);
            this.panel1.Controls.Add(this.chkSqrtCH2);
            this.panel1.Controls.Add(this.chkSqrtCH3);
            this.panel1.Controls.Add(this.chkSqrtCH4);
            this.panel1.Controls.Add(this.chkSqrtCH5);
            this.panel1.Controls.Add(this.chkSqrtCH6);
            this.panel1.Controls.Add(this.chkSqrtCH7);
            this.panel1.Location = new System.Drawing.Point(4, 26);
            this.panel1.Size = new System.Drawing.Size(716, 112);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Text = "Measured value (MV) source";
            this.label1.Location = new System.Drawing.Point(6, 4);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            // 
            // inputSourceMV
            // 
            this.inputSourceMV.Location = new System.Drawing.Point(6, 22);
            this.inputSourceMV.Size = new System.Drawing.Size(180, 38);
            this.inputSourceMV.Name = "inputSourceMV";
            this.inputSourceMV.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Text = "Set value (SP) source";
            this.label2.Location = new System.Drawing.Point(200, 4);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            // 
            // inputSourceSP
            // 
            this.inputSourceSP.Location = new System.Drawing.Point(200, 22);
            this.inputSourceSP.Size = new System.Drawing.Size(180, 38);
            this.inputSourceSP.Name = "inputSourceSP";
            this.inputSourceSP.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Text = "SP ratio";
            this.label3.Location = new System.Drawing.Point(394, 4);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            // 
            // numUpDwnRatio
            // 
            this.numUpDwnRatio.DecimalPlaces = 2;
            this.numUpDwnRatio.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDwnRatio.Location = new System.Drawing.Point(394, 24);
            this.numUpDwnRatio.Size = new System.Drawing.Size(80, 20);
            this.numUpDwnRatio.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwnRatio.Name = "numUpDwnRatio";
            this.numUpDwnRatio.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Text = "Output DAC";
            this.label4.Location = new System.Drawing.Point(490, 4);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            // 
            // CmbDAC
            // 
            this.CmbDAC.Items.AddRange(new object[] {
            "None",
            "DAC1",
            "DAC2",
            "DAC3",
            "DAC4"});
            this.CmbDAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbDAC.FormattingEnabled = true;
            this.CmbDAC.Location = new System.Drawing.Point(490, 23);
            this.CmbDAC.Size = new System.Drawing.Size(100, 21);
            this.CmbDAC.Name = "CmbDAC";
            this.CmbDAC.TabIndex = 9;
            this.CmbDAC.SelectedIndexChanged += new System.EventHandler(this.CmbDAC_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Text = "Square root of the board input";
            this.label5.Location = new System.Drawing.Point(6, 68);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            // 
            // chkSqrtCH0
            // 
            this.chkSqrtCH0.AutoSize = true;
            this.chkSqrtCH0.Location = new System.Drawing.Point(6, 86);
            this.chkSqrtCH0.Text = "\u221aCH0";
            this.chkSqrtCH0.UseVisualStyleBackColor = true;
            this.chkSqrtCH0.Name = "chkSqrtCH0";
            this.chkSqrtCH0.TabIndex = 11;
            // 
            // chkSqrtCH1
            // 
            this.chkSqrtCH1.AutoSize = true;
            this.chkSqrtCH1.Location = new System.Drawing.Point(76, 86);
            this.chkSqrtCH1.Text = "\u221aCH1";
            this.chkSqrtCH1.UseVisualStyleBackColor = true;
            this.chkSqrtCH1.Name = "chkSqrtCH1";
            this.chkSqrtCH1.TabIndex = 12;
            // 
            // chkSqrtCH2
            // 
            this.chkSqrtCH2.AutoSize = true;
            this.chkSqrtCH2.Location = new System.Drawing.Point(146, 86);
            this.chkSqrtCH2.Text = "\u221aCH2";
            this.chkSqrtCH2.UseVisualStyleBackColor = true;
            this.chkSqrtCH2.Name = "chkSqrtCH2";
            this.chkSqrtCH2.TabIndex = 13;
            // 
            // chkSqrtCH3
            // 
            this.chkSqrtCH3.AutoSize = true;
            this.chkSqrtCH3.Location = new System.Drawing.Point(216, 86);
            this.chkSqrtCH3.Text = "\u221aCH3";
            this.chkSqrtCH3.UseVisualStyleBackColor = true;
            this.chkSqrtCH3.Name = "chkSqrtCH3";
            this.chkSqrtCH3.TabIndex = 14;
            // 
            // chkSqrtCH4
            // 
            this.chkSqrtCH4.AutoSize = true;
            this.chkSqrtCH4.Location = new System.Drawing.Point(286, 86);
            this.chkSqrtCH4.Text = "\u221aCH4";
            this.chkSqrtCH4.UseVisualStyleBackColor = true;
            this.chkSqrtCH4.Name = "chkSqrtCH4";
            this.chkSqrtCH4.TabIndex = 15;
            // 
            // chkSqrtCH5
            // 
            this.chkSqrtCH5.AutoSize = true;
            this.chkSqrtCH5.Location = new System.Drawing.Point(356, 86);
            this.chkSqrtCH5.Text = "\u221aCH5";
            this.chkSqrtCH5.UseVisualStyleBackColor = true;
            this.chkSqrtCH5.Name = "chkSqrtCH5";
            this.chkSqrtCH5.TabIndex = 16;
            // 
            // chkSqrtCH6
            // 
            this.chkSqrtCH6.AutoSize = true;
            this.chkSqrtCH6.Location = new System.Drawing.Point(426, 86);
            this.chkSqrtCH6.Text = "\u221aCH6";
            this.chkSqrtCH6.UseVisualStyleBackColor = true;
            this.chkSqrtCH6.Name = "chkSqrtCH6";
            this.chkSqrtCH6.TabIndex = 17;
            // 
            // chkSqrtCH7
            // 
            this.chkSqrtCH7.AutoSize = true;
            this.chkSqrtCH7.Location = new System.Drawing.Point(496, 86);
            this.chkSqrtCH7.Text = "\u221aCH7";
            this.chkSqrtCH7.UseVisualStyleBackColor = true;
            this.chkSqrtCH7.Name = "chkSqrtCH7";
            this.chkSqrtCH7.TabIndex = 18;
            // 
            // tabCtl
            // 
            this.tabCtl.Controls.Add(this.tabPageSelective);
            this.tabCtl.Controls.Add(this.tabPageONOFF);
            this.tabCtl.Controls.Add(this.tabPageGain);
            this.tabCtl.Controls.Add(this.tabPageFFD);
            this.tabCtl.Controls.Add(this.tabPageMVAlarm);
            this.tabCtl.Controls.Add(this.tabPageSplit);
            this.tabCtl.Controls.Add(this.tabPageIP);
            this.tabCtl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabCtl.Location = new System.Drawing.Point(0, 142);
            this.tabCtl.SelectedIndex = 0;
            this.tabCtl.Size = new System.Drawing.Size(720, 400);
            this.tabCtl.Name = "tabCtl";
            this.tabCtl.TabIndex = 19;
            this.tabCtl.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabCtlControls_DrawItem);
            // 
            // tabPageSelective
            // 
            this.tabPageSelective.Controls.Add(this.CHKActive_Selective);
            this.tabPageSelective.Controls.Add(this.CHKSLECTIVE_SP);
            this.tabPageSelective.Controls.Add(this.CHKSLECTIVE_ACTON);
            this.tabPageSelective.Controls.Add(this.tblLayoutSelective);
            this.tabPageSelective.Location = new System.Drawing.Point(4, 22);
            this.tabPageSelective.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSelective.Size = new System.Drawing.Size(712, 374);
            this.tabPageSelective.Text = "Selective";
            this.tabPageSelective.UseVisualStyleBackColor = true;
            this.tabPageSelective.Name = "tabPageSelective";
            this.tabPageSelective.TabIndex = 20;
            // 
            // CHKActive_Selective
            // 
            this.CHKActive_Selective.AutoSize = true;
            this.CHKActive_Selective.Location = new System.Drawing.Point(8, 6);
            this.CHKActive_Selective.Text = "Active";
            this.CHKActive_Selective.UseVisualStyleBackColor = true;
            this.CHKActive_Selective.Name = "CHKActive_Selective";
            this.CHKActive_Selective.TabIndex = 21;
            this.CHKActive_Selective.CheckedChanged += new System.EventHandler(this.CHKActive_Selective_CheckedChanged);
            // 
            // CHKSLECTIVE_SP
            // 
            this.CHKSLECTIVE_SP.AutoSize = true;
            this.CHKSLECTIVE_SP.Location = new System.Drawing.Point(120, 6);
            this.CHKSLECTIVE_SP.Text = "Apply Ts";
            this.CHKSLECTIVE_SP.UseVisualStyleBackColor = true;
            this.CHKSLECTIVE_SP.Name = "CHKSLECTIVE_SP";
            this.CHKSLECTIVE_SP.TabIndex = 22;
            // 
            // CHKSLECTIVE_ACTON
            // 
            this.CHKSLECTIVE_ACTON.AutoSize = true;
            this.CHKSLECTIVE_ACTON.Location = new System.Drawing.Point(240, 6);
            this.CHKSLECTIVE_ACTON.Text = "Apply action";
            this.CHKSLECTIVE_ACTON.UseVisualStyleBackColor = true;
            this.CHKSLECTIVE_ACTON.Name = "CHKSLECTIVE_ACTON";
            this.CHKSLECTIVE_ACTON.TabIndex = 23;
            // 
            // tblLayoutSelective
            // 
            this.tblLayoutSelective.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblLayoutSelective.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblLayoutSelective.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutSelective.Controls.Add(this.label6, 0, 0);
            this.tblLayoutSelective.Controls.Add(this.label7, 1, 0);
            this.tblLayoutSelective.Controls.Add(this.label8, 2, 0);
            this.tblLayoutSelective.Controls.Add(this.label9, 0, 1);
            this.tblLayoutSelective.Controls.Add(this.cmbSelectiveMV_LOWER, 1, 1);
            this.tblLayoutSelective.Controls.Add(this.cmbSelectiveMV_UP, 2, 1);
            this.tblLayoutSelective.Controls.Add(this.label10, 0, 2);
            this.tblLayoutSelective.Controls.Add(this.cmbSelectiveLOW_LMTYPE, 1, 2);
            this.tblLayoutSelective.Controls.Add(this.cmbSelectiveUP_LMTYPE, 2, 2);
            this.tblLayoutSelective.Controls.Add(this.label11, 0, 3);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLOW_LMPercent, 1, 3);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUP_LMPercent, 2, 3);
            this.tblLayoutSelective.Controls.Add(this.label12, 0, 4);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLOW_SP, 1, 4);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUP_SP, 2, 4);
            this.tblLayoutSelective.Controls.Add(this.label13, 0, 5);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLOW_PB, 1, 5);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUP_PB, 2, 5);
            this.tblLayoutSelective.Controls.Add(this.label14, 0, 6);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLoq_Ti, 1, 6);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUP_Ti, 2, 6);
            this.tblLayoutSelective.Controls.Add(this.label15, 0, 7);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLOW_Td, 1, 7);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUP_Td, 2, 7);
            this.tblLayoutSelective.Controls.Add(this.label16, 0, 8);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLOW_Kd, 1, 8);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUP_Kd, 2, 8);
            this.tblLayoutSelective.Controls.Add(this.label17, 0, 9);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLow_Ts, 1, 9);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUP_Ts, 2, 9);
            this.tblLayoutSelective.Controls.Add(this.label18, 0, 10);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLOWERLOW_OPLM, 1, 10);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveLOWERUP_OPLM, 2, 10);
            this.tblLayoutSelective.Controls.Add(this.label19, 0, 11);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUPPERLOW_OPLM, 1, 11);
            this.tblLayoutSelective.Controls.Add(this.txtSelectiveUPPERUP_OPLM, 2, 11);
            this.tblLayoutSelective.Controls.Add(this.label20, 0, 12);
            this.tblLayoutSelective.Controls.Add(this.CmbSelectiveLOW_ACTION, 1, 12);
            this.tblLayoutSelective.Controls.Add(this.CmbSelectiveUP_ACTION, 2, 12);
            this.tblLayoutSelective.ColumnCount = 3;
            this.tblLayoutSelective.Location = new System.Drawing.Point(8, 30);
            this.tblLayoutSelective.RowCount = 13;
            this.tblLayoutSelective.Size = new System.Drawing.Size(480, 340);
            this.tblLayoutSelective.Enabled = false;
            this.tblLayoutSelective.Name = "tblLayoutSelective";
            this.tblLayoutSelective.TabIndex = 24;
            this.tblLayoutSelective.Paint += new System.Windows.Forms.PaintEventHandler(this.tblLayoutSelective_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Text = "";
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.Name = "label6";
            this.label6.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Text = "Lower";
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.Name = "label7";
            this.label7.TabIndex = 26;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Text = "Upper";
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.Name = "label8";
            this.label8.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Text = "MV channel";
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.Name = "label9";
            this.label9.TabIndex = 28;
            // 
            // cmbSelectiveMV_LOWER
            // 
            this.cmbSelectiveMV_LOWER.Items.AddRange(new object[] {
            "None",
            "CH0",
            "CH1",
            "CH2",
            "CH3",
            "CH4",
            "CH5",
            "CH6",
            "CH7"});
            this.cmbSelectiveMV_LOWER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectiveMV_LOWER.FormattingEnabled = true;
            this.cmbSelectiveMV_LOWER.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelectiveMV_LOWER.Name = "cmbSelectiveMV_LOWER";
            this.cmbSelectiveMV_LOWER.TabIndex = 29;
            // 
            // cmbSelectiveMV_UP
            // 
            this.cmbSelectiveMV_UP.Items.AddRange(new object[] {
            "None",
            "CH0",
            "CH1",
            "CH2",
            "CH3",
            "CH4",
            "CH5",
            "CH6",
            "CH7"});
            this.cmbSelectiveMV_UP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectiveMV_UP.FormattingEnabled = true;
            this.cmbSelectiveMV_UP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelectiveMV_UP.Name = "cmbSelectiveMV_UP";
            this.cmbSelectiveMV_UP.TabIndex = 30;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Text = "Limit type";
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.Name = "label10";
            this.label10.TabIndex = 31;
            // 
            // cmbSelectiveLOW_LMTYPE
            // 
            this.cmbSelectiveLOW_LMTYPE.Items.AddRange(new object[] {
            "Upper",
            "Lower"});
            this.cmbSelectiveLOW_LMTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectiveLOW_LMTYPE.FormattingEnabled = true;
            this.cmbSelectiveLOW_LMTYPE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelectiveLOW_LMTYPE.Name = "cmbSelectiveLOW_LMTYPE";
            this.cmbSelectiveLOW_LMTYPE.TabIndex = 32;
            // 
            // cmbSelectiveUP_LMTYPE
            // 
            this.cmbSelectiveUP_LMTYPE.Items.AddRange(new object[] {
            "Upper",
            "Lower"});
            this.cmbSelectiveUP_LMTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectiveUP_LMTYPE.FormattingEnabled = true;
            this.cmbSelectiveUP_LMTYPE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSelectiveUP_LMTYPE.Name = "cmbSelectiveUP_LMTYPE";
            this.cmbSelectiveUP_LMTYPE.TabIndex = 33;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Text = "MV limit (%)";
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.Name = "label11";
            this.label11.TabIndex = 34;
            // 
            // txtSelectiveLOW_LMPercent
            // 
            this.txtSelectiveLOW_LMPercent.Text = "0";
            this.txtSelectiveLOW_LMPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLOW_LMPercent.Name = "txtSelectiveLOW_LMPercent";
            this.txtSelectiveLOW_LMPercent.TabIndex = 35;
            // 
            // txtSelectiveUP_LMPercent
            // 
            this.txtSelectiveUP_LMPercent.Text = "0";
            this.txtSelectiveUP_LMPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUP_LMPercent.Name = "txtSelectiveUP_LMPercent";
            this.txtSelectiveUP_LMPercent.TabIndex = 36;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Text = "Set value (SP)";
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.Name = "label12";
            this.label12.TabIndex = 37;
            // 
            // txtSelectiveLOW_SP
            // 
            this.txtSelectiveLOW_SP.Text = "0";
            this.txtSelectiveLOW_SP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLOW_SP.Name = "txtSelectiveLOW_SP";
            this.txtSelectiveLOW_SP.TabIndex = 38;
            // 
            // txtSelectiveUP_SP
            // 
            this.txtSelectiveUP_SP.Text = "0";
            this.txtSelectiveUP_SP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUP_SP.Name = "txtSelectiveUP_SP";
            this.txtSelectiveUP_SP.TabIndex = 39;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Text = "Proportional band (PB)";
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.Name = "label13";
            this.label13.TabIndex = 40;
            // 
            // txtSelectiveLOW_PB
            // 
            this.txtSelectiveLOW_PB.Text = "0";
            this.txtSelectiveLOW_PB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLOW_PB.Name = "txtSelectiveLOW_PB";
            this.txtSelectiveLOW_PB.TabIndex = 41;
            // 
            // txtSelectiveUP_PB
            // 
            this.txtSelectiveUP_PB.Text = "0";
            this.txtSelectiveUP_PB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUP_PB.Name = "txtSelectiveUP_PB";
            this.txtSelectiveUP_PB.TabIndex = 42;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Text = "Integral time (Ti)";
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.Name = "label14";
            this.label14.TabIndex = 43;
            // 
            // txtSelectiveLoq_Ti
            // 
            this.txtSelectiveLoq_Ti.Text = "0";
            this.txtSelectiveLoq_Ti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLoq_Ti.Name = "txtSelectiveLoq_Ti";
            this.txtSelectiveLoq_Ti.TabIndex = 44;
            // 
            // txtSelectiveUP_Ti
            // 
            this.txtSelectiveUP_Ti.Text = "0";
            this.txtSelectiveUP_Ti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUP_Ti.Name = "txtSelectiveUP_Ti";
            this.txtSelectiveUP_Ti.TabIndex = 45;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Text = "Derivative time (Td)";
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.Name = "label15";
            this.label15.TabIndex = 46;
            // 
            // txtSelectiveLOW_Td
            // 
            this.txtSelectiveLOW_Td.Text = "0";
            this.txtSelectiveLOW_Td.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLOW_Td.Name = "txtSelectiveLOW_Td";
            this.txtSelectiveLOW_Td.TabIndex = 47;
            // 
            // txtSelectiveUP_Td
            // 
            this.txtSelectiveUP_Td.Text = "0";
            this.txtSelectiveUP_Td.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUP_Td.Name = "txtSelectiveUP_Td";
            this.txtSelectiveUP_Td.TabIndex = 48;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Text = "Derivative gain (Kd)";
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.Name = "label16";
            this.label16.TabIndex = 49;
            // 
            // txtSelectiveLOW_Kd
            // 
            this.txtSelectiveLOW_Kd.Text = "0";
            this.txtSelectiveLOW_Kd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLOW_Kd.Name = "txtSelectiveLOW_Kd";
            this.txtSelectiveLOW_Kd.TabIndex = 50;
            // 
            // txtSelectiveUP_Kd
            // 
            this.txtSelectiveUP_Kd.Text = "0";
            this.txtSelectiveUP_Kd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUP_Kd.Name = "txtSelectiveUP_Kd";
            this.txtSelectiveUP_Kd.TabIndex = 51;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Text = "Sampling time (Ts)";
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.Name = "label17";
            this.label17.TabIndex = 52;
            // 
            // txtSelectiveLow_Ts
            // 
            this.txtSelectiveLow_Ts.Text = "0";
            this.txtSelectiveLow_Ts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLow_Ts.Name = "txtSelectiveLow_Ts";
            this.txtSelectiveLow_Ts.TabIndex = 53;
            // 
            // txtSelectiveUP_Ts
            // 
            this.txtSelectiveUP_Ts.Text = "0";
            this.txtSelectiveUP_Ts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUP_Ts.Name = "txtSelectiveUP_Ts";
            this.txtSelectiveUP_Ts.TabIndex = 54;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Text = "O/P lower limit";
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.Name = "label18";
            this.label18.TabIndex = 55;
            // 
            // txtSelectiveLOWERLOW_OPLM
            // 
            this.txtSelectiveLOWERLOW_OPLM.Text = "0";
            this.txtSelectiveLOWERLOW_OPLM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLOWERLOW_OPLM.Name = "txtSelectiveLOWERLOW_OPLM";
            this.txtSelectiveLOWERLOW_OPLM.TabIndex = 56;
            // 
            // txtSelectiveLOWERUP_OPLM
            // 
            this.txtSelectiveLOWERUP_OPLM.Text = "0";
            this.txtSelectiveLOWERUP_OPLM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveLOWERUP_OPLM.Name = "txtSelectiveLOWERUP_OPLM";
            this.txtSelectiveLOWERUP_OPLM.TabIndex = 57;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Text = "O/P upper limit";
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.Name = "label19";
            this.label19.TabIndex = 58;
            // 
            // txtSelectiveUPPERLOW_OPLM
            // 
            this.txtSelectiveUPPERLOW_OPLM.Text = "0";
            this.txtSelectiveUPPERLOW_OPLM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUPPERLOW_OPLM.Name = "txtSelectiveUPPERLOW_OPLM";
            this.txtSelectiveUPPERLOW_OPLM.TabIndex = 59;
            // 
            // txtSelectiveUPPERUP_OPLM
            // 
            this.txtSelectiveUPPERUP_OPLM.Text = "0";
            this.txtSelectiveUPPERUP_OPLM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectiveUPPERUP_OPLM.Name = "txtSelectiveUPPERUP_OPLM";
            this.txtSelectiveUPPERUP_OPLM.TabIndex = 60;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Text = "Action";
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.Name = "label20";
            this.label20.TabIndex = 61;
            // 
            // CmbSelectiveLOW_ACTION
            // 
            this.CmbSelectiveLOW_ACTION.Items.AddRange(new object[] {
            "Reverse",
            "Forward"});
            this.CmbSelectiveLOW_ACTION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSelectiveLOW_ACTION.FormattingEnabled = true;
            this.CmbSelectiveLOW_ACTION.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbSelectiveLOW_ACTION.Name = "CmbSelectiveLOW_ACTION";
            this.CmbSelectiveLOW_ACTION.TabIndex = 62;
            // 
            // CmbSelectiveUP_ACTION
            // 
            this.CmbSelectiveUP_ACTION.Items.AddRange(new object[] {
            "Reverse",
            "Forward"});
            this.CmbSelectiveUP_ACTION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbSelectiveUP_ACTION.FormattingEnabled = true;
            this.CmbSelectiveUP_ACTION.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbSelectiveUP_ACTION.Name = "CmbSelectiveUP_ACTION";
            this.CmbSelectiveUP_ACTION.TabIndex = 63;
            // 
            // tabPageONOFF
            // 
            this.tabPageONOFF.Controls.Add(this.CHKActive_ONOFF);
            this.tabPageONOFF.Controls.Add(this.panelONOFf);
            this.tabPageONOFF.Location = new System.Drawing.Point(4, 22);
            this.tabPageONOFF.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageONOFF.Size = new System.Drawing.Size(712, 374);
            this.tabPageONOFF.Text = "ON/OFF";
            this.tabPageONOFF.UseVisualStyleBackColor = true;
            this.tabPageONOFF.Name = "tabPageONOFF";
            this.tabPageONOFF.TabIndex = 64;
            // 
            // CHKActive_ONOFF
            // 
            this.CHKActive_ONOFF.AutoSize = true;
            this.CHKActive_ONOFF.Location = new System.Drawing.Point(8, 6);
            this.CHKActive_ONOFF.Text = "Active";
            this.CHKActive_ONOFF.UseVisualStyleBackColor = true;
            this.CHKActive_ONOFF.Name = "CHKActive_ONOFF";
            this.CHKActive_ONOFF.TabIndex = 65;
            this.CHKActive_ONOFF.CheckedChanged += new System.EventHandler(this.CHKActive_ONOFF_CheckedChanged);
            // 
            // panelONOFf
            // 
            this.panelONOFf.Controls.Add(this.label21);
            this.panelONOFf.Controls.Add(this.txtONOFF_Errband);
            this.panelONOFf.Location = new System.Drawing.Point(8, 30);
            this.panelONOFf.Size = new System.Drawing.Size(300, 40);
            this.panelONOFf.Enabled = false;
            this.panelONOFf.Name = "panelONOFf";
            this.panelONOFf.TabIndex = 66;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Text = "Error band";
            this.label21.Location = new System.Drawing.Point(4, 10);
            this.label21.Name = "label21";
            this.label21.TabIndex = 67;
            // 
            // txtONOFF_Errband
            // 
            this.txtONOFF_Errband.Text = "0";
            this.txtONOFF_Errband.Location = new System.Drawing.Point(120, 7);
            this.txtONOFF_Errband.Size = new System.Drawing.Size(80, 20);
            this.txtONOFF_Errband.Name = "txtONOFF_Errband";
            this.txtONOFF_Errband.TabIndex = 68;
            // 
            // tabPageGain
            // 
            this.tabPageGain.Controls.Add(this.CHKActive_GAIN);
            this.tabPageGain.Controls.Add(this.chkGainUN);
            this.tabPageGain.Controls.Add(this.tblLayoutGain);
            this.tabPageGain.Controls.Add(this.ChkGainMV);
            this.tabPageGain.Controls.Add(this.tblLayoutGainMV);
            this.tabPageGain.Location = new System.Drawing.Point(4, 22);
            this.tabPageGain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGain.Size = new System.Drawing.Size(712, 374);
            this.tabPageGain.Text = "Gain Scheduling";
            this.tabPageGain.UseVisualStyleBackColor = true;
            this.tabPageGain.Name = "tabPageGain";
            this.tabPageGain.TabIndex = 69;
            // 
            // CHKActive_GAIN
            // 
            this.CHKActive_GAIN.AutoSize = true;
            this.CHKActive_GAIN.Location = new System.Drawing.Point(8, 6);
            this.CHKActive_GAIN.Text = "Active";
            this.CHKActive_GAIN.UseVisualStyleBackColor = true;
            this.CHKActive_GAIN.Name = "CHKActive_GAIN";
            this.CHKActive_GAIN.TabIndex = 70;
            this.CHKActive_GAIN.CheckedChanged += new System.EventHandler(this.CHKActive_GAIN_CheckedChanged);
            // 
            // chkGainUN
            // 
            this.chkGainUN.AutoSize = true;
            this.chkGainUN.Location = new System.Drawing.Point(8, 34);
            this.chkGainUN.Text = "Output based: output value at each output %";
            this.chkGainUN.UseVisualStyleBackColor = true;
            this.chkGainUN.Checked = true;
            this.chkGainUN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGainUN.Name = "chkGainUN";
            this.chkGainUN.TabIndex = 71;
            this.chkGainUN.CheckedChanged += new System.EventHandler(this.chkGainUN_CheckedChanged);
            // 
            // tblLayoutGain
            // 
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutGain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutGain.Controls.Add(this.label22, 0, 0);
            this.tblLayoutGain.Controls.Add(this.label23, 0, 1);
            this.tblLayoutGain.Controls.Add(this.label24, 1, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL10, 1, 1);
            this.tblLayoutGain.Controls.Add(this.label25, 2, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL20, 2, 1);
            this.tblLayoutGain.Controls.Add(this.label26, 3, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL30, 3, 1);
            this.tblLayoutGain.Controls.Add(this.label27, 4, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL40, 4, 1);
            this.tblLayoutGain.Controls.Add(this.label28, 5, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL50, 5, 1);
            this.tblLayoutGain.Controls.Add(this.label29, 6, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL60, 6, 1);
            this.tblLayoutGain.Controls.Add(this.label30, 7, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL70, 7, 1);
            this.tblLayoutGain.Controls.Add(this.label31, 8, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL80, 8, 1);
            this.tblLayoutGain.Controls.Add(this.label32, 9, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL90, 9, 1);
            this.tblLayoutGain.Controls.Add(this.label33, 10, 0);
            this.tblLayoutGain.Controls.Add(this.txtGAIN_VAL100, 10, 1);
            this.tblLayoutGain.ColumnCount = 11;
            this.tblLayoutGain.Location = new System.Drawing.Point(8, 56);
            this.tblLayoutGain.RowCount = 2;
            this.tblLayoutGain.Size = new System.Drawing.Size(696, 56);
            this.tblLayoutGain.Enabled = false;
            this.tblLayoutGain.Name = "tblLayoutGain";
            this.tblLayoutGain.TabIndex = 72;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Text = "O/P %";
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.Name = "label22";
            this.label22.TabIndex = 73;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Text = "Value";
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label23.Name = "label23";
            this.label23.TabIndex = 74;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Text = "10";
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.Name = "label24";
            this.label24.TabIndex = 75;
            // 
            // txtGAIN_VAL10
            // 
            this.txtGAIN_VAL10.Text = "0";
            this.txtGAIN_VAL10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL10.Name = "txtGAIN_VAL10";
            this.txtGAIN_VAL10.TabIndex = 76;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Text = "20";
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.Name = "label25";
            this.label25.TabIndex = 77;
            // 
            // txtGAIN_VAL20
            // 
            this.txtGAIN_VAL20.Text = "0";
            this.txtGAIN_VAL20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL20.Name = "txtGAIN_VAL20";
            this.txtGAIN_VAL20.TabIndex = 78;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Text = "30";
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label26.Name = "label26";
            this.label26.TabIndex = 79;
            // 
            // txtGAIN_VAL30
            // 
            this.txtGAIN_VAL30.Text = "0";
            this.txtGAIN_VAL30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL30.Name = "txtGAIN_VAL30";
            this.txtGAIN_VAL30.TabIndex = 80;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Text = "40";
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.Name = "label27";
            this.label27.TabIndex = 81;
            // 
            // txtGAIN_VAL40
            // 
            this.txtGAIN_VAL40.Text = "0";
            this.txtGAIN_VAL40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL40.Name = "txtGAIN_VAL40";
            this.txtGAIN_VAL40.TabIndex = 82;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Text = "50";
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label28.Name = "label28";
            this.label28.TabIndex = 83;
            // 
            // txtGAIN_VAL50
            // 
            this.txtGAIN_VAL50.Text = "0";
            this.txtGAIN_VAL50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL50.Name = "txtGAIN_VAL50";
            this.txtGAIN_VAL50.TabIndex = 84;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Text = "60";
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.Name = "label29";
            this.label29.TabIndex = 85;
            // 
            // txtGAIN_VAL60
            // 
            this.txtGAIN_VAL60.Text = "0";
            this.txtGAIN_VAL60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL60.Name = "txtGAIN_VAL60";
            this.txtGAIN_VAL60.TabIndex = 86;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Text = "70";
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label30.Name = "label30";
            this.label30.TabIndex = 87;
            // 
            // txtGAIN_VAL70
            // 
            this.txtGAIN_VAL70.Text = "0";
            this.txtGAIN_VAL70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL70.Name = "txtGAIN_VAL70";
            this.txtGAIN_VAL70.TabIndex = 88;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Text = "80";
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label31.Name = "label31";
            this.label31.TabIndex = 89;
            // 
            // txtGAIN_VAL80
            // 
            this.txtGAIN_VAL80.Text = "0";
            this.txtGAIN_VAL80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL80.Name = "txtGAIN_VAL80";
            this.txtGAIN_VAL80.TabIndex = 90;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Text = "90";
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label32.Name = "label32";
            this.label32.TabIndex = 91;
            // 
            // txtGAIN_VAL90
            // 
            this.txtGAIN_VAL90.Text = "0";
            this.txtGAIN_VAL90.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL90.Name = "txtGAIN_VAL90";
            this.txtGAIN_VAL90.TabIndex = 92;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Text = "100";
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label33.Name = "label33";
            this.label33.TabIndex = 93;
            // 
            // txtGAIN_VAL100
            // 
            this.txtGAIN_VAL100.Text = "0";
            this.txtGAIN_VAL100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGAIN_VAL100.Name = "txtGAIN_VAL100";
            this.txtGAIN_VAL100.TabIndex = 94;
            // 
            // ChkGainMV
            // 
            this.ChkGainMV.AutoSize = true;
            this.ChkGainMV.Location = new System.Drawing.Point(8, 124);
            this.ChkGainMV.Text = "MV based: gain up to each MV %";
            this.ChkGainMV.UseVisualStyleBackColor = true;
            this.ChkGainMV.Name = "ChkGainMV";
            this.ChkGainMV.TabIndex = 95;
            this.ChkGainMV.CheckedChanged += new System.EventHandler(this.ChkGainMV_CheckedChanged);
            // 
            // tblLayoutGainMV
            // 
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.09F));
            this.tblLayoutGainMV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutGainMV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblLayoutGainMV.Controls.Add(this.label34, 0, 0);
            this.tblLayoutGainMV.Controls.Add(this.label35, 0, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer1, 1, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI1, 1, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer2, 2, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI2, 2, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer3, 3, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI3, 3, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer4, 4, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI4, 4, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer5, 5, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI5, 5, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer6, 6, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI6, 6, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer7, 7, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI7, 7, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer8, 8, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI8, 8, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer9, 9, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI9, 9, 1);
            this.tblLayoutGainMV.Controls.Add(this.numericMVPer10, 10, 0);
            this.tblLayoutGainMV.Controls.Add(this.numericKI10, 10, 1);
            this.tblLayoutGainMV.ColumnCount = 11;
            this.tblLayoutGainMV.Location = new System.Drawing.Point(8, 146);
            this.tblLayoutGainMV.RowCount = 2;
            this.tblLayoutGainMV.Size = new System.Drawing.Size(696, 56);
            this.tblLayoutGainMV.Enabled = false;
            this.tblLayoutGainMV.Name = "tblLayoutGainMV";
            this.tblLayoutGainMV.TabIndex = 96;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Text = "MV %";
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label34.Name = "label34";
            this.label34.TabIndex = 97;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Text = "Gain";
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label35.Name = "label35";
            this.label35.TabIndex = 98;
            // 
            // numericMVPer1
            // 
            this.numericMVPer1.DecimalPlaces = 2;
            this.numericMVPer1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer1.Name = "numericMVPer1";
            this.numericMVPer1.TabIndex = 99;
            // 
            // numericKI1
            // 
            this.numericKI1.DecimalPlaces = 2;
            this.numericKI1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI1.Name = "numericKI1";
            this.numericKI1.TabIndex = 100;
            // 
            // numericMVPer2
            // 
            this.numericMVPer2.DecimalPlaces = 2;
            this.numericMVPer2.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer2.Name = "numericMVPer2";
            this.numericMVPer2.TabIndex = 101;
            // 
            // numericKI2
            // 
            this.numericKI2.DecimalPlaces = 2;
            this.numericKI2.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI2.Name = "numericKI2";
            this.numericKI2.TabIndex = 102;
            // 
            // numericMVPer3
            // 
            this.numericMVPer3.DecimalPlaces = 2;
            this.numericMVPer3.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer3.Name = "numericMVPer3";
            this.numericMVPer3.TabIndex = 103;
            // 
            // numericKI3
            // 
            this.numericKI3.DecimalPlaces = 2;
            this.numericKI3.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI3.Name = "numericKI3";
            this.numericKI3.TabIndex = 104;
            // 
            // numericMVPer4
            // 
            this.numericMVPer4.DecimalPlaces = 2;
            this.numericMVPer4.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer4.Name = "numericMVPer4";
            this.numericMVPer4.TabIndex = 105;
            // 
            // numericKI4
            // 
            this.numericKI4.DecimalPlaces = 2;
            this.numericKI4.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI4.Name = "numericKI4";
            this.numericKI4.TabIndex = 106;
            // 
            // numericMVPer5
            // 
            this.numericMVPer5.DecimalPlaces = 2;
            this.numericMVPer5.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer5.Name = "numericMVPer5";
            this.numericMVPer5.TabIndex = 107;
            // 
            // numericKI5
            // 
            this.numericKI5.DecimalPlaces = 2;
            this.numericKI5.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI5.Name = "numericKI5";
            this.numericKI5.TabIndex = 108;
            // 
            // numericMVPer6
            // 
            this.numericMVPer6.DecimalPlaces = 2;
            this.numericMVPer6.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer6.Name = "numericMVPer6";
            this.numericMVPer6.TabIndex = 109;
            // 
            // numericKI6
            // 
            this.numericKI6.DecimalPlaces = 2;
            this.numericKI6.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI6.Name = "numericKI6";
            this.numericKI6.TabIndex = 110;
            // 
            // numericMVPer7
            // 
            this.numericMVPer7.DecimalPlaces = 2;
            this.numericMVPer7.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer7.Name = "numericMVPer7";
            this.numericMVPer7.TabIndex = 111;
            // 
            // numericKI7
            // 
            this.numericKI7.DecimalPlaces = 2;
            this.numericKI7.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI7.Name = "numericKI7";
            this.numericKI7.TabIndex = 112;
            // 
            // numericMVPer8
            // 
            this.numericMVPer8.DecimalPlaces = 2;
            this.numericMVPer8.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer8.Name = "numericMVPer8";
            this.numericMVPer8.TabIndex = 113;
            // 
            // numericKI8
            // 
            this.numericKI8.DecimalPlaces = 2;
            this.numericKI8.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI8.Name = "numericKI8";
            this.numericKI8.TabIndex = 114;
            // 
            // numericMVPer9
            // 
            this.numericMVPer9.DecimalPlaces = 2;
            this.numericMVPer9.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer9.Name = "numericMVPer9";
            this.numericMVPer9.TabIndex = 115;
            // 
            // numericKI9
            // 
            this.numericKI9.DecimalPlaces = 2;
            this.numericKI9.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI9.Name = "numericKI9";
            this.numericKI9.TabIndex = 116;
            // 
            // numericMVPer10
            // 
            this.numericMVPer10.DecimalPlaces = 2;
            this.numericMVPer10.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericMVPer10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericMVPer10.Name = "numericMVPer10";
            this.numericMVPer10.TabIndex = 117;
            // 
            // numericKI10
            // 
            this.numericKI10.DecimalPlaces = 2;
            this.numericKI10.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericKI10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericKI10.Name = "numericKI10";
            this.numericKI10.TabIndex = 118;
            // 
            // tabPageFFD
            // 
            this.tabPageFFD.Controls.Add(this.CHKActive_FFD);
            this.tabPageFFD.Controls.Add(this.chkFF);
            this.tabPageFFD.Controls.Add(this.chkKF);
            this.tabPageFFD.Controls.Add(this.panelFFD);
            this.tabPageFFD.Location = new System.Drawing.Point(4, 22);
            this.tabPageFFD.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFFD.Size = new System.Drawing.Size(712, 374);
            this.tabPageFFD.Text = "Feed Forward";
            this.tabPageFFD.UseVisualStyleBackColor = true;
            this.tabPageFFD.Name = "tabPageFFD";
            this.tabPageFFD.TabIndex = 119;
            this.tabPageFFD.Click += new System.EventHandler(this.tabPageFFD_Click);
            // 
            // CHKActive_FFD
            // 
            this.CHKActive_FFD.AutoSize = true;
            this.CHKActive_FFD.Location = new System.Drawing.Point(8, 6);
            this.CHKActive_FFD.Text = "Active";
            this.CHKActive_FFD.UseVisualStyleBackColor = true;
            this.CHKActive_FFD.Name = "CHKActive_FFD";
            this.CHKActive_FFD.TabIndex = 120;
            this.CHKActive_FFD.CheckedChanged += new System.EventHandler(this.CHKActive_FFD_CheckedChanged);
            // 
            // chkFF
            // 
            this.chkFF.AutoSize = true;
            this.chkFF.Location = new System.Drawing.Point(120, 6);
            this.chkFF.Text = "Feed forward of CH2";
            this.chkFF.UseVisualStyleBackColor = true;
            this.chkFF.Name = "chkFF";
            this.chkFF.TabIndex = 121;
            this.chkFF.CheckedChanged += new System.EventHandler(this.chkFF_CheckedChanged);
            // 
            // chkKF
            // 
            this.chkKF.AutoSize = true;
            this.chkKF.Location = new System.Drawing.Point(290, 6);
            this.chkKF.Text = "MV dynamics of CH1";
            this.chkKF.UseVisualStyleBackColor = true;
            this.chkKF.Name = "chkKF";
            this.chkKF.TabIndex = 122;
            this.chkKF.CheckedChanged += new System.EventHandler(this.chkKF_CheckedChanged);
            // 
            // panelFFD
            // 
            this.panelFFD.Controls.Add(this.label36);
            this.panelFFD.Controls.Add(this.label37);
            this.panelFFD.Controls.Add(this.label38);
            this.panelFFD.Controls.Add(this.label39);
            this.panelFFD.Controls.Add(this.cmbFFD_Fun1);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_T1);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_Gain_K1);
            this.panelFFD.Controls.Add(this.label40);
            this.panelFFD.Controls.Add(this.cmbFFD_Fun2);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_T2);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_Gain_K2);
            this.panelFFD.Controls.Add(this.label41);
            this.panelFFD.Controls.Add(this.cmbFFD_Fun3);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_T3);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_Gain_K3);
            this.panelFFD.Controls.Add(this.label42);
            this.panelFFD.Controls.Add(this.cmbFFD_Fun4);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_T4);
            this.panelFFD.Controls.Add(this.numUpDwnFFD_Gain_K4);
            this.panelFFD.Location = new System.Drawing.Point(8, 30);
            this.panelFFD.Size = new System.Drawing.Size(520, 150);
            this.panelFFD.Enabled = false;
            this.panelFFD.Name = "panelFFD";
            this.panelFFD.TabIndex = 123;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Text = "Function";
            this.label36.Location = new System.Drawing.Point(70, 4);
            this.label36.Name = "label36";
            this.label36.TabIndex = 124;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Text = "T";
            this.label37.Location = new System.Drawing.Point(250, 4);
            this.label37.Name = "label37";
            this.label37.TabIndex = 125;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Text = "K";
            this.label38.Location = new System.Drawing.Point(360, 4);
            this.label38.Name = "label38";
            this.label38.TabIndex = 126;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Text = "Block 1";
            this.label39.Location = new System.Drawing.Point(4, 27);
            this.label39.Name = "label39";
            this.label39.TabIndex = 127;
            // 
            // cmbFFD_Fun1
            // 
            this.cmbFFD_Fun1.Items.AddRange(new object[] {
            "None",
            "Lag",
            "Integral",
            "Lead",
            "Derivative",
            "Dead time",
            "Gain"});
            this.cmbFFD_Fun1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFFD_Fun1.FormattingEnabled = true;
            this.cmbFFD_Fun1.Location = new System.Drawing.Point(70, 24);
            this.cmbFFD_Fun1.Size = new System.Drawing.Size(160, 21);
            this.cmbFFD_Fun1.Name = "cmbFFD_Fun1";
            this.cmbFFD_Fun1.TabIndex = 128;
            this.cmbFFD_Fun1.SelectedIndexChanged += new System.EventHandler(this.cmbFFD_Fun1_SelectedIndexChanged);
            // 
            // numUpDwnFFD_T1
            // 
            this.numUpDwnFFD_T1.DecimalPlaces = 2;
            this.numUpDwnFFD_T1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numUpDwnFFD_T1.Location = new System.Drawing.Point(250, 24);
            this.numUpDwnFFD_T1.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_T1.Name = "numUpDwnFFD_T1";
            this.numUpDwnFFD_T1.TabIndex = 129;
            this.numUpDwnFFD_T1.Leave += new System.EventHandler(this.numUpDwnFFD_T1_Leave);
            // 
            // numUpDwnFFD_Gain_K1
            // 
            this.numUpDwnFFD_Gain_K1.DecimalPlaces = 2;
            this.numUpDwnFFD_Gain_K1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUpDwnFFD_Gain_K1.Location = new System.Drawing.Point(360, 24);
            this.numUpDwnFFD_Gain_K1.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_Gain_K1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K1.Enabled = false;
            this.numUpDwnFFD_Gain_K1.Name = "numUpDwnFFD_Gain_K1";
            this.numUpDwnFFD_Gain_K1.TabIndex = 130;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Text = "Block 2";
            this.label40.Location = new System.Drawing.Point(4, 57);
            this.label40.Name = "label40";
            this.label40.TabIndex = 131;
            // 
            // cmbFFD_Fun2
            // 
            this.cmbFFD_Fun2.Items.AddRange(new object[] {
            "None",
            "Lag",
            "Integral",
            "Lead",
            "Derivative",
            "Dead time",
            "Gain"});
            this.cmbFFD_Fun2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFFD_Fun2.FormattingEnabled = true;
            this.cmbFFD_Fun2.Location = new System.Drawing.Point(70, 54);
            this.cmbFFD_Fun2.Size = new System.Drawing.Size(160, 21);
            this.cmbFFD_Fun2.Name = "cmbFFD_Fun2";
            this.cmbFFD_Fun2.TabIndex = 132;
            this.cmbFFD_Fun2.SelectedIndexChanged += new System.EventHandler(this.cmbFFD_Fun2_SelectedIndexChanged);
            // 
            // numUpDwnFFD_T2
            // 
            this.numUpDwnFFD_T2.DecimalPlaces = 2;
            this.numUpDwnFFD_T2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numUpDwnFFD_T2.Location = new System.Drawing.Point(250, 54);
            this.numUpDwnFFD_T2.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_T2.Name = "numUpDwnFFD_T2";
            this.numUpDwnFFD_T2.TabIndex = 133;
            this.numUpDwnFFD_T2.Leave += new System.EventHandler(this.numUpDwnFFD_T1_Leave);
            // 
            // numUpDwnFFD_Gain_K2
            // 
            this.numUpDwnFFD_Gain_K2.DecimalPlaces = 2;
            this.numUpDwnFFD_Gain_K2.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUpDwnFFD_Gain_K2.Location = new System.Drawing.Point(360, 54);
            this.numUpDwnFFD_Gain_K2.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_Gain_K2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K2.Enabled = false;
            this.numUpDwnFFD_Gain_K2.Name = "numUpDwnFFD_Gain_K2";
            this.numUpDwnFFD_Gain_K2.TabIndex = 134;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Text = "Block 3";
            this.label41.Location = new System.Drawing.Point(4, 87);
            this.label41.Name = "label41";
            this.label41.TabIndex = 135;
            // 
            // cmbFFD_Fun3
            // 
            this.cmbFFD_Fun3.Items.AddRange(new object[] {
            "None",
            "Lag",
            "Integral",
            "Lead",
            "Derivative",
            "Dead time",
            "Gain"});
            this.cmbFFD_Fun3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFFD_Fun3.FormattingEnabled = true;
            this.cmbFFD_Fun3.Location = new System.Drawing.Point(70, 84);
            this.cmbFFD_Fun3.Size = new System.Drawing.Size(160, 21);
            this.cmbFFD_Fun3.Name = "cmbFFD_Fun3";
            this.cmbFFD_Fun3.TabIndex = 136;
            this.cmbFFD_Fun3.SelectedIndexChanged += new System.EventHandler(this.cmbFFD_Fun3_SelectedIndexChanged);
            // 
            // numUpDwnFFD_T3
            // 
            this.numUpDwnFFD_T3.DecimalPlaces = 2;
            this.numUpDwnFFD_T3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numUpDwnFFD_T3.Location = new System.Drawing.Point(250, 84);
            this.numUpDwnFFD_T3.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_T3.Name = "numUpDwnFFD_T3";
            this.numUpDwnFFD_T3.TabIndex = 137;
            this.numUpDwnFFD_T3.Leave += new System.EventHandler(this.numUpDwnFFD_T1_Leave);
            // 
            // numUpDwnFFD_Gain_K3
            // 
            this.numUpDwnFFD_Gain_K3.DecimalPlaces = 2;
            this.numUpDwnFFD_Gain_K3.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K3.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUpDwnFFD_Gain_K3.Location = new System.Drawing.Point(360, 84);
            this.numUpDwnFFD_Gain_K3.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_Gain_K3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K3.Enabled = false;
            this.numUpDwnFFD_Gain_K3.Name = "numUpDwnFFD_Gain_K3";
            this.numUpDwnFFD_Gain_K3.TabIndex = 138;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Text = "Block 4";
            this.label42.Location = new System.Drawing.Point(4, 117);
            this.label42.Name = "label42";
            this.label42.TabIndex = 139;
            // 
            // cmbFFD_Fun4
            // 
            this.cmbFFD_Fun4.Items.AddRange(new object[] {
            "None",
            "Lag",
            "Integral",
            "Lead",
            "Derivative",
            "Dead time",
            "Gain"});
            this.cmbFFD_Fun4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFFD_Fun4.FormattingEnabled = true;
            this.cmbFFD_Fun4.Location = new System.Drawing.Point(70, 114);
            this.cmbFFD_Fun4.Size = new System.Drawing.Size(160, 21);
            this.cmbFFD_Fun4.Name = "cmbFFD_Fun4";
            this.cmbFFD_Fun4.TabIndex = 140;
            this.cmbFFD_Fun4.SelectedIndexChanged += new System.EventHandler(this.cmbFFD_Fun4_SelectedIndexChanged);
            // 
            // numUpDwnFFD_T4
            // 
            this.numUpDwnFFD_T4.DecimalPlaces = 2;
            this.numUpDwnFFD_T4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numUpDwnFFD_T4.Location = new System.Drawing.Point(250, 114);
            this.numUpDwnFFD_T4.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_T4.Name = "numUpDwnFFD_T4";
            this.numUpDwnFFD_T4.TabIndex = 141;
            this.numUpDwnFFD_T4.Leave += new System.EventHandler(this.numUpDwnFFD_T1_Leave);
            // 
            // numUpDwnFFD_Gain_K4
            // 
            this.numUpDwnFFD_Gain_K4.DecimalPlaces = 2;
            this.numUpDwnFFD_Gain_K4.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K4.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numUpDwnFFD_Gain_K4.Location = new System.Drawing.Point(360, 114);
            this.numUpDwnFFD_Gain_K4.Size = new System.Drawing.Size(90, 20);
            this.numUpDwnFFD_Gain_K4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDwnFFD_Gain_K4.Enabled = false;
            this.numUpDwnFFD_Gain_K4.Name = "numUpDwnFFD_Gain_K4";
            this.numUpDwnFFD_Gain_K4.TabIndex = 142;
            // 
            // tabPageMVAlarm
            // 
            this.tabPageMVAlarm.Controls.Add(this.CHKActive_MVALARM);
            this.tabPageMVAlarm.Controls.Add(this.panelMV);
            this.tabPageMVAlarm.Location = new System.Drawing.Point(4, 22);
            this.tabPageMVAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMVAlarm.Size = new System.Drawing.Size(712, 374);
            this.tabPageMVAlarm.Text = "MV Alarm";
            this.tabPageMVAlarm.UseVisualStyleBackColor = true;
            this.tabPageMVAlarm.Name = "tabPageMVAlarm";
            this.tabPageMVAlarm.TabIndex = 143;
            // 
            // CHKActive_MVALARM
            // 
            this.CHKActive_MVALARM.AutoSize = true;
            this.CHKActive_MVALARM.Location = new System.Drawing.Point(8, 6);
            this.CHKActive_MVALARM.Text = "Active";
            this.CHKActive_MVALARM.UseVisualStyleBackColor = true;
            this.CHKActive_MVALARM.Name = "CHKActive_MVALARM";
            this.CHKActive_MVALARM.TabIndex = 144;
            this.CHKActive_MVALARM.CheckedChanged += new System.EventHandler(this.CHKActive_MVALARM_CheckedChanged);
            // 
            // panelMV
            // 
            this.panelMV.Controls.Add(this.label43);
            this.panelMV.Controls.Add(this.txtMVALARMLOW_Lmt);
            this.panelMV.Controls.Add(this.label44);
            this.panelMV.Controls.Add(this.txtMVALARMUP_Lmt);
            this.panelMV.Location = new System.Drawing.Point(8, 30);
            this.panelMV.Size = new System.Drawing.Size(300, 70);
            this.panelMV.Enabled = false;
            this.panelMV.Name = "panelMV";
            this.panelMV.TabIndex = 145;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Text = "MV lower limit";
            this.label43.Location = new System.Drawing.Point(4, 10);
            this.label43.Name = "label43";
            this.label43.TabIndex = 146;
            // 
            // txtMVALARMLOW_Lmt
            // 
            this.txtMVALARMLOW_Lmt.Text = "0";
            this.txtMVALARMLOW_Lmt.Location = new System.Drawing.Point(120, 7);
            this.txtMVALARMLOW_Lmt.Size = new System.Drawing.Size(80, 20);
            this.txtMVALARMLOW_Lmt.Name = "txtMVALARMLOW_Lmt";
            this.txtMVALARMLOW_Lmt.TabIndex = 147;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Text = "MV upper limit";
            this.label44.Location = new System.Drawing.Point(4, 40);
            this.label44.Name = "label44";
            this.label44.TabIndex = 148;
            // 
            // txtMVALARMUP_Lmt
            // 
            this.txtMVALARMUP_Lmt.Text = "0";
            this.txtMVALARMUP_Lmt.Location = new System.Drawing.Point(120, 37);
            this.txtMVALARMUP_Lmt.Size = new System.Drawing.Size(80, 20);
            this.txtMVALARMUP_Lmt.Name = "txtMVALARMUP_Lmt";
            this.txtMVALARMUP_Lmt.TabIndex = 149;
            // 
            // tabPageSplit
            // 
            this.tabPageSplit.Controls.Add(this.CHKActive_Split);
            this.tabPageSplit.Controls.Add(this.ChkBoxMvth);
            this.tabPageSplit.Controls.Add(this.ChkBoxError);
            this.tabPageSplit.Controls.Add(this.tableLayoutSplit);
            this.tabPageSplit.Controls.Add(this.tableLayoutSplitErr);
            this.tabPageSplit.Location = new System.Drawing.Point(4, 22);
            this.tabPageSplit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSplit.Size = new System.Drawing.Size(712, 374);
            this.tabPageSplit.Text = "Split Range";
            this.tabPageSplit.UseVisualStyleBackColor = true;
            this.tabPageSplit.Name = "tabPageSplit";
            this.tabPageSplit.TabIndex = 150;
            // 
            // CHKActive_Split
            // 
            this.CHKActive_Split.AutoSize = true;
            this.CHKActive_Split.Location = new System.Drawing.Point(8, 6);
            this.CHKActive_Split.Text = "Active";
            this.CHKActive_Split.UseVisualStyleBackColor = true;
            this.CHKActive_Split.Name = "CHKActive_Split";
            this.CHKActive_Split.TabIndex = 151;
            this.CHKActive_Split.CheckedChanged += new System.EventHandler(this.CHKActive_Split_CheckedChanged);
            // 
            // ChkBoxMvth
            // 
            this.ChkBoxMvth.AutoSize = true;
            this.ChkBoxMvth.Location = new System.Drawing.Point(8, 34);
            this.ChkBoxMvth.Text = "MV threshold";
            this.ChkBoxMvth.UseVisualStyleBackColor = true;
            this.ChkBoxMvth.Checked = true;
            this.ChkBoxMvth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkBoxMvth.Name = "ChkBoxMvth";
            this.ChkBoxMvth.TabIndex = 152;
            this.ChkBoxMvth.CheckedChanged += new System.EventHandler(this.ChkBoxMvth_CheckedChanged);
            // 
            // ChkBoxError
            // 
            this.ChkBoxError.AutoSize = true;
            this.ChkBoxError.Location = new System.Drawing.Point(360, 34);
            this.ChkBoxError.Text = "Error band";
            this.ChkBoxError.UseVisualStyleBackColor = true;
            this.ChkBoxError.Name = "ChkBoxError";
            this.ChkBoxError.TabIndex = 153;
            this.ChkBoxError.CheckedChanged += new System.EventHandler(this.ChkBoxError_CheckedChanged);
            // 
            // tableLayoutSplit
            // 
            this.tableLayoutSplit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutSplit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutSplit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplit.Controls.Add(this.label45, 0, 0);
            this.tableLayoutSplit.Controls.Add(this.txtSplitMVthLow, 1, 0);
            this.tableLayoutSplit.Controls.Add(this.label46, 0, 1);
            this.tableLayoutSplit.Controls.Add(this.label47, 1, 1);
            this.tableLayoutSplit.Controls.Add(this.label48, 2, 1);
            this.tableLayoutSplit.Controls.Add(this.label49, 0, 2);
            this.tableLayoutSplit.Controls.Add(this.cmbDefUN1, 1, 2);
            this.tableLayoutSplit.Controls.Add(this.cmbDefUN2, 2, 2);
            this.tableLayoutSplit.Controls.Add(this.label50, 0, 3);
            this.tableLayoutSplit.Controls.Add(this.txtUN1LowLimit, 1, 3);
            this.tableLayoutSplit.Controls.Add(this.txtUN2LowLimit, 2, 3);
            this.tableLayoutSplit.Controls.Add(this.label51, 0, 4);
            this.tableLayoutSplit.Controls.Add(this.txtUN1UpLimit, 1, 4);
            this.tableLayoutSplit.Controls.Add(this.txtUN2UpLimit, 2, 4);
            this.tableLayoutSplit.Controls.Add(this.label52, 0, 5);
            this.tableLayoutSplit.Controls.Add(this.cmbUN1Action, 1, 5);
            this.tableLayoutSplit.Controls.Add(this.cmbUN2Action, 2, 5);
            this.tableLayoutSplit.Controls.Add(this.label53, 0, 6);
            this.tableLayoutSplit.Controls.Add(this.cmbUN1Condition, 1, 6);
            this.tableLayoutSplit.Controls.Add(this.cmbUN2Condition, 2, 6);
            this.tableLayoutSplit.ColumnCount = 3;
            this.tableLayoutSplit.Location = new System.Drawing.Point(8, 56);
            this.tableLayoutSplit.RowCount = 7;
            this.tableLayoutSplit.Size = new System.Drawing.Size(340, 190);
            this.tableLayoutSplit.Enabled = false;
            this.tableLayoutSplit.Name = "tableLayoutSplit";
            this.tableLayoutSplit.TabIndex = 154;
            this.tableLayoutSplit.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // tableLayoutSplitErr
            // 
            this.tableLayoutSplitErr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutSplitErr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutSplitErr.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutSplitErr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplitErr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplitErr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplitErr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplitErr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplitErr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplitErr.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutSplitErr.Controls.Add(this.uctlSplitErrband1, 0, 0);
            this.tableLayoutSplitErr.SetColumnSpan(this.uctlSplitErrband1, 3);
            this.tableLayoutSplitErr.Controls.Add(this.label54, 0, 1);
            this.tableLayoutSplitErr.Controls.Add(this.label55, 1, 1);
            this.tableLayoutSplitErr.Controls.Add(this.label56, 2, 1);
            this.tableLayoutSplitErr.Controls.Add(this.label57, 0, 2);
            this.tableLayoutSplitErr.Controls.Add(this.cmbDefUN1err, 1, 2);
            this.tableLayoutSplitErr.Controls.Add(this.cmbDefUN2err, 2, 2);
            this.tableLayoutSplitErr.Controls.Add(this.label58, 0, 3);
            this.tableLayoutSplitErr.Controls.Add(this.txtUN1LowLimiterr, 1, 3);
            this.tableLayoutSplitErr.Controls.Add(this.txtUN2LowLimiterr, 2, 3);
            this.tableLayoutSplitErr.Controls.Add(this.label59, 0, 4);
            this.tableLayoutSplitErr.Controls.Add(this.txtUN1UpLimiterr, 1, 4);
            this.tableLayoutSplitErr.Controls.Add(this.txtUN2UpLimiterr, 2, 4);
            this.tableLayoutSplitErr.Controls.Add(this.label60, 0, 5);
            this.tableLayoutSplitErr.Controls.Add(this.cmbUN1Actionerr, 1, 5);
            this.tableLayoutSplitErr.Controls.Add(this.cmbUN2Actionerr, 2, 5);
            this.tableLayoutSplitErr.Controls.Add(this.label61, 0, 6);
            this.tableLayoutSplitErr.Controls.Add(this.cmbUN1Conditionerr, 1, 6);
            this.tableLayoutSplitErr.Controls.Add(this.cmbUN2Conditionerr, 2, 6);
            this.tableLayoutSplitErr.ColumnCount = 3;
            this.tableLayoutSplitErr.Location = new System.Drawing.Point(360, 56);
            this.tableLayoutSplitErr.RowCount = 7;
            this.tableLayoutSplitErr.Size = new System.Drawing.Size(340, 190);
            this.tableLayoutSplitErr.Enabled = false;
            this.tableLayoutSplitErr.Name = "tableLayoutSplitErr";
            this.tableLayoutSplitErr.TabIndex = 155;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Text = "MV threshold";
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label45.Name = "label45";
            this.label45.TabIndex = 156;
            // 
            // txtSplitMVthLow
            // 
            this.txtSplitMVthLow.Text = "0";
            this.txtSplitMVthLow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSplitMVthLow.Name = "txtSplitMVthLow";
            this.txtSplitMVthLow.TabIndex = 157;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Text = "";
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label46.Name = "label46";
            this.label46.TabIndex = 158;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Text = "UN1 (DAC1)";
            this.label47.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label47.Name = "label47";
            this.label47.TabIndex = 159;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Text = "UN2 (DAC2)";
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label48.Name = "label48";
            this.label48.TabIndex = 160;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Text = "Default O/P";
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label49.Name = "label49";
            this.label49.TabIndex = 161;
            // 
            // cmbDefUN1
            // 
            this.cmbDefUN1.Items.AddRange(new object[] {
            "0",
            "50",
            "100"});
            this.cmbDefUN1.FormattingEnabled = true;
            this.cmbDefUN1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDefUN1.Text = "0";
            this.cmbDefUN1.Name = "cmbDefUN1";
            this.cmbDefUN1.TabIndex = 162;
            // 
            // cmbDefUN2
            // 
            this.cmbDefUN2.Items.AddRange(new object[] {
            "0",
            "50",
            "100"});
            this.cmbDefUN2.FormattingEnabled = true;
            this.cmbDefUN2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDefUN2.Text = "0";
            this.cmbDefUN2.Name = "cmbDefUN2";
            this.cmbDefUN2.TabIndex = 163;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Text = "O/P lower limit";
            this.label50.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label50.Name = "label50";
            this.label50.TabIndex = 164;
            // 
            // txtUN1LowLimit
            // 
            this.txtUN1LowLimit.Text = "0";
            this.txtUN1LowLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN1LowLimit.Name = "txtUN1LowLimit";
            this.txtUN1LowLimit.TabIndex = 165;
            // 
            // txtUN2LowLimit
            // 
            this.txtUN2LowLimit.Text = "0";
            this.txtUN2LowLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN2LowLimit.Name = "txtUN2LowLimit";
            this.txtUN2LowLimit.TabIndex = 166;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Text = "O/P upper limit";
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label51.Name = "label51";
            this.label51.TabIndex = 167;
            // 
            // txtUN1UpLimit
            // 
            this.txtUN1UpLimit.Text = "0";
            this.txtUN1UpLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN1UpLimit.Name = "txtUN1UpLimit";
            this.txtUN1UpLimit.TabIndex = 168;
            // 
            // txtUN2UpLimit
            // 
            this.txtUN2UpLimit.Text = "0";
            this.txtUN2UpLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN2UpLimit.Name = "txtUN2UpLimit";
            this.txtUN2UpLimit.TabIndex = 169;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Text = "Action";
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label52.Name = "label52";
            this.label52.TabIndex = 170;
            // 
            // cmbUN1Action
            // 
            this.cmbUN1Action.Items.AddRange(new object[] {
            "Reverse",
            "Forword"});
            this.cmbUN1Action.FormattingEnabled = true;
            this.cmbUN1Action.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN1Action.Text = "Reverse";
            this.cmbUN1Action.Name = "cmbUN1Action";
            this.cmbUN1Action.TabIndex = 171;
            // 
            // cmbUN2Action
            // 
            this.cmbUN2Action.Items.AddRange(new object[] {
            "Reverse",
            "Forword"});
            this.cmbUN2Action.FormattingEnabled = true;
            this.cmbUN2Action.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN2Action.Text = "Reverse";
            this.cmbUN2Action.Name = "cmbUN2Action";
            this.cmbUN2Action.TabIndex = 172;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Text = "Condition";
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label53.Name = "label53";
            this.label53.TabIndex = 173;
            // 
            // cmbUN1Condition
            // 
            this.cmbUN1Condition.Items.AddRange(new object[] {
            "<",
            "<=",
            ">",
            ">="});
            this.cmbUN1Condition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUN1Condition.FormattingEnabled = true;
            this.cmbUN1Condition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN1Condition.Name = "cmbUN1Condition";
            this.cmbUN1Condition.TabIndex = 174;
            // 
            // cmbUN2Condition
            // 
            this.cmbUN2Condition.Items.AddRange(new object[] {
            "<",
            "<=",
            ">",
            ">="});
            this.cmbUN2Condition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUN2Condition.FormattingEnabled = true;
            this.cmbUN2Condition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN2Condition.Name = "cmbUN2Condition";
            this.cmbUN2Condition.TabIndex = 175;
            // 
            // uctlSplitErrband1
            // 
            this.uctlSplitErrband1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctlSplitErrband1.Margin = new System.Windows.Forms.Padding(0);
            this.uctlSplitErrband1.Name = "uctlSplitErrband1";
            this.uctlSplitErrband1.TabIndex = 176;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Text = "";
            this.label54.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label54.Name = "label54";
            this.label54.TabIndex = 177;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Text = "UN1 (DAC1)";
            this.label55.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label55.Name = "label55";
            this.label55.TabIndex = 178;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Text = "UN2 (DAC2)";
            this.label56.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label56.Name = "label56";
            this.label56.TabIndex = 179;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Text = "Default O/P";
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label57.Name = "label57";
            this.label57.TabIndex = 180;
            // 
            // cmbDefUN1err
            // 
            this.cmbDefUN1err.Items.AddRange(new object[] {
            "0",
            "50",
            "100"});
            this.cmbDefUN1err.FormattingEnabled = true;
            this.cmbDefUN1err.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDefUN1err.Text = "0";
            this.cmbDefUN1err.Name = "cmbDefUN1err";
            this.cmbDefUN1err.TabIndex = 181;
            // 
            // cmbDefUN2err
            // 
            this.cmbDefUN2err.Items.AddRange(new object[] {
            "0",
            "50",
            "100"});
            this.cmbDefUN2err.FormattingEnabled = true;
            this.cmbDefUN2err.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDefUN2err.Text = "0";
            this.cmbDefUN2err.Name = "cmbDefUN2err";
            this.cmbDefUN2err.TabIndex = 182;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Text = "O/P lower limit";
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label58.Name = "label58";
            this.label58.TabIndex = 183;
            // 
            // txtUN1LowLimiterr
            // 
            this.txtUN1LowLimiterr.Text = "0";
            this.txtUN1LowLimiterr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN1LowLimiterr.Name = "txtUN1LowLimiterr";
            this.txtUN1LowLimiterr.TabIndex = 184;
            // 
            // txtUN2LowLimiterr
            // 
            this.txtUN2LowLimiterr.Text = "0";
            this.txtUN2LowLimiterr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN2LowLimiterr.Name = "txtUN2LowLimiterr";
            this.txtUN2LowLimiterr.TabIndex = 185;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Text = "O/P upper limit";
            this.label59.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label59.Name = "label59";
            this.label59.TabIndex = 186;
            // 
            // txtUN1UpLimiterr
            // 
            this.txtUN1UpLimiterr.Text = "0";
            this.txtUN1UpLimiterr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN1UpLimiterr.Name = "txtUN1UpLimiterr";
            this.txtUN1UpLimiterr.TabIndex = 187;
            // 
            // txtUN2UpLimiterr
            // 
            this.txtUN2UpLimiterr.Text = "0";
            this.txtUN2UpLimiterr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUN2UpLimiterr.Name = "txtUN2UpLimiterr";
            this.txtUN2UpLimiterr.TabIndex = 188;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Text = "Action";
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label60.Name = "label60";
            this.label60.TabIndex = 189;
            // 
            // cmbUN1Actionerr
            // 
            this.cmbUN1Actionerr.Items.AddRange(new object[] {
            "Reverse",
            "Forword"});
            this.cmbUN1Actionerr.FormattingEnabled = true;
            this.cmbUN1Actionerr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN1Actionerr.Text = "Reverse";
            this.cmbUN1Actionerr.Name = "cmbUN1Actionerr";
            this.cmbUN1Actionerr.TabIndex = 190;
            // 
            // cmbUN2Actionerr
            // 
            this.cmbUN2Actionerr.Items.AddRange(new object[] {
            "Reverse",
            "Forword"});
            this.cmbUN2Actionerr.FormattingEnabled = true;
            this.cmbUN2Actionerr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN2Actionerr.Text = "Reverse";
            this.cmbUN2Actionerr.Name = "cmbUN2Actionerr";
            this.cmbUN2Actionerr.TabIndex = 191;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Text = "Condition";
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label61.Name = "label61";
            this.label61.TabIndex = 192;
            // 
            // cmbUN1Conditionerr
            // 
            this.cmbUN1Conditionerr.Items.AddRange(new object[] {
            "<",
            "<=",
            ">",
            ">="});
            this.cmbUN1Conditionerr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUN1Conditionerr.FormattingEnabled = true;
            this.cmbUN1Conditionerr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN1Conditionerr.Name = "cmbUN1Conditionerr";
            this.cmbUN1Conditionerr.TabIndex = 193;
            // 
            // cmbUN2Conditionerr
            // 
            this.cmbUN2Conditionerr.Items.AddRange(new object[] {
            "<",
            "<=",
            ">",
            ">="});
            this.cmbUN2Conditionerr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUN2Conditionerr.FormattingEnabled = true;
            this.cmbUN2Conditionerr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUN2Conditionerr.Name = "cmbUN2Conditionerr";
            this.cmbUN2Conditionerr.TabIndex = 194;
            // 
            // tabPageIP
            // 
            this.tabPageIP.Controls.Add(this.chkIPmode);
            this.tabPageIP.Controls.Add(this.lblIPMsg);
            this.tabPageIP.Controls.Add(this.label62);
            this.tabPageIP.Controls.Add(this.txtIPerrBand);
            this.tabPageIP.Controls.Add(this.label63);
            this.tabPageIP.Controls.Add(this.inputSourceIP);
            this.tabPageIP.Location = new System.Drawing.Point(4, 22);
            this.tabPageIP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageIP.Size = new System.Drawing.Size(712, 374);
            this.tabPageIP.Text = "Interlock";
            this.tabPageIP.UseVisualStyleBackColor = true;
            this.tabPageIP.Name = "tabPageIP";
            this.tabPageIP.TabIndex = 195;
            // 
            // chkIPmode
            // 
            this.chkIPmode.AutoSize = true;
            this.chkIPmode.Location = new System.Drawing.Point(8, 6);
            this.chkIPmode.Text = "Active";
            this.chkIPmode.UseVisualStyleBackColor = true;
            this.chkIPmode.Name = "chkIPmode";
            this.chkIPmode.TabIndex = 196;
            this.chkIPmode.CheckedChanged += new System.EventHandler(this.chkIPmode_CheckedChanged);
            // 
            // lblIPMsg
            // 
            this.lblIPMsg.AutoSize = true;
            this.lblIPMsg.Location = new System.Drawing.Point(8, 34);
            this.lblIPMsg.Text = "While MV is outside SP \u00b1 band, the output follows the source below.";
            this.lblIPMsg.Visible = false;
            this.lblIPMsg.Name = "lblIPMsg";
            this.lblIPMsg.TabIndex = 197;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Text = "Band (% of SP)";
            this.label62.Location = new System.Drawing.Point(8, 64);
            this.label62.Name = "label62";
            this.label62.TabIndex = 198;
            // 
            // txtIPerrBand
            // 
            this.txtIPerrBand.Text = "0";
            this.txtIPerrBand.Location = new System.Drawing.Point(120, 61);
            this.txtIPerrBand.Size = new System.Drawing.Size(80, 20);
            this.txtIPerrBand.Enabled = false;
            this.txtIPerrBand.Name = "txtIPerrBand";
            this.txtIPerrBand.TabIndex = 199;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Text = "Output source";
            this.label63.Location = new System.Drawing.Point(8, 96);
            this.label63.Name = "label63";
            this.label63.TabIndex = 200;
            // 
            // inputSourceIP
            // 
            this.inputSourceIP.Enabled = false;
            this.inputSourceIP.Location = new System.Drawing.Point(120, 92);
            this.inputSourceIP.Size = new System.Drawing.Size(180, 38);
            this.inputSourceIP.Name = "inputSourceIP";
            this.inputSourceIP.TabIndex = 201;
            this.inputSourceIP.Load += new System.EventHandler(this.inputSourceIP_Load);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(540, 548);
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 202;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(631, 548);
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 203;
            this.btnCancel.Click += new System.EventHandler(this.buttbtnCancel_Click);
            // 
            // Frmconfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(724, 582);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabCtl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmconfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PID Controller Settings";
            this.Load += new System.EventHandler(this.Frmconfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMVPer10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKI10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_T4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnFFD_Gain_K4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabCtl.ResumeLayout(false);
            this.tabPageSelective.ResumeLayout(false);
            this.tabPageSelective.PerformLayout();
            this.tblLayoutSelective.ResumeLayout(false);
            this.tblLayoutSelective.PerformLayout();
            this.tabPageONOFF.ResumeLayout(false);
            this.tabPageONOFF.PerformLayout();
            this.panelONOFf.ResumeLayout(false);
            this.panelONOFf.PerformLayout();
            this.tabPageGain.ResumeLayout(false);
            this.tabPageGain.PerformLayout();
            this.tblLayoutGain.ResumeLayout(false);
            this.tblLayoutGain.PerformLayout();
            this.tblLayoutGainMV.ResumeLayout(false);
            this.tblLayoutGainMV.PerformLayout();
            this.tabPageFFD.ResumeLayout(false);
            this.tabPageFFD.PerformLayout();
            this.panelFFD.ResumeLayout(false);
            this.panelFFD.PerformLayout();
            this.tabPageMVAlarm.ResumeLayout(false);
            this.tabPageMVAlarm.PerformLayout();
            this.panelMV.ResumeLayout(false);
            this.panelMV.PerformLayout();
            this.tabPageSplit.ResumeLayout(false);
            this.tabPageSplit.PerformLayout();
            this.tableLayoutSplit.ResumeLayout(false);
            this.tableLayoutSplit.PerformLayout();
            this.tableLayoutSplitErr.ResumeLayout(false);
            this.tableLayoutSplitErr.PerformLayout();
            this.tabPageIP.ResumeLayout(false);
            this.tabPageIP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Pid_IO_Parameters.InputSource inputSourceMV;
        private System.Windows.Forms.Label label2;
        private Pid_IO_Parameters.InputSource inputSourceSP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numUpDwnRatio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CmbDAC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkSqrtCH0;
        private System.Windows.Forms.CheckBox chkSqrtCH1;
        private System.Windows.Forms.CheckBox chkSqrtCH2;
        private System.Windows.Forms.CheckBox chkSqrtCH3;
        private System.Windows.Forms.CheckBox chkSqrtCH4;
        private System.Windows.Forms.CheckBox chkSqrtCH5;
        private System.Windows.Forms.CheckBox chkSqrtCH6;
        private System.Windows.Forms.CheckBox chkSqrtCH7;
        private System.Windows.Forms.TabControl tabCtl;
        private System.Windows.Forms.TabPage tabPageSelective;
        private System.Windows.Forms.CheckBox CHKActive_Selective;
        private System.Windows.Forms.CheckBox CHKSLECTIVE_SP;
        private System.Windows.Forms.CheckBox CHKSLECTIVE_ACTON;
        private System.Windows.Forms.TableLayoutPanel tblLayoutSelective;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbSelectiveMV_LOWER;
        private System.Windows.Forms.ComboBox cmbSelectiveMV_UP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbSelectiveLOW_LMTYPE;
        private System.Windows.Forms.ComboBox cmbSelectiveUP_LMTYPE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSelectiveLOW_LMPercent;
        private System.Windows.Forms.TextBox txtSelectiveUP_LMPercent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSelectiveLOW_SP;
        private System.Windows.Forms.TextBox txtSelectiveUP_SP;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSelectiveLOW_PB;
        private System.Windows.Forms.TextBox txtSelectiveUP_PB;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSelectiveLoq_Ti;
        private System.Windows.Forms.TextBox txtSelectiveUP_Ti;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSelectiveLOW_Td;
        private System.Windows.Forms.TextBox txtSelectiveUP_Td;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSelectiveLOW_Kd;
        private System.Windows.Forms.TextBox txtSelectiveUP_Kd;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSelectiveLow_Ts;
        private System.Windows.Forms.TextBox txtSelectiveUP_Ts;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtSelectiveLOWERLOW_OPLM;
        private System.Windows.Forms.TextBox txtSelectiveLOWERUP_OPLM;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtSelectiveUPPERLOW_OPLM;
        private System.Windows.Forms.TextBox txtSelectiveUPPERUP_OPLM;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox CmbSelectiveLOW_ACTION;
        private System.Windows.Forms.ComboBox CmbSelectiveUP_ACTION;
        private System.Windows.Forms.TabPage tabPageONOFF;
        private System.Windows.Forms.CheckBox CHKActive_ONOFF;
        private System.Windows.Forms.Panel panelONOFf;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtONOFF_Errband;
        private System.Windows.Forms.TabPage tabPageGain;
        private System.Windows.Forms.CheckBox CHKActive_GAIN;
        private System.Windows.Forms.CheckBox chkGainUN;
        private System.Windows.Forms.TableLayoutPanel tblLayoutGain;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtGAIN_VAL10;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtGAIN_VAL20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtGAIN_VAL30;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtGAIN_VAL40;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtGAIN_VAL50;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtGAIN_VAL60;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtGAIN_VAL70;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtGAIN_VAL80;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtGAIN_VAL90;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtGAIN_VAL100;
        private System.Windows.Forms.CheckBox ChkGainMV;
        private System.Windows.Forms.TableLayoutPanel tblLayoutGainMV;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown numericMVPer1;
        private System.Windows.Forms.NumericUpDown numericKI1;
        private System.Windows.Forms.NumericUpDown numericMVPer2;
        private System.Windows.Forms.NumericUpDown numericKI2;
        private System.Windows.Forms.NumericUpDown numericMVPer3;
        private System.Windows.Forms.NumericUpDown numericKI3;
        private System.Windows.Forms.NumericUpDown numericMVPer4;
        private System.Windows.Forms.NumericUpDown numericKI4;
        private System.Windows.Forms.NumericUpDown numericMVPer5;
        private System.Windows.Forms.NumericUpDown numericKI5;
        private System.Windows.Forms.NumericUpDown numericMVPer6;
        private System.Windows.Forms.NumericUpDown numericKI6;
        private System.Windows.Forms.NumericUpDown numericMVPer7;
        private System.Windows.Forms.NumericUpDown numericKI7;
        private System.Windows.Forms.NumericUpDown numericMVPer8;
        private System.Windows.Forms.NumericUpDown numericKI8;
        private System.Windows.Forms.NumericUpDown numericMVPer9;
        private System.Windows.Forms.NumericUpDown numericKI9;
        private System.Windows.Forms.NumericUpDown numericMVPer10;
        private System.Windows.Forms.NumericUpDown numericKI10;
        private System.Windows.Forms.TabPage tabPageFFD;
        private System.Windows.Forms.CheckBox CHKActive_FFD;
        private System.Windows.Forms.CheckBox chkFF;
        private System.Windows.Forms.CheckBox chkKF;
        private System.Windows.Forms.Panel panelFFD;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cmbFFD_Fun1;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_T1;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_Gain_K1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbFFD_Fun2;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_T2;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_Gain_K2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cmbFFD_Fun3;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_T3;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_Gain_K3;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cmbFFD_Fun4;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_T4;
        private System.Windows.Forms.NumericUpDown numUpDwnFFD_Gain_K4;
        private System.Windows.Forms.TabPage tabPageMVAlarm;
        private System.Windows.Forms.CheckBox CHKActive_MVALARM;
        private System.Windows.Forms.Panel panelMV;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtMVALARMLOW_Lmt;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtMVALARMUP_Lmt;
        private System.Windows.Forms.TabPage tabPageSplit;
        private System.Windows.Forms.CheckBox CHKActive_Split;
        private System.Windows.Forms.CheckBox ChkBoxMvth;
        private System.Windows.Forms.CheckBox ChkBoxError;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSplit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSplitErr;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtSplitMVthLow;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cmbDefUN1;
        private System.Windows.Forms.ComboBox cmbDefUN2;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtUN1LowLimit;
        private System.Windows.Forms.TextBox txtUN2LowLimit;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtUN1UpLimit;
        private System.Windows.Forms.TextBox txtUN2UpLimit;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cmbUN1Action;
        private System.Windows.Forms.ComboBox cmbUN2Action;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cmbUN1Condition;
        private System.Windows.Forms.ComboBox cmbUN2Condition;
        private uctlSplitErrband uctlSplitErrband1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cmbDefUN1err;
        private System.Windows.Forms.ComboBox cmbDefUN2err;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtUN1LowLimiterr;
        private System.Windows.Forms.TextBox txtUN2LowLimiterr;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtUN1UpLimiterr;
        private System.Windows.Forms.TextBox txtUN2UpLimiterr;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cmbUN1Actionerr;
        private System.Windows.Forms.ComboBox cmbUN2Actionerr;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox cmbUN1Conditionerr;
        private System.Windows.Forms.ComboBox cmbUN2Conditionerr;
        private System.Windows.Forms.TabPage tabPageIP;
        private System.Windows.Forms.CheckBox chkIPmode;
        private System.Windows.Forms.Label lblIPMsg;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtIPerrBand;
        private System.Windows.Forms.Label label63;
        private Pid_IO_Parameters.InputSource inputSourceIP;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
