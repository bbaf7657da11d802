using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IO_Plugin;
using PID_Controller;

namespace Pid_IO_Parameters
{
    /// <summary>
    /// UserControl that is used to select an input parameter
    /// </summary>
    public partial class UCTLINPSRCS : UserControl
    {
        List<ClsPidIOParameters> MainPid_IO;
        bool isSampleOn = false;
        // Input source selected by the user
        public INPSCRS oINPSCRS;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public UCTLINPSRCS()
        {
            InitializeComponent();
            oINPSCRS = new INPSCRS();
            Load += new EventHandler(UCTLINPSRCS_Load);
            InitCtls();
            cmbparameter.SelectedIndex = 1;
        }

        public UCTLINPSRCS(bool isSampleCtl)
        {
            InitializeComponent();
            oINPSCRS = new INPSCRS();
            InitCtls();
            if (isSampleCtl)
            {
                isSampleOn = isSampleCtl;
                this.Height = 47;
                Load += new EventHandler(UCTLINPSRCS_Load);
            }
            else
            {
                Load += new EventHandler(UCTLINPSRCS_Load);
                cmbparameter.SelectedIndex = 1;
            }

        }

        private void UCTLINPSRCS_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This function calls the InitializeCombo which adds the column to the
        /// data grid and calls SelectPIDIO to fill the cmbparameter Combo
        /// </summary>
        private void InitCtls()
        {
            MainPid_IO = ClsProfileManager.List_PID_IO_Graphs;
            InitializeCombo();
            SelectPIDIO(true);

        }

        /// <summary>
        /// This function fills the cmbparameter Combo with every PID/IO item of the
        /// profile, leaving out graphs and serial Modbus items.
        /// </summary>
        public void SelectPIDIO(bool boolVar)
        {
            cmbparameter.Items.Clear();
            cmbparameter.DisplayMember = "PID_IO_Name";
            cmbparameter.Items.Add("Select");
            
            //Get all list names

            foreach (ClsPidIOParameters CurPID in ClsProfileManager.List_PID_IO_Graphs)
            {                       
                Type myType = CurPID.GetType();

                try
                {
                    if (myType.Name != "GraphUtilsXY" && myType.Name != "ClsModSerial")
                    {
                        cmbparameter.Items.Add(CurPID);
                    }
                }
                catch (Exception) { }
            }
        }

       
        /// <summary>
        /// Function gets called when the selection of Parameter is changed to load 
        /// the respective InputsIO parameters to the datagrid
        /// </summary>
        private void cmbparameter_SelectedValueChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();

            ComboBox ctl = (ComboBox)sender;
            if (ctl.Items.Count == 0) return;
            ClsPidIOParameters ioParm = null;

            try
            {
                if (ctl.Text != "Select")
                {
                    ioParm = (ClsPidIOParameters)ctl.SelectedItem;
                }
                if (isSampleOn)
                {
                    oINPSCRS.oClsPidIOParameters = ioParm;
                    SampleEventArgs args = new SampleEventArgs(isSampleOn);
                    OnSelectSrc(this, args);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (ioParm == null) return;

            Type objType = ioParm.GetType();
            int conditionFields = 0;
            System.Reflection.FieldInfo[] theFields = objType.GetFields();

            System.Reflection.FieldInfo[] fieldInputIO = null;

            try
            {
                // Find the InputsIO Fields
                Type TypeFromName = null;
                for (int i = 0; i < theFields.Length; i++)
                {
                    if (theFields[i].FieldType.Name == "InputsIO")
                        TypeFromName = theFields[i].FieldType;
                }
                // Create an instance of the InputsIO type
                object obj = Activator.CreateInstance(TypeFromName);
                Type odtype = obj.GetType();
                // Gets fields of that particular Class
                fieldInputIO = odtype.GetFields();
            }
            catch (Exception) { }

            if (fieldInputIO != null)
            {
                // Since number of fields are vary so setting the 
                // number of channels manually
                if (ioParm.GetType().ToString() == "IO_Plugin.ClsIO")
                    conditionFields = fieldInputIO.GetLength(0) - ((ClsIO)ioParm).NoChannels - 1;
                if (ioParm.GetType().ToString() == "PID_Controller.ClsPID")
                    conditionFields = fieldInputIO.GetLength(0) - 11;
                // Storing field info to dataview
                for (int i = 1; i < fieldInputIO.GetLength(0) - conditionFields; i++)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Value = fieldInputIO[i].Name;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].Tag = ioParm;
                    // Maintaining the row index to the tool tip to wokr aroung the 
                    // selection of irrelevent rows from the datagrid
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0].ToolTipText = (i - 1).ToString();
                }
            }
        }

        /// <summary>
        /// This function adds the Parameter column to the data grid
        /// </summary>
        public void InitializeCombo()
        {
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();

            col2.Name = "para";
            col2.HeaderText = "Parameter";
            col2.Width = dataGridView1.Width;
            dataGridView1.Columns.Add(col2);
        }

        /// <summary>
        /// This function stores the selected parameter and the clicked grid row
        /// in oINPSCRS and raises OnSelectSrc (Mono raises CellClick before it
        /// moves the row selection, so SelectedRows still holds the old row)
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            oINPSCRS.oClsPidIOParameters = (ClsPidIOParameters)cmbparameter.SelectedItem;
            oINPSCRS.PID_IO_Key = ((ClsPidIOParameters)cmbparameter.SelectedItem).PID_IO_Key;
            DataGridViewRow row = e.RowIndex >= 0 ? dataGridView1.Rows[e.RowIndex] : dataGridView1.SelectedRows[0];
            oINPSCRS.Index = row.Index;
            oINPSCRS.PID_IO_Name = ((ClsPidIOParameters)cmbparameter.SelectedItem).PID_IO_Name;
            oINPSCRS.IOvalue = row.Cells[0].Value.ToString();
            OnSelectSrc(this, null);
        }

        /// <summary>
        /// Event Handler for closing the UC
        /// </summary>
        private void btnInpScrClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// User Defined event
        /// </summary>
        public event EventHandler OnSelectSrc;
    }

    /// <summary>
    /// Event args class
    /// </summary>
    public class SampleEventArgs : EventArgs
    {
        public readonly bool isSampleOn = false;
        public SampleEventArgs()
        { }

        public SampleEventArgs(bool isSampl)
        {
            isSampleOn = isSampl;
        }

    }

    /// <summary>
    /// Holds the input source selected by the user
    /// </summary>
    public class INPSCRS
    {
        public ClsPidIOParameters oClsPidIOParameters { get; set; }
        public int Index { get; set; }
        public int PID_IO_Key { get; set; }
        public string PID_IO_Name { get; set; }
        public string IOvalue { get; set; }

        public ClsPidIOParameters GetClsIOParameter(int Key)
        {
            try
            {
                ClsPidIOParameters pid_io_para= ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == Key);
                return pid_io_para;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
