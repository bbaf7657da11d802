namespace XYGraph
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopSampling();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.panelTop = new System.Windows.Forms.Panel();
            this.legendToolbar1 = new GraphUtility.LegendToolbar.legendToolbar();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.flowTraces = new System.Windows.Forms.FlowLayoutPanel();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.btnRemoveTrace = new System.Windows.Forms.Button();
            this.btnAddTrace = new System.Windows.Forms.Button();
            this.chkRefresh = new System.Windows.Forms.CheckBox();
            this.rbXY = new System.Windows.Forms.RadioButton();
            this.rbXT = new System.Windows.Forms.RadioButton();
            this.inputSourceSample = new Pid_IO_Parameters.InputSource();
            this.lblSampleOn = new System.Windows.Forms.Label();
            this.numSampleTime = new System.Windows.Forms.NumericUpDown();
            this.lblSampleTime = new System.Windows.Forms.Label();
            this.tmrSample = new System.Windows.Forms.Timer(this.components);
            this.panelTop.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.panelGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSampleTime)).BeginInit();
            this.SuspendLayout();
            // 
            // zg1
            // 
            this.zg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zg1.Location = new System.Drawing.Point(295, 40);
            this.zg1.Name = "zg1";
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(605, 520);
            this.zg1.TabIndex = 2;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.legendToolbar1);
            this.panelTop.Controls.Add(this.btnClear);
            this.panelTop.Controls.Add(this.btnStop);
            this.panelTop.Controls.Add(this.btnStart);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(295, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(605, 40);
            this.panelTop.TabIndex = 1;
            // 
            // legendToolbar1
            // 
            this.legendToolbar1.BackColor = System.Drawing.SystemColors.Info;
            this.legendToolbar1.Location = new System.Drawing.Point(246, 3);
            this.legendToolbar1.Name = "legendToolbar1";
            this.legendToolbar1.Size = new System.Drawing.Size(350, 34);
            this.legendToolbar1.TabIndex = 3;
            this.legendToolbar1.OnTraceClik += new GraphUtility.LegendToolbar.legendToolbar.ControlClick(this.legendToolbar1_OnTraceClik);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(165, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(84, 8);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 25);
            this.btnStop.TabIndex = 1;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(3, 8);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 25);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // panelSettings
            // 
            this.panelSettings.Controls.Add(this.flowTraces);
            this.panelSettings.Controls.Add(this.panelGraph);
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSettings.Location = new System.Drawing.Point(0, 0);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(295, 560);
            this.panelSettings.TabIndex = 0;
            // 
            // flowTraces
            // 
            this.flowTraces.AutoScroll = true;
            this.flowTraces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowTraces.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowTraces.Location = new System.Drawing.Point(0, 150);
            this.flowTraces.Name = "flowTraces";
            this.flowTraces.Size = new System.Drawing.Size(295, 410);
            this.flowTraces.TabIndex = 1;
            this.flowTraces.WrapContents = false;
            // 
            // panelGraph
            // 
            this.panelGraph.Controls.Add(this.btnRemoveTrace);
            this.panelGraph.Controls.Add(this.btnAddTrace);
            this.panelGraph.Controls.Add(this.chkRefresh);
            this.panelGraph.Controls.Add(this.rbXY);
            this.panelGraph.Controls.Add(this.rbXT);
            this.panelGraph.Controls.Add(this.inputSourceSample);
            this.panelGraph.Controls.Add(this.lblSampleOn);
            this.panelGraph.Controls.Add(this.numSampleTime);
            this.panelGraph.Controls.Add(this.lblSampleTime);
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(295, 150);
            this.panelGraph.TabIndex = 0;
            // 
            // lblSampleTime
            // 
            this.lblSampleTime.AutoSize = true;
            this.lblSampleTime.Location = new System.Drawing.Point(5, 10);
            this.lblSampleTime.Name = "lblSampleTime";
            this.lblSampleTime.Size = new System.Drawing.Size(90, 13);
            this.lblSampleTime.TabIndex = 0;
            this.lblSampleTime.Text = "Sample time (ms)";
            // 
            // numSampleTime
            // 
            this.numSampleTime.Location = new System.Drawing.Point(110, 8);
            this.numSampleTime.Maximum = new decimal(new int[] { 60000, 0, 0, 0 });
            this.numSampleTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numSampleTime.Name = "numSampleTime";
            this.numSampleTime.Size = new System.Drawing.Size(80, 20);
            this.numSampleTime.TabIndex = 1;
            this.numSampleTime.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lblSampleOn
            // 
            this.lblSampleOn.AutoSize = true;
            this.lblSampleOn.Location = new System.Drawing.Point(5, 40);
            this.lblSampleOn.Name = "lblSampleOn";
            this.lblSampleOn.Size = new System.Drawing.Size(60, 13);
            this.lblSampleOn.TabIndex = 2;
            this.lblSampleOn.Text = "Sample on";
            // 
            // inputSourceSample
            // 
            this.inputSourceSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inputSourceSample.Location = new System.Drawing.Point(110, 36);
            this.inputSourceSample.Name = "inputSourceSample";
            this.inputSourceSample.Size = new System.Drawing.Size(180, 35);
            this.inputSourceSample.TabIndex = 3;
            this.inputSourceSample.isSampleOn = true;
            // 
            // rbXT
            // 
            this.rbXT.AutoSize = true;
            this.rbXT.Location = new System.Drawing.Point(8, 70);
            this.rbXT.Name = "rbXT";
            this.rbXT.Size = new System.Drawing.Size(45, 17);
            this.rbXT.TabIndex = 4;
            this.rbXT.Text = "X-T";
            this.rbXT.UseVisualStyleBackColor = true;
            this.rbXT.CheckedChanged += new System.EventHandler(this.rbXT_CheckedChanged);
            // 
            // rbXY
            // 
            this.rbXY.AutoSize = true;
            this.rbXY.Location = new System.Drawing.Point(70, 70);
            this.rbXY.Name = "rbXY";
            this.rbXY.Size = new System.Drawing.Size(45, 17);
            this.rbXY.TabIndex = 5;
            this.rbXY.Text = "X-Y";
            this.rbXY.UseVisualStyleBackColor = true;
            // 
            // chkRefresh
            // 
            this.chkRefresh.AutoSize = true;
            this.chkRefresh.Location = new System.Drawing.Point(8, 95);
            this.chkRefresh.Name = "chkRefresh";
            this.chkRefresh.Size = new System.Drawing.Size(110, 17);
            this.chkRefresh.TabIndex = 6;
            this.chkRefresh.Text = "Clear on trigger";
            this.chkRefresh.UseVisualStyleBackColor = true;
            // 
            // btnAddTrace
            // 
            this.btnAddTrace.Location = new System.Drawing.Point(8, 118);
            this.btnAddTrace.Name = "btnAddTrace";
            this.btnAddTrace.Size = new System.Drawing.Size(90, 25);
            this.btnAddTrace.TabIndex = 7;
            this.btnAddTrace.Text = "Add trace";
            this.btnAddTrace.UseVisualStyleBackColor = true;
            this.btnAddTrace.Click += new System.EventHandler(this.btnAddTrace_Click);
            // 
            // btnRemoveTrace
            // 
            this.btnRemoveTrace.Location = new System.Drawing.Point(104, 118);
            this.btnRemoveTrace.Name = "btnRemoveTrace";
            this.btnRemoveTrace.Size = new System.Drawing.Size(90, 25);
            this.btnRemoveTrace.TabIndex = 8;
            this.btnRemoveTrace.Text = "Remove trace";
            this.btnRemoveTrace.UseVisualStyleBackColor = true;
            this.btnRemoveTrace.Click += new System.EventHandler(this.btnRemoveTrace_Click);
            // 
            // tmrSample
            // 
            this.tmrSample.Tick += new System.EventHandler(this.tmrSample_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.zg1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelSettings);
            this.Name = "Form1";
            this.Text = "XY Graph";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panelTop.ResumeLayout(false);
            this.panelSettings.ResumeLayout(false);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSampleTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZedGraph.ZedGraphControl zg1;
        private System.Windows.Forms.Panel panelTop;
        private GraphUtility.LegendToolbar.legendToolbar legendToolbar1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Panel panelSettings;
        private System.Windows.Forms.FlowLayoutPanel flowTraces;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.Button btnRemoveTrace;
        private System.Windows.Forms.Button btnAddTrace;
        private System.Windows.Forms.CheckBox chkRefresh;
        private System.Windows.Forms.RadioButton rbXY;
        private System.Windows.Forms.RadioButton rbXT;
        private Pid_IO_Parameters.InputSource inputSourceSample;
        private System.Windows.Forms.Label lblSampleOn;
        private System.Windows.Forms.NumericUpDown numSampleTime;
        private System.Windows.Forms.Label lblSampleTime;
        private System.Windows.Forms.Timer tmrSample;
    }
}
