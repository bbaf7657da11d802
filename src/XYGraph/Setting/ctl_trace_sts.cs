/*
 * Sets up the settings panel for one trace. The constructor fills in the trace name and the
 * default colour. SetType shows or hides every horizontal-axis control, and clicking the colour
 * swatch replaces its background colour. All values live in the child controls; GetChart hands
 * them out as a clsChart and SetChart puts a saved one back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pid_IO_Parameters;
using GraphUtility;
namespace XYGraph.Setting
{
    public partial class ctl_trace_sts : UserControl
    {
        private ColorDialog dlg;
        public ctl_trace_sts(string name)
        {
            InitializeComponent();
            this.txt_GraphName.Text = name;


            cmb_Unit.SelectedText = "%";


            txt_Color.BackColor = Color.Red;
            
        }
        /// <summary>
        /// Passing true also hides txt_UnitX, which sits at the same position as inputSourceX, so
        /// that spot is left empty. Passing false shows both again. The vertical-axis controls are
        /// never touched.
        /// </summary>
        public void SetType(bool isXTgraph)
        {
            lblInputX.Visible = (!isXTgraph);
            lblMaxX.Visible = (!isXTgraph);
            lblMinX.Visible = (!isXTgraph);
            lblUnitX.Visible = (!isXTgraph);
            txt_UnitX.Visible = (!isXTgraph);
            txt_Max.Visible = (!isXTgraph);
            txt_Min.Visible = (!isXTgraph);
            cmb_Unit.Visible = (!isXTgraph);
            inputSourceX.Visible = (!isXTgraph);
        }

        /// <summary>
        /// A new dialog is created on each click and its colour is not set from the swatch. Cancel
        /// leaves the swatch unchanged.
        /// </summary>
        private void txt_Color_Click(object sender, EventArgs e)
        {
            dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt_Color.BackColor = dlg.Color;
            }
           
        }
        /// <summary>
        /// A source is kept as its block key (0 when not set) and the index of its value in Inout.
        /// </summary>
        public clsChart GetChart()
        {
            INPSCRS x = inputSourceX.oINPSCRS;
            INPSCRS y = inputSourceY.oINPSCRS;
            return new clsChart(txt_GraphName.Text, double.Parse(txt_Max.Text), double.Parse(txt_Min.Text), cmb_Unit.Text,
                double.Parse(txt_MaxY.Text), double.Parse(txt_MinY.Text), cmb_UnitY.Text,
                x == null ? 0 : x.Index, x == null ? 0 : x.PID_IO_Key,
                y == null ? 0 : y.Index, y == null ? 0 : y.PID_IO_Key,
                txt_Color.BackColor, x == null ? null : x.IOvalue, y == null ? null : y.IOvalue);
        }

        public void SetChart(clsChart chart)
        {
            txt_GraphName.Text = chart.GraphName;
            txt_Max.Text = chart.xMax.ToString();
            txt_Min.Text = chart.xMin.ToString();
            cmb_Unit.Text = chart.xUnit;
            txt_MaxY.Text = chart.yMax.ToString();
            txt_MinY.Text = chart.yMin.ToString();
            cmb_UnitY.Text = chart.yUnit;
            txt_Color.BackColor = chart.ChartColor;
            if ((int)chart.Input_classObject_X != 0)
                inputSourceX.LoadSource((int)chart.Input_classObject_X, chart.InputIndex_X);
            if ((int)chart.Input_classObject_Y != 0)
                inputSourceY.LoadSource((int)chart.Input_classObject_Y, chart.InputIndex_Y);
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txt_UnitY_TextChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void cmb_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

     

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

    }
}
