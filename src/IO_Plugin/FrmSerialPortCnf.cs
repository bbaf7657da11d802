/*
 * Port and device settings of the COM block (ClsModSerial): port COM<n>, baud rate, parity, data bits,
 * stop bits and the slave address of the device on it. OK engages the device on that port.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace IO_Plugin
{
    public partial class FrmSerialPortCnf : Form
    {
        ClsModSerial objModSerial;

        public FrmSerialPortCnf(ClsModSerial objModSerial, Devices dev = null)
        {
            InitializeComponent();
            this.objModSerial = objModSerial;

            cmbBaud.Items.AddRange(new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            foreach (Parity p in Enum.GetValues(typeof(Parity))) cmbParity.Items.Add(p);
            cmbDataBits.Items.AddRange(new object[] { 5, 6, 7, 8 });
            cmbStopBits.Items.AddRange(new object[] { StopBits.One, StopBits.OnePointFive, StopBits.Two });

            // the given device (a meter's own), else the last engaged device, else address 1 on COM1;
            // the port's saved settings, else 9600 8N1
            if (dev == null && objModSerial.oDevices != null && objModSerial.oDevices.Count > 0)
                dev = objModSerial.oDevices[objModSerial.oDevices.Count - 1];
            if (dev == null)
                dev = new Devices { portName = "COM1", deviceAdd = 1 };
            PortSetting port = objModSerial.oPortList == null ? null : objModSerial.oPortList.Find(p => p.Port == dev.portName);
            if (port == null)
                port = new PortSetting { Port = dev.portName, BaudRate = 9600, tParity = Parity.None, DataBits = 8, tStopBit = StopBits.One };

            nudPort.Value = int.Parse(dev.portName.Replace("COM", ""));
            nudAddress.Value = dev.deviceAdd;
            Select(cmbBaud, port.BaudRate);
            Select(cmbParity, port.tParity);
            Select(cmbDataBits, port.DataBits);
            Select(cmbStopBits, port.tStopBit);
        }

        private static void Select(ComboBox cmb, object value)
        {
            if (!cmb.Items.Contains(value)) cmb.Items.Add(value);
            cmb.SelectedItem = value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string port = "COM" + nudPort.Value;
            objModSerial.EngageDevice(new Devices { portName = port, deviceAdd = (int)nudAddress.Value },
                new PortSetting
                {
                    Port = port,
                    BaudRate = (int)cmbBaud.SelectedItem,
                    tParity = (Parity)cmbParity.SelectedItem,
                    DataBits = (int)cmbDataBits.SelectedItem,
                    tStopBit = (StopBits)cmbStopBits.SelectedItem
                });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
