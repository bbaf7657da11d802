namespace PID_ControllerAPP
{
    partial class FrmMain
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
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            catch (System.Exception ex) { }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnFG = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFuzzy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripBtnFileIO = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelData = new System.Windows.Forms.ToolStripLabel();
            this.toolButtonConState = new System.Windows.Forms.ToolStripButton();
            this.toolStriplblMsg = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonDataLogger = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnET = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDpm = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.USBPort = new UsbLibrary.UsbHidPort(this.components);
            this.toolStripPidControls = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerReader = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripBtnMPPT = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton10,
            this.toolStripButton1,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton9,
            this.toolStripButton12,
            this.toolStripButton2,
            this.toolStripBtnFG,
            this.toolStripButton14,
            this.toolStripButton6,
            this.toolStripButton8,
            this.toolStripButtonFuzzy,
            this.toolStripButton11,
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripBtnFileIO,
            this.toolStripButton13,
            this.toolStripLabelData,
            this.toolButtonConState,
            this.toolStriplblMsg,
            this.toolStripButtonDataLogger,
            this.toolStripButton15,
            this.toolStripBtnET,
            this.toolStripButtonDpm,
            this.toolStripButton16,
            this.toolStripBtnMPPT,
            this.toolStripBtnHelp,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1026, 57);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 57);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(32, 54);
            this.toolStripButton10.Text = "I2C";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.Visible = false;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(84, 54);
            this.toolStripButton1.Text = "Pid Controller";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Pid Controller";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(10, 54);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(43, 54);
            this.toolStripButton7.Text = "Graph";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.ToolTipText = "Graph Utility";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.AutoSize = false;
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton9.Enabled = false;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(10, 54);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(72, 54);
            this.toolStripButton12.Text = "Polar graph";
            this.toolStripButton12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton12.ToolTipText = "Antenna Trainer";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(10, 54);
            // 
            // toolStripBtnFG
            // 
            this.toolStripBtnFG.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnFG.Image")));
            this.toolStripBtnFG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnFG.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnFG.Name = "toolStripBtnFG";
            this.toolStripBtnFG.Size = new System.Drawing.Size(32, 54);
            this.toolStripBtnFG.Text = "FG";
            this.toolStripBtnFG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnFG.ToolTipText = "Function Generator";
            this.toolStripBtnFG.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.AutoSize = false;
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton14.Enabled = false;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(10, 54);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(55, 54);
            this.toolStripButton6.Text = "Modbus";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.ToolTipText = "Modbus";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripModbus_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(10, 54);
            // 
            // toolStripButtonFuzzy
            // 
            this.toolStripButtonFuzzy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFuzzy.Image")));
            this.toolStripButtonFuzzy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonFuzzy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFuzzy.Name = "toolStripButtonFuzzy";
            this.toolStripButtonFuzzy.Size = new System.Drawing.Size(83, 54);
            this.toolStripButtonFuzzy.Text = "Fuzzy Control";
            this.toolStripButtonFuzzy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonFuzzy.Click += new System.EventHandler(this.toolStripButtonFuzzy_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.AutoSize = false;
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(10, 54);
            this.toolStripButton11.Text = "toolStripButton11";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 54);
            this.toolStripLabel1.Text = "toolStripLabel1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(0, 54);
            this.toolStripLabel2.Text = "toolStripLabel2";
            // 
            // toolStripBtnFileIO
            // 
            this.toolStripBtnFileIO.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnFileIO.Image")));
            this.toolStripBtnFileIO.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnFileIO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnFileIO.Name = "toolStripBtnFileIO";
            this.toolStripBtnFileIO.Size = new System.Drawing.Size(44, 54);
            this.toolStripBtnFileIO.Text = "File IO";
            this.toolStripBtnFileIO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnFileIO.Click += new System.EventHandler(this.toolStripBtnFileIO_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.AutoSize = false;
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton13.Image = PID_ControllerAPP.Properties.Resources.BioPulse;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(10, 54);
            this.toolStripButton13.Text = "toolStripButton13";
            // 
            // toolStripLabelData
            // 
            this.toolStripLabelData.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabelData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.toolStripLabelData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabelData.ForeColor = System.Drawing.Color.White;
            this.toolStripLabelData.Name = "toolStripLabelData";
            this.toolStripLabelData.Size = new System.Drawing.Size(31, 54);
            this.toolStripLabelData.Text = "        ";
            // 
            // toolButtonConState
            // 
            this.toolButtonConState.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolButtonConState.Image = ((System.Drawing.Image)(resources.GetObject("toolButtonConState.Image")));
            this.toolButtonConState.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolButtonConState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolButtonConState.Name = "toolButtonConState";
            this.toolButtonConState.Size = new System.Drawing.Size(32, 54);
            this.toolButtonConState.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStriplblMsg
            // 
            this.toolStriplblMsg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStriplblMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStriplblMsg.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStriplblMsg.ForeColor = System.Drawing.Color.White;
            this.toolStriplblMsg.Name = "toolStriplblMsg";
            this.toolStriplblMsg.Size = new System.Drawing.Size(47, 54);
            this.toolStriplblMsg.Text = "Ready";
            // 
            // toolStripButtonDataLogger
            // 
            this.toolStripButtonDataLogger.AutoSize = false;
            this.toolStripButtonDataLogger.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDataLogger.Image")));
            this.toolStripButtonDataLogger.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButtonDataLogger.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDataLogger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDataLogger.Name = "toolStripButtonDataLogger";
            this.toolStripButtonDataLogger.Size = new System.Drawing.Size(75, 57);
            this.toolStripButtonDataLogger.Text = "Data Logger";
            this.toolStripButtonDataLogger.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDataLogger.Click += new System.EventHandler(this.toolStripButtonDataLogger_Click);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.AutoSize = false;
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton15.Enabled = false;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(10, 54);
            // 
            // toolStripBtnET
            // 
            this.toolStripBtnET.AutoSize = false;
            this.toolStripBtnET.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnET.Image")));
            this.toolStripBtnET.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripBtnET.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnET.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnET.Name = "toolStripBtnET";
            this.toolStripBtnET.Size = new System.Drawing.Size(75, 57);
            this.toolStripBtnET.Text = "Event Trigger";
            this.toolStripBtnET.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnET.Click += new System.EventHandler(this.toolStripBtnET_Click);
            // 
            // toolStripButtonDpm
            // 
            this.toolStripButtonDpm.AutoSize = false;
            this.toolStripButtonDpm.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDpm.Image")));
            this.toolStripButtonDpm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDpm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDpm.Name = "toolStripButtonDpm";
            this.toolStripButtonDpm.Size = new System.Drawing.Size(57, 57);
            this.toolStripButtonDpm.Text = "DPM";
            this.toolStripButtonDpm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDpm.Click += new System.EventHandler(this.toolStripButtonDpm_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.AutoSize = false;
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton16.Enabled = false;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(10, 54);
            // 
            // toolStripBtnHelp
            // 
            this.toolStripBtnHelp.AutoSize = false;
            this.toolStripBtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnHelp.Image")));
            this.toolStripBtnHelp.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnHelp.Name = "toolStripBtnHelp";
            this.toolStripBtnHelp.Size = new System.Drawing.Size(50, 75);
            this.toolStripBtnHelp.Text = "Help";
            this.toolStripBtnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnHelp.Click += new System.EventHandler(this.toolStripBtnHelp_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(45, 54);
            this.toolStripButton3.Text = "Profile";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // USBPort
            // 
            this.USBPort.ProductId = 63;
            this.USBPort.VendorId = 1240;
            this.USBPort.OnSpecifiedDeviceArrived += new System.EventHandler(this.USBPort_OnSpecifiedDeviceArrived);
            this.USBPort.OnSpecifiedDeviceRemoved += new System.EventHandler(this.USBPort_OnSpecifiedDeviceRemoved);
            this.USBPort.OnDeviceRemoved += new System.EventHandler(this.USBPort_OnDeviceRemoved);
            this.USBPort.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.USBPort_OnDataRecieved);
            // 
            // toolStripPidControls
            // 
            this.toolStripPidControls.BackColor = System.Drawing.Color.Snow;
            this.toolStripPidControls.ContextMenuStrip = this.contextMenuStrip1;
            this.toolStripPidControls.Location = new System.Drawing.Point(0, 50);
            this.toolStripPidControls.Name = "toolStripPidControls";
            this.toolStripPidControls.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripPidControls.Size = new System.Drawing.Size(1026, 25);
            this.toolStripPidControls.TabIndex = 3;
            this.toolStripPidControls.Text = "toolStrip2";
            this.toolStripPidControls.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 26);
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // timerReader
            // 
            this.timerReader.Interval = 1;
            this.timerReader.Tick += new System.EventHandler(this.timerReader_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1026, 25);
            this.panel1.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.ContextMenuStrip = this.contextMenuStrip1;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1026, 25);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 521);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1026, 22);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(39, 17);
            this.lblStatus.Text = "Ready";
            // 
            // toolStripBtnMPPT
            // 
            this.toolStripBtnMPPT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripBtnMPPT.Image")));
            this.toolStripBtnMPPT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripBtnMPPT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnMPPT.Name = "toolStripBtnMPPT";
            this.toolStripBtnMPPT.Size = new System.Drawing.Size(44, 54);
            this.toolStripBtnMPPT.Text = "MPPT";
            this.toolStripBtnMPPT.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripBtnMPPT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnMPPT.Click += new System.EventHandler(this.toolStripBtnMPPT_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1026, 543);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripPidControls);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.Text = "Virtual workbench";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
