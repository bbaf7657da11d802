namespace FuzzyControl
{
    partial class FrmFuzy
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFuzy));
            this.panelDisply = new System.Windows.Forms.Panel();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bntdetails = new System.Windows.Forms.Button();
            this.panelCtls = new System.Windows.Forms.Panel();
            this.buttonSaveSettings = new System.Windows.Forms.Button();
            this.buttonLoadsetting = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.cmboAction = new System.Windows.Forms.ComboBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.numUpDwnTs = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnOPHi = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnOPLow = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnRn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDnumUpDwnMvdz = new System.Windows.Forms.NumericUpDown();
            this.numUpDwnEz = new System.Windows.Forms.NumericUpDown();
            this.labelAction = new System.Windows.Forms.Label();
            this.labelOpHi = new System.Windows.Forms.Label();
            this.labelOplow = new System.Windows.Forms.Label();
            this.labelRn = new System.Windows.Forms.Label();
            this.labelPB = new System.Windows.Forms.Label();
            this.labelTd = new System.Windows.Forms.Label();
            this.labelTs = new System.Windows.Forms.Label();
            this.PicBoxDetails = new System.Windows.Forms.PictureBox();
            this.lblPidName = new System.Windows.Forms.Label();
            this.btnToggle = new System.Windows.Forms.Button();
            this.panelDisply.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelCtls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnTs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnOPHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnOPLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnRn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDnumUpDwnMvdz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnEz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDisply
            // 
            this.panelDisply.BackColor = System.Drawing.Color.MidnightBlue;
            this.panelDisply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDisply.BackgroundImage")));
            this.panelDisply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelDisply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDisply.Controls.Add(this.zg1);
            this.panelDisply.Location = new System.Drawing.Point(15, 26);
            this.panelDisply.Name = "panelDisply";
            this.panelDisply.Size = new System.Drawing.Size(813, 145);
            this.panelDisply.TabIndex = 0;
            this.panelDisply.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // zg1
            // 
            this.zg1.BackColor = System.Drawing.Color.Transparent;
            this.zg1.Location = new System.Drawing.Point(603, 0);
            this.zg1.Name = "zg1";
            this.zg1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zg1.ScrollGrace = 0;
            this.zg1.ScrollMaxX = 0;
            this.zg1.ScrollMaxY = 0;
            this.zg1.ScrollMaxY2 = 0;
            this.zg1.ScrollMinX = 0;
            this.zg1.ScrollMinY = 0;
            this.zg1.ScrollMinY2 = 0;
            this.zg1.Size = new System.Drawing.Size(204, 144);
            this.zg1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.bntdetails);
            this.panel2.Controls.Add(this.panelCtls);
            this.panel2.Controls.Add(this.PicBoxDetails);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 172);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(842, 377);
            this.panel2.TabIndex = 1;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // bntdetails
            // 
            this.bntdetails.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntdetails.Image = ((System.Drawing.Image)(resources.GetObject("bntdetails.Image")));
            this.bntdetails.Location = new System.Drawing.Point(806, 255);
            this.bntdetails.Name = "bntdetails";
            this.bntdetails.Size = new System.Drawing.Size(26, 20);
            this.bntdetails.TabIndex = 31;
            this.bntdetails.UseVisualStyleBackColor = true;
            this.bntdetails.Click += new System.EventHandler(this.bntdetails_Click);
            // 
            // panelCtls
            // 
            this.panelCtls.BackColor = System.Drawing.Color.Transparent;
            this.panelCtls.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelCtls.Controls.Add(this.buttonSaveSettings);
            this.panelCtls.Controls.Add(this.buttonLoadsetting);
            this.panelCtls.Controls.Add(this.buttonStop);
            this.panelCtls.Controls.Add(this.buttonSetting);
            this.panelCtls.Controls.Add(this.cmboAction);
            this.panelCtls.Controls.Add(this.buttonStart);
            this.panelCtls.Controls.Add(this.numUpDwnTs);
            this.panelCtls.Controls.Add(this.numUpDwnOPHi);
            this.panelCtls.Controls.Add(this.numUpDwnOPLow);
            this.panelCtls.Controls.Add(this.numUpDwnRn);
            this.panelCtls.Controls.Add(this.numericUpDnumUpDwnMvdz);
            this.panelCtls.Controls.Add(this.numUpDwnEz);
            this.panelCtls.Controls.Add(this.labelAction);
            this.panelCtls.Controls.Add(this.labelOpHi);
            this.panelCtls.Controls.Add(this.labelOplow);
            this.panelCtls.Controls.Add(this.labelRn);
            this.panelCtls.Controls.Add(this.labelPB);
            this.panelCtls.Controls.Add(this.labelTd);
            this.panelCtls.Controls.Add(this.labelTs);
            this.panelCtls.Location = new System.Drawing.Point(40, 29);
            this.panelCtls.Name = "panelCtls";
            this.panelCtls.Size = new System.Drawing.Size(763, 226);
            this.panelCtls.TabIndex = 30;
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSettings.Location = new System.Drawing.Point(622, 175);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(104, 29);
            this.buttonSaveSettings.TabIndex = 37;
            this.buttonSaveSettings.Text = "Save Settings";
            this.buttonSaveSettings.UseVisualStyleBackColor = true;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
            // 
            // buttonLoadsetting
            // 
            this.buttonLoadsetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLoadsetting.Location = new System.Drawing.Point(622, 104);
            this.buttonLoadsetting.Name = "buttonLoadsetting";
            this.buttonLoadsetting.Size = new System.Drawing.Size(104, 29);
            this.buttonLoadsetting.TabIndex = 36;
            this.buttonLoadsetting.Text = "Load Settings";
            this.buttonLoadsetting.UseVisualStyleBackColor = true;
            this.buttonLoadsetting.Click += new System.EventHandler(this.buttonLoadsetting_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStop.Location = new System.Drawing.Point(425, 104);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(104, 29);
            this.buttonStop.TabIndex = 33;
            this.buttonStop.Text = "Manual/Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonSetting
            // 
            this.buttonSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetting.Location = new System.Drawing.Point(622, 31);
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.Size = new System.Drawing.Size(104, 29);
            this.buttonSetting.TabIndex = 32;
            this.buttonSetting.Text = "Settings";
            this.buttonSetting.UseVisualStyleBackColor = true;
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // cmboAction
            // 
            this.cmboAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmboAction.FormattingEnabled = true;
            this.cmboAction.Items.AddRange(new object[] {
            "Reverse",
            "Forward"});
            this.cmboAction.Location = new System.Drawing.Point(425, 183);
            this.cmboAction.Name = "cmboAction";
            this.cmboAction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmboAction.Size = new System.Drawing.Size(98, 23);
            this.cmboAction.TabIndex = 30;
            this.cmboAction.SelectedIndexChanged += new System.EventHandler(this.cmboAction_SelectedIndexChanged);
            this.cmboAction.Leave += new System.EventHandler(this.numUpDwnTi_Leave);
            // 
            // buttonStart
            // 
            this.buttonStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStart.Image = ((System.Drawing.Image)(resources.GetObject("buttonStart.Image")));
            this.buttonStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStart.Location = new System.Drawing.Point(425, 31);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(104, 29);
            this.buttonStart.TabIndex = 29;
            this.buttonStart.Text = "Auto/Start";
            this.buttonStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.button1_Click);
            // 
            // numUpDwnTs
            // 
            this.numUpDwnTs.DecimalPlaces = 2;
            this.numUpDwnTs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwnTs.Location = new System.Drawing.Point(43, 39);
            this.numUpDwnTs.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            65536});
            this.numUpDwnTs.Name = "numUpDwnTs";
            this.numUpDwnTs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numUpDwnTs.Size = new System.Drawing.Size(98, 21);
            this.numUpDwnTs.TabIndex = 27;
            this.numUpDwnTs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDwnTs.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwnTs.Leave += new System.EventHandler(this.numUpDwnTi_Leave);
            // 
            // numUpDwnOPHi
            // 
            this.numUpDwnOPHi.DecimalPlaces = 2;
            this.numUpDwnOPHi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwnOPHi.Location = new System.Drawing.Point(234, 183);
            this.numUpDwnOPHi.Name = "numUpDwnOPHi";
            this.numUpDwnOPHi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numUpDwnOPHi.Size = new System.Drawing.Size(98, 21);
            this.numUpDwnOPHi.TabIndex = 25;
            this.numUpDwnOPHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDwnOPHi.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDwnOPHi.Leave += new System.EventHandler(this.numUpDwnTi_Leave);
            // 
            // numUpDwnOPLow
            // 
            this.numUpDwnOPLow.DecimalPlaces = 2;
            this.numUpDwnOPLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwnOPLow.Location = new System.Drawing.Point(43, 182);
            this.numUpDwnOPLow.Name = "numUpDwnOPLow";
            this.numUpDwnOPLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numUpDwnOPLow.Size = new System.Drawing.Size(98, 21);
            this.numUpDwnOPLow.TabIndex = 24;
            this.numUpDwnOPLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDwnOPLow.Leave += new System.EventHandler(this.numUpDwnTi_Leave);
            // 
            // numUpDwnRn
            // 
            this.numUpDwnRn.DecimalPlaces = 2;
            this.numUpDwnRn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwnRn.Location = new System.Drawing.Point(234, 39);
            this.numUpDwnRn.Name = "numUpDwnRn";
            this.numUpDwnRn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numUpDwnRn.Size = new System.Drawing.Size(98, 21);
            this.numUpDwnRn.TabIndex = 23;
            this.numUpDwnRn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDwnRn.Value = new decimal(new int[] {
            5000,
            0,
            0,
            131072});
            this.numUpDwnRn.Leave += new System.EventHandler(this.numUpDwnTi_Leave);
            // 
            // numericUpDnumUpDwnMvdz
            // 
            this.numericUpDnumUpDwnMvdz.DecimalPlaces = 2;
            this.numericUpDnumUpDwnMvdz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDnumUpDwnMvdz.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDnumUpDwnMvdz.Location = new System.Drawing.Point(234, 109);
            this.numericUpDnumUpDwnMvdz.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDnumUpDwnMvdz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDnumUpDwnMvdz.Name = "numericUpDnumUpDwnMvdz";
            this.numericUpDnumUpDwnMvdz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericUpDnumUpDwnMvdz.Size = new System.Drawing.Size(98, 21);
            this.numericUpDnumUpDwnMvdz.TabIndex = 22;
            this.numericUpDnumUpDwnMvdz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDnumUpDwnMvdz.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDnumUpDwnMvdz.Leave += new System.EventHandler(this.numUpDwnTi_Leave);
            // 
            // numUpDwnEz
            // 
            this.numUpDwnEz.DecimalPlaces = 2;
            this.numUpDwnEz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwnEz.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwnEz.Location = new System.Drawing.Point(43, 112);
            this.numUpDwnEz.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numUpDwnEz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwnEz.Name = "numUpDwnEz";
            this.numUpDwnEz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numUpDwnEz.Size = new System.Drawing.Size(98, 21);
            this.numUpDwnEz.TabIndex = 21;
            this.numUpDwnEz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDwnEz.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numUpDwnEz.Leave += new System.EventHandler(this.numUpDwnTi_Leave);
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.BackColor = System.Drawing.Color.Transparent;
            this.labelAction.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.labelAction.ForeColor = System.Drawing.Color.Black;
            this.labelAction.Location = new System.Drawing.Point(410, 165);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new System.Drawing.Size(126, 14);
            this.labelAction.TabIndex = 17;
            this.labelAction.Text = "Controller Action";
            // 
            // labelOpHi
            // 
            this.labelOpHi.AutoSize = true;
            this.labelOpHi.BackColor = System.Drawing.Color.Transparent;
            this.labelOpHi.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.labelOpHi.ForeColor = System.Drawing.Color.Black;
            this.labelOpHi.Location = new System.Drawing.Point(231, 164);
            this.labelOpHi.Name = "labelOpHi";
            this.labelOpHi.Size = new System.Drawing.Size(112, 14);
            this.labelOpHi.TabIndex = 16;
            this.labelOpHi.Text = "O/P Upper Limit";
            // 
            // labelOplow
            // 
            this.labelOplow.AutoSize = true;
            this.labelOplow.BackColor = System.Drawing.Color.Transparent;
            this.labelOplow.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.labelOplow.ForeColor = System.Drawing.Color.Black;
            this.labelOplow.Location = new System.Drawing.Point(37, 164);
            this.labelOplow.Name = "labelOplow";
            this.labelOplow.Size = new System.Drawing.Size(112, 14);
            this.labelOplow.TabIndex = 15;
            this.labelOplow.Text = "O/P Lower Limit";
            // 
            // labelRn
            // 
            this.labelRn.AutoSize = true;
            this.labelRn.BackColor = System.Drawing.Color.Transparent;
            this.labelRn.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.labelRn.ForeColor = System.Drawing.Color.Black;
            this.labelRn.Location = new System.Drawing.Point(231, 21);
            this.labelRn.Name = "labelRn";
            this.labelRn.Size = new System.Drawing.Size(98, 14);
            this.labelRn.TabIndex = 14;
            this.labelRn.Text = "Set Value(Rn)";
            // 
            // labelPB
            // 
            this.labelPB.AutoSize = true;
            this.labelPB.BackColor = System.Drawing.Color.Transparent;
            this.labelPB.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.labelPB.ForeColor = System.Drawing.Color.Black;
            this.labelPB.Location = new System.Drawing.Point(236, 94);
            this.labelPB.Name = "labelPB";
            this.labelPB.Size = new System.Drawing.Size(35, 14);
            this.labelPB.TabIndex = 13;
            this.labelPB.Text = "Mvdz";
            // 
            // labelTd
            // 
            this.labelTd.AutoSize = true;
            this.labelTd.BackColor = System.Drawing.Color.Transparent;
            this.labelTd.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.labelTd.ForeColor = System.Drawing.Color.Black;
            this.labelTd.Location = new System.Drawing.Point(46, 96);
            this.labelTd.Name = "labelTd";
            this.labelTd.Size = new System.Drawing.Size(21, 14);
            this.labelTd.TabIndex = 12;
            this.labelTd.Text = "Ez";
            // 
            // labelTs
            // 
            this.labelTs.AutoSize = true;
            this.labelTs.BackColor = System.Drawing.Color.Transparent;
            this.labelTs.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.labelTs.ForeColor = System.Drawing.Color.Black;
            this.labelTs.Location = new System.Drawing.Point(33, 21);
            this.labelTs.Name = "labelTs";
            this.labelTs.Size = new System.Drawing.Size(126, 14);
            this.labelTs.TabIndex = 10;
            this.labelTs.Text = "Sampling Time(Ts)";
            // 
            // PicBoxDetails
            // 
            this.PicBoxDetails.BackColor = System.Drawing.SystemColors.ControlText;
            this.PicBoxDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PicBoxDetails.Location = new System.Drawing.Point(15, 275);
            this.PicBoxDetails.Name = "PicBoxDetails";
            this.PicBoxDetails.Size = new System.Drawing.Size(814, 83);
            this.PicBoxDetails.TabIndex = 29;
            this.PicBoxDetails.TabStop = false;
            this.PicBoxDetails.Visible = false;
            this.PicBoxDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lblPidName
            // 
            this.lblPidName.BackColor = System.Drawing.Color.Gray;
            this.lblPidName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPidName.Font = new System.Drawing.Font("Bookman Old Style", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPidName.ForeColor = System.Drawing.Color.Yellow;
            this.lblPidName.Location = new System.Drawing.Point(0, 0);
            this.lblPidName.Name = "lblPidName";
            this.lblPidName.Size = new System.Drawing.Size(842, 21);
            this.lblPidName.TabIndex = 0;
            this.lblPidName.Text = "Fuzzy Controller";
            this.lblPidName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnToggle
            // 
            this.btnToggle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToggle.Location = new System.Drawing.Point(829, 22);
            this.btnToggle.Name = "btnToggle";
            this.btnToggle.Size = new System.Drawing.Size(13, 18);
            this.btnToggle.TabIndex = 2;
            this.btnToggle.Text = "I";
            this.btnToggle.UseVisualStyleBackColor = true;
            this.btnToggle.Click += new System.EventHandler(this.btnToggle_Click);
            // 
            // FrmFuzy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(842, 549);
            this.Controls.Add(this.btnToggle);
            this.Controls.Add(this.panelDisply);
            this.Controls.Add(this.lblPidName);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmFuzy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   Fuzzy Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPid_FormClosing);
            this.Load += new System.EventHandler(this.FrmPid_Load);
            this.panelDisply.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelCtls.ResumeLayout(false);
            this.panelCtls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnTs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnOPHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnOPLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnRn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDnumUpDwnMvdz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwnEz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxDetails)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelDisply;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.Label labelOpHi;
        private System.Windows.Forms.Label labelOplow;
        private System.Windows.Forms.Label labelRn;
        private System.Windows.Forms.Label labelPB;
        private System.Windows.Forms.Label labelTd;
        private System.Windows.Forms.Label labelTs;
        private System.Windows.Forms.NumericUpDown numUpDwnTs;
        private System.Windows.Forms.NumericUpDown numUpDwnOPHi;
        private System.Windows.Forms.NumericUpDown numUpDwnOPLow;
        private System.Windows.Forms.NumericUpDown numUpDwnRn;
        private System.Windows.Forms.NumericUpDown numericUpDnumUpDwnMvdz;
        private System.Windows.Forms.NumericUpDown numUpDwnEz;
        private System.Windows.Forms.PictureBox PicBoxDetails;
        private System.Windows.Forms.Panel panelCtls;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.ComboBox cmboAction;
        private System.Windows.Forms.Button buttonSaveSettings;
        private System.Windows.Forms.Button buttonLoadsetting;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonSetting;
        private System.Windows.Forms.Label lblPidName;
        private System.Windows.Forms.Button bntdetails;
        private ZedGraph.ZedGraphControl zg1;
        private System.Windows.Forms.Button btnToggle;
    }
}
