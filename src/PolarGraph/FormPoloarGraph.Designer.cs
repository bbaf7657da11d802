namespace PolarGraph
{
    partial class FormPoloarGraph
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
            this.components = new System.ComponentModel.Container();
            this.polarChartType1 = new WinFormsChartSamples.PolarChartType();
            this.panelTop = new System.Windows.Forms.Panel();
            this.numDegree = new System.Windows.Forms.NumericUpDown();
            this.lblDegree = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.tmrStep = new System.Windows.Forms.Timer(this.components);
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDegree)).BeginInit();
            this.SuspendLayout();
            // 
            // polarChartType1
            // 
            this.polarChartType1.BackColor = System.Drawing.Color.White;
            this.polarChartType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.polarChartType1.Location = new System.Drawing.Point(0, 40);
            this.polarChartType1.Name = "polarChartType1";
            this.polarChartType1.Size = new System.Drawing.Size(520, 500);
            this.polarChartType1.TabIndex = 1;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.numDegree);
            this.panelTop.Controls.Add(this.lblDegree);
            this.panelTop.Controls.Add(this.btnClear);
            this.panelTop.Controls.Add(this.btnStop);
            this.panelTop.Controls.Add(this.btnStart);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(520, 40);
            this.panelTop.TabIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(5, 8);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(70, 25);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(80, 8);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(70, 25);
            this.btnStop.TabIndex = 1;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(155, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 25);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblDegree
            // 
            this.lblDegree.AutoSize = true;
            this.lblDegree.Location = new System.Drawing.Point(240, 13);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(90, 13);
            this.lblDegree.TabIndex = 3;
            this.lblDegree.Text = "Degree per step";
            // 
            // numDegree
            // 
            this.numDegree.DecimalPlaces = 1;
            this.numDegree.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numDegree.Location = new System.Drawing.Point(340, 10);
            this.numDegree.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numDegree.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numDegree.Name = "numDegree";
            this.numDegree.Size = new System.Drawing.Size(70, 20);
            this.numDegree.TabIndex = 4;
            this.numDegree.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // tmrStep
            // 
            this.tmrStep.Tick += new System.EventHandler(this.tmrStep_Tick);
            // 
            // FormPoloarGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 540);
            this.Controls.Add(this.polarChartType1);
            this.Controls.Add(this.panelTop);
            this.Name = "FormPoloarGraph";
            this.Text = "Polar Graph";
            this.Load += new System.EventHandler(this.FormPoloarGraph_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPoloarGraph_FormClosed);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDegree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinFormsChartSamples.PolarChartType polarChartType1;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.NumericUpDown numDegree;
        private System.Windows.Forms.Label lblDegree;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Timer tmrStep;
    }
}
