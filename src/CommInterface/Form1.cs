/*
 * The test window that ClsCommunication.Test() opens: it lists the reports that ClsIOProcess hands
 * on from the serial port while it is open.
 */
using System;
using System.Windows.Forms;

namespace CommInterface
{
    public class Form1 : Form
    {
        private readonly ListBox lstData = new ListBox { Dock = DockStyle.Fill };

        public Form1()
        {
            Text = "Serial port test";
            Controls.Add(lstData);
            ClsIOProcess.OnStationData += OnStationData;
            FormClosed += (s, e) => ClsIOProcess.OnStationData -= OnStationData;
        }

        private void OnStationData(object sender, EventArgs e)
        {
            string line = BitConverter.ToString(((PortDataEventArgs)e).data.ToArray());
            BeginInvoke((MethodInvoker)(() => lstData.Items.Add(line)));
        }
    }
}
