namespace XYGraph.Setting
{
    partial class ctl_trace_sts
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblMaxX = new System.Windows.Forms.Label();
            this.lblMinX = new System.Windows.Forms.Label();
            this.lblUnitX = new System.Windows.Forms.Label();
            this.lblInputX = new System.Windows.Forms.Label();
            this.lblInputY = new System.Windows.Forms.Label();
            this.txt_GraphName = new System.Windows.Forms.TextBox();
            this.txt_Max = new System.Windows.Forms.TextBox();
            this.txt_Min = new System.Windows.Forms.TextBox();
            this.cmb_Unit = new System.Windows.Forms.ComboBox();
            this.txt_UnitX = new System.Windows.Forms.TextBox();
            this.txt_UnitY = new System.Windows.Forms.TextBox();
            this.cmb_UnitY = new System.Windows.Forms.ComboBox();
            this.txt_MinY = new System.Windows.Forms.TextBox();
            this.txt_MaxY = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_Color = new System.Windows.Forms.Panel();
            this.inputSourceY = new Pid_IO_Parameters.InputSource();
            this.inputSourceX = new Pid_IO_Parameters.InputSource();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name Of Graph";
            // 
            // lblMaxX
            // 
            this.lblMaxX.AutoSize = true;
            this.lblMaxX.Location = new System.Drawing.Point(7, 108);
            this.lblMaxX.Name = "lblMaxX";
            this.lblMaxX.Size = new System.Drawing.Size(27, 13);
            this.lblMaxX.TabIndex = 1;
            this.lblMaxX.Text = "Max";
            // 
            // lblMinX
            // 
            this.lblMinX.AutoSize = true;
            this.lblMinX.Location = new System.Drawing.Point(7, 147);
            this.lblMinX.Name = "lblMinX";
            this.lblMinX.Size = new System.Drawing.Size(24, 13);
            this.lblMinX.TabIndex = 2;
            this.lblMinX.Text = "Min";
            this.lblMinX.Click += new System.EventHandler(this.label3_Click);
            // 
            // lblUnitX
            // 
            this.lblUnitX.AutoSize = true;
            this.lblUnitX.Location = new System.Drawing.Point(7, 187);
            this.lblUnitX.Name = "lblUnitX";
            this.lblUnitX.Size = new System.Drawing.Size(26, 13);
            this.lblUnitX.TabIndex = 3;
            this.lblUnitX.Text = "Unit";
            // 
            // lblInputX
            // 
            this.lblInputX.AutoSize = true;
            this.lblInputX.Location = new System.Drawing.Point(7, 52);
            this.lblInputX.Name = "lblInputX";
            this.lblInputX.Size = new System.Drawing.Size(82, 13);
            this.lblInputX.TabIndex = 4;
            this.lblInputX.Text = "Input Type @ X";
            this.lblInputX.Click += new System.EventHandler(this.label5_Click);
            // 
            // lblInputY
            // 
            this.lblInputY.AutoSize = true;
            this.lblInputY.Location = new System.Drawing.Point(153, 53);
            this.lblInputY.Name = "lblInputY";
            this.lblInputY.Size = new System.Drawing.Size(82, 13);
            this.lblInputY.TabIndex = 5;
            this.lblInputY.Text = "Input Type @ Y";
            this.lblInputY.Click += new System.EventHandler(this.label6_Click);
            // 
            // txt_GraphName
            // 
            this.txt_GraphName.Location = new System.Drawing.Point(3, 22);
            this.txt_GraphName.Name = "txt_GraphName";
            this.txt_GraphName.Size = new System.Drawing.Size(125, 20);
            this.txt_GraphName.TabIndex = 7;
            // 
            // txt_Max
            // 
            this.txt_Max.Location = new System.Drawing.Point(7, 124);
            this.txt_Max.Name = "txt_Max";
            this.txt_Max.Size = new System.Drawing.Size(107, 20);
            this.txt_Max.TabIndex = 8;
            this.txt_Max.Text = "100";
            // 
            // txt_Min
            // 
            this.txt_Min.Location = new System.Drawing.Point(7, 164);
            this.txt_Min.Name = "txt_Min";
            this.txt_Min.Size = new System.Drawing.Size(107, 20);
            this.txt_Min.TabIndex = 9;
            this.txt_Min.Text = "0";
            // 
            // cmb_Unit
            // 
            this.cmb_Unit.FormattingEnabled = true;
            this.cmb_Unit.Items.AddRange(new object[] {
            "%",
            "°C",
            "Rpm",
            "v",
            "mm",
            "LPH",
            "Kg/cm²",
            "PH",
            "µsi/cm",
            "Degree"});
            this.cmb_Unit.Location = new System.Drawing.Point(7, 203);
            this.cmb_Unit.Name = "cmb_Unit";
            this.cmb_Unit.Size = new System.Drawing.Size(107, 21);
            this.cmb_Unit.TabIndex = 10;
            this.cmb_Unit.Text = "%";
            this.cmb_Unit.SelectedIndexChanged += new System.EventHandler(this.cmb_Unit_SelectedIndexChanged);
            // 
            // txt_UnitX
            // 
            this.txt_UnitX.Location = new System.Drawing.Point(4, 68);
            this.txt_UnitX.Name = "txt_UnitX";
            this.txt_UnitX.Size = new System.Drawing.Size(107, 20);
            this.txt_UnitX.TabIndex = 11;
            this.txt_UnitX.Tag = "-1";
            // 
            // txt_UnitY
            // 
            this.txt_UnitY.Location = new System.Drawing.Point(153, 68);
            this.txt_UnitY.Name = "txt_UnitY";
            this.txt_UnitY.Size = new System.Drawing.Size(107, 20);
            this.txt_UnitY.TabIndex = 12;
            this.txt_UnitY.Tag = "-1";
            this.txt_UnitY.TextChanged += new System.EventHandler(this.txt_UnitY_TextChanged);
            // 
            // cmb_UnitY
            // 
            this.cmb_UnitY.FormattingEnabled = true;
            this.cmb_UnitY.Items.AddRange(new object[] {
            "%",
            "°C",
            "Rpm",
            "v",
            "mm",
            "LPH",
            "Kg/cm²",
            "PH",
            "µsi/cm",
            "Degree"});
            this.cmb_UnitY.Location = new System.Drawing.Point(150, 203);
            this.cmb_UnitY.Name = "cmb_UnitY";
            this.cmb_UnitY.Size = new System.Drawing.Size(107, 21);
            this.cmb_UnitY.TabIndex = 19;
            this.cmb_UnitY.Text = "%";
            this.cmb_UnitY.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // txt_MinY
            // 
            this.txt_MinY.Location = new System.Drawing.Point(150, 164);
            this.txt_MinY.Name = "txt_MinY";
            this.txt_MinY.Size = new System.Drawing.Size(107, 20);
            this.txt_MinY.TabIndex = 18;
            this.txt_MinY.Text = "0";
            // 
            // txt_MaxY
            // 
            this.txt_MaxY.Location = new System.Drawing.Point(150, 124);
            this.txt_MaxY.Name = "txt_MaxY";
            this.txt_MaxY.Size = new System.Drawing.Size(107, 20);
            this.txt_MaxY.TabIndex = 17;
            this.txt_MaxY.Text = "100";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 185);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Unit";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(153, 147);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Min";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(153, 106);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Max";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(133, 45);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(2, 184);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(2, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 2);
            this.panel1.TabIndex = 22;
            // 
            // txt_Color
            // 
            this.txt_Color.BackColor = System.Drawing.Color.Red;
            this.txt_Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Color.Location = new System.Drawing.Point(156, 5);
            this.txt_Color.Name = "txt_Color";
            this.txt_Color.Size = new System.Drawing.Size(70, 36);
            this.txt_Color.TabIndex = 23;
            this.txt_Color.Click += new System.EventHandler(this.txt_Color_Click);
            // 
            // inputSourceY
            // 
            this.inputSourceY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inputSourceY.Location = new System.Drawing.Point(150, 68);
            this.inputSourceY.Name = "inputSourceY";
            this.inputSourceY.Size = new System.Drawing.Size(115, 38);
            this.inputSourceY.TabIndex = 25;
            // 
            // inputSourceX
            // 
            this.inputSourceX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.inputSourceX.Location = new System.Drawing.Point(4, 68);
            this.inputSourceX.Name = "inputSourceX";
            this.inputSourceX.Size = new System.Drawing.Size(115, 38);
            this.inputSourceX.TabIndex = 24;
            // 
            // ctl_trace_sts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.inputSourceY);
            this.Controls.Add(this.inputSourceX);
            this.Controls.Add(this.txt_Color);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmb_UnitY);
            this.Controls.Add(this.txt_UnitX);
            this.Controls.Add(this.txt_MinY);
            this.Controls.Add(this.cmb_Unit);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_Min);
            this.Controls.Add(this.txt_MaxY);
            this.Controls.Add(this.lblInputX);
            this.Controls.Add(this.txt_UnitY);
            this.Controls.Add(this.txt_Max);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblInputY);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblUnitX);
            this.Controls.Add(this.txt_GraphName);
            this.Controls.Add(this.lblMinX);
            this.Controls.Add(this.lblMaxX);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Name = "ctl_trace_sts";
            this.Size = new System.Drawing.Size(269, 231);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMaxX;
        private System.Windows.Forms.Label lblMinX;
        private System.Windows.Forms.Label lblUnitX;
        private System.Windows.Forms.Label lblInputX;
        private System.Windows.Forms.Label lblInputY;
        private System.Windows.Forms.TextBox txt_GraphName;
        private System.Windows.Forms.TextBox txt_Max;
        private System.Windows.Forms.TextBox txt_Min;
        private System.Windows.Forms.ComboBox cmb_Unit;
        private System.Windows.Forms.TextBox txt_UnitX;
        private System.Windows.Forms.TextBox txt_UnitY;
        private System.Windows.Forms.ComboBox cmb_UnitY;
        private System.Windows.Forms.TextBox txt_MinY;
        private System.Windows.Forms.TextBox txt_MaxY;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel txt_Color;
        private Pid_IO_Parameters.InputSource inputSourceX;
        private Pid_IO_Parameters.InputSource inputSourceY;
    }
}
