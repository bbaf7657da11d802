/*
 * Edits the I2C board list, HiIOMode and the USB serial flag of the first entry in
 * ClsProfileManager.List_PID_IO_Graphs, cast to ClsIO. The constructor builds one checkbox and one
 * number box per board from each board's Active and Addrs. Nothing is written back until
 * btnOK_Click copies the values to the same boards by index and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;
using IO_Plugin;

namespace STS_Modbus
{
    /// <summary>"USB IO setting": the I2C boards of the USB IO block, its read mode and its way in.</summary>
    public partial class FrmI2cConfig : Form
    {
        readonly ClsIO io;
        readonly List<CheckBox> chkActive = new List<CheckBox>();
        readonly List<NumericUpDown> numAddress = new List<NumericUpDown>();

        public FrmI2cConfig()
        {
            InitializeComponent();
            io = (ClsIO)ClsProfileManager.List_PID_IO_Graphs[0];
            for (int i = 0; i < io.LstICs.Count; i++)
            {
                CheckBox chk = new CheckBox { Text = "I2C board " + (i + 1), Checked = io.LstICs[i].Active, AutoSize = true };
                // Minimum and Maximum are set before Value, so addresses above the control's
                // default maximum of 100 load. A stored address outside 0–255 makes the Value
                // setter throw.
                NumericUpDown num = new NumericUpDown { Minimum = 0, Maximum = 255, Value = io.LstICs[i].Addrs, Width = 70 };
                chkActive.Add(chk);
                numAddress.Add(num);
                // Board rows start at table row 1, one row per board.
                tblBoards.Controls.Add(chk, 0, i + 1);
                tblBoards.Controls.Add(num, 1, i + 1);
            }
            chkHiIOMode.Checked = io.HiIOMode;
            chkUsbSerial.Checked = io.isUsbSerialDevice;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // chkActive and numAddress were filled in LstICs order, so index i maps back to the
            // board it was built from.
            for (int i = 0; i < io.LstICs.Count; i++)
            {
                io.LstICs[i].Active = chkActive[i].Checked;
                io.LstICs[i].Addrs = (int)numAddress[i].Value;
            }
            io.HiIOMode = chkHiIOMode.Checked;
            io.isUsbSerialDevice = chkUsbSerial.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
