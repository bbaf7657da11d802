/*
 * Form of a Modbus energy meter block (Modbus_Control): the meter's port and slave address, the port
 * settings of the COM block, Start/Stop, and the register map of the meter's values with the values
 * read. The COM block raises its IOEvent on its worker thread; the block then calls
 * DownloadMeasurments there, which reads the registers, stores the values as doubles in the block's
 * Inout and shows them on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;
using IO_Plugin;

namespace Modbus_STS
{
    public partial class FrmEMT : Form
    {
        public Modbus_Lib.Modbus_Control objModbusLib;

        List<ClsPidIOParameters> lstIO;
        List<RegMap> lstMap = new List<RegMap>();

        // where and how one value of the meter is read
        class RegMap
        {
            public ClassAddrCnf Addr;
            public ReadFunctions Function;
            public DataTYpe Type;
            public RegisterType Range;
        }

        public FrmEMT(List<ClsPidIOParameters> lstIO)
        {
            InitializeComponent();
            this.lstIO = lstIO;
            ClassAutoRanging.SetClassAutoRanging();

            // one entry per value of Modbus_Control.InputsIO, in its order: voltages, currents and
            // powers are floats in two input registers; power factors, frequency, distortion and
            // harmonics are scaled integers in one holding register
            int inputReg = 0, holdingReg = 0;
            foreach (string name in Enum.GetNames(typeof(Modbus_Lib.Modbus_Control.InputsIO)))
            {
                RegMap m = new RegMap { Range = GetRegisterType(name) };
                if (m.Range == RegisterType.Voltage || m.Range == RegisterType.Current || m.Range == RegisterType.Power)
                {
                    m.Function = ReadFunctions.ReadInputRegister;
                    m.Type = DataTYpe.FLOAT;
                    m.Addr = new ClassAddrCnf(name, inputReg, 2, 1);
                    inputReg += 2;
                }
                else
                {
                    m.Function = ReadFunctions.ReadHoldingRegister;
                    m.Type = m.Range == RegisterType.SYSPF || m.Range == RegisterType.IndividualPF ? DataTYpe.SINGNED_INT : DataTYpe.INT;
                    m.Addr = new ClassAddrCnf(name, holdingReg, 1, m.Type == DataTYpe.SINGNED_INT ? 0.001 : m.Range == RegisterType.Frequency ? 0.01 : 0.1);
                    holdingReg += 1;
                }
                lstMap.Add(m);
                dgvValues.Rows.Add(name, m.Function, m.Addr.Addr, m.Addr.NoOfBytes, m.Type, m.Addr.ScaleFactor, "", "");
            }
        }

        private static RegisterType GetRegisterType(string name)
        {
            if (name.Contains("Harmonic")) return RegisterType.Null;
            if (name.StartsWith("Volt") || name.EndsWith("_V")) return RegisterType.Voltage;
            if (name.StartsWith("Amp")) return RegisterType.Current;
            if (name.StartsWith("W_") || name.StartsWith("VA")) return RegisterType.Power;
            if (name == "PF_sys") return RegisterType.SYSPF;
            if (name.StartsWith("PF")) return RegisterType.IndividualPF;
            if (name == "Frq") return RegisterType.Frequency;
            return RegisterType.Null;
        }

        private void FrmEMT_Load(object sender, EventArgs e)
        {
            Text = objModbusLib.PID_IO_Name;
            if (objModbusLib.oDevice.portName != null)
                nudPort.Value = int.Parse(objModbusLib.oDevice.portName.Replace("COM", ""));
            if (objModbusLib.oDevice.deviceAdd > 0)
                nudAddress.Value = objModbusLib.oDevice.deviceAdd;
            ShowValues("");
        }

        /// <summary>
        /// Called on the COM block's worker thread: with read true it reads every value of the map
        /// from the meter into the block's Inout; then it shows the values on the UI thread. What a
        /// read throws is shown, so the worker goes on polling.
        /// </summary>
        public void DownloadMeasurments(bool read)
        {
            string status = "";
            try
            {
                if (read)
                {
                    ClsModSerial com = (ClsModSerial)lstIO[1];
                    for (int i = 0; i < lstMap.Count; i++)
                    {
                        RegMap m = lstMap[i];
                        int initialAdd = 0;
                        ushort[] regs = com.ReadValues(objModbusLib.oDevice.portName, objModbusLib.oDevice.deviceAdd,
                            (int)m.Function, m.Addr.Addr, m.Addr.NoOfBytes, ref initialAdd);
                        objModbusLib.Inout[i] = ToValue(regs, m);
                    }
                    status = "Read at " + DateTime.Now.ToLongTimeString();
                }
            }
            catch (Exception ex)
            {
                status = objModbusLib.oDevice.portName + ", address " + objModbusLib.oDevice.deviceAdd + ": " + ex.Message;
            }
            if (IsHandleCreated)
                BeginInvoke(new Action<string>(ShowValues), status);
        }

        private static double ToValue(ushort[] regs, RegMap m)
        {
            double v;
            if (m.Type == DataTYpe.FLOAT)
                v = ClassSystem.ushotToFloat(regs);
            else if (m.Type == DataTYpe.SINGNED_INT)
                v = (short)regs[0];
            else
                v = regs[0];
            return v * m.Addr.ScaleFactor;
        }

        private void ShowValues(string status)
        {
            lblStatus.Text = status;
            for (int i = 0; i < lstMap.Count; i++)
            {
                string value = Convert.ToDouble(objModbusLib.Inout[i]).ToString("0.####");
                string unit = "";
                ClassAutoRanging.GetRange(ref value, ref unit, lstMap[i].Range);
                dgvValues.Rows[i].Cells[colValue.Index].Value = value;
                dgvValues.Rows[i].Cells[colUnit.Index].Value = unit;
            }
        }

        private void btnPortSettings_Click(object sender, EventArgs e)
        {
            new FrmSerialPortCnf((ClsModSerial)lstIO[1], new Devices { portName = "COM" + nudPort.Value, deviceAdd = (int)nudAddress.Value }).Show();
        }

        /// <summary>
        /// Starts the meter and engages its device on the COM block with the port's saved settings;
        /// a port without settings opens the port settings of this meter, whose OK engages the device.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            objModbusLib.oDevice.portName = "COM" + nudPort.Value;
            objModbusLib.oDevice.deviceAdd = (int)nudAddress.Value;
            objModbusLib.isStop = false;

            ClsModSerial com = (ClsModSerial)lstIO[1];
            PortSetting port = com.oPortList == null ? null : com.oPortList.Find(p => p.Port == objModbusLib.oDevice.portName);
            if (port == null)
                new FrmSerialPortCnf(com, objModbusLib.oDevice).Show();
            else
                com.EngageDevice(new Devices { portName = objModbusLib.oDevice.portName, deviceAdd = objModbusLib.oDevice.deviceAdd }, port);
            ShowValues("Started");
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            objModbusLib.isStop = true;
            ShowValues("Stopped");
        }

        /// <summary>
        /// Closing only minimizes the window, so the form lives until the block's Dispose.
        /// </summary>
        private void FrmEMT_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }
    }
}
