namespace PID_Controller
{
    partial class FrmAutoTune
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.labelBase = new System.Windows.Forms.Label();
            this.labelStep = new System.Windows.Forms.Label();
            this.labelSettle = new System.Windows.Forms.Label();
            this.labelTest = new System.Windows.Forms.Label();
            this.numBaseOP = new System.Windows.Forms.NumericUpDown();
            this.numStepOP = new System.Windows.Forms.NumericUpDown();
            this.numSettle = new System.Windows.Forms.NumericUpDown();
            this.numTest = new System.Windows.Forms.NumericUpDown();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.tmrTest = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numBaseOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStepOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSettle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTest)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBase
            // 
            this.labelBase.AutoSize = true;
            this.labelBase.Location = new System.Drawing.Point(12, 15);
            this.labelBase.Name = "labelBase";
            this.labelBase.Size = new System.Drawing.Size(110, 13);
            this.labelBase.TabIndex = 0;
            this.labelBase.Text = "Output before step (%)";
            // 
            // numBaseOP
            // 
            this.numBaseOP.DecimalPlaces = 2;
            this.numBaseOP.Location = new System.Drawing.Point(170, 12);
            this.numBaseOP.Name = "numBaseOP";
            this.numBaseOP.Size = new System.Drawing.Size(80, 20);
            this.numBaseOP.TabIndex = 1;
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Location = new System.Drawing.Point(12, 43);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(110, 13);
            this.labelStep.TabIndex = 2;
            this.labelStep.Text = "Output after step (%)";
            // 
            // numStepOP
            // 
            this.numStepOP.DecimalPlaces = 2;
            this.numStepOP.Location = new System.Drawing.Point(170, 40);
            this.numStepOP.Name = "numStepOP";
            this.numStepOP.Size = new System.Drawing.Size(80, 20);
            this.numStepOP.TabIndex = 3;
            this.numStepOP.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // labelSettle
            // 
            this.labelSettle.AutoSize = true;
            this.labelSettle.Location = new System.Drawing.Point(12, 71);
            this.labelSettle.Name = "labelSettle";
            this.labelSettle.Size = new System.Drawing.Size(110, 13);
            this.labelSettle.TabIndex = 4;
            this.labelSettle.Text = "Settle time (s)";
            // 
            // numSettle
            // 
            this.numSettle.DecimalPlaces = 1;
            this.numSettle.Location = new System.Drawing.Point(170, 68);
            this.numSettle.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numSettle.Name = "numSettle";
            this.numSettle.Size = new System.Drawing.Size(80, 20);
            this.numSettle.TabIndex = 5;
            this.numSettle.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // labelTest
            // 
            this.labelTest.AutoSize = true;
            this.labelTest.Location = new System.Drawing.Point(12, 99);
            this.labelTest.Name = "labelTest";
            this.labelTest.Size = new System.Drawing.Size(110, 13);
            this.labelTest.TabIndex = 6;
            this.labelTest.Text = "Test time (s)";
            // 
            // numTest
            // 
            this.numTest.DecimalPlaces = 1;
            this.numTest.Location = new System.Drawing.Point(170, 96);
            this.numTest.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numTest.Name = "numTest";
            this.numTest.Size = new System.Drawing.Size(80, 20);
            this.numTest.TabIndex = 7;
            this.numTest.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(280, 10);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 27);
            this.btnStart.TabIndex = 8;
            this.btnStart.Text = "Start Test";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(280, 43);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 27);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 130);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 10;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(12, 152);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(0, 13);
            this.lblResult.TabIndex = 11;
            // 
            // tmrTest
            // 
            this.tmrTest.Tick += new System.EventHandler(this.tmrTest_Tick);
            // 
            // FrmAutoTune
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 195);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.numTest);
            this.Controls.Add(this.labelTest);
            this.Controls.Add(this.numSettle);
            this.Controls.Add(this.labelSettle);
            this.Controls.Add(this.numStepOP);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.numBaseOP);
            this.Controls.Add(this.labelBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAutoTune";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AutoTune";
            ((System.ComponentModel.ISupportInitialize)(this.numBaseOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStepOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSettle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelBase;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.Label labelSettle;
        private System.Windows.Forms.Label labelTest;
        private System.Windows.Forms.NumericUpDown numBaseOP;
        private System.Windows.Forms.NumericUpDown numStepOP;
        private System.Windows.Forms.NumericUpDown numSettle;
        private System.Windows.Forms.NumericUpDown numTest;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Timer tmrTest;
    }
}
