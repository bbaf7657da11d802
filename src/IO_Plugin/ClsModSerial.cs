/*
 * Polls Modbus RTU slaves over serial ports. EngageDevice registers a device and its port
 * settings, then uses the one-second timer to stop and restart a background worker. Each start
 * opens one SerialPort and Modbus master per distinct port, and the worker then raises IOEvent for
 * every device about every 100 ms. Subscribers respond by calling ReadValues with the port and
 * address to read holding or input registers. StopAll ends the loop and closes the ports, and
 * Dispose also removes the object from the shared profile list.
 */
using System;
using Modbus.Device;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace IO_Plugin
{

    [Serializable()]
    public class ClsModSerial : Pid_IO_Parameters.ClsPidIOParameters
    {
        #region variable
        /// <summary>
        /// Starts stopped; tm_Elapsed flips it, so each timer firing alternates between starting
        /// the polling worker and stopping it.
        /// </summary>
        bool isStop = true;

        BackgroundWorker oWorker;
        /// <summary>
        /// Written by the worker thread and polled by EngageDevice on the UI thread; it is false
        /// only while a polling pass is in progress.
        /// </summary>
        volatile bool isFinished = true;
        [System.Xml.Serialization.XmlIgnore]
        public System.Timers.Timer tm;
        #region property
        private object[] inout;

        [System.Xml.Serialization.XmlIgnore]
        public InputsIO inpIo;
        /// <summary>
        /// Parallel to lstSps: entry i is the Modbus master over port i, so both lists are always
        /// added to together.
        /// </summary>
        List<IModbusSerialMaster> ModSerial;
        List<SerialPort> lstSps;

        public enum InputsIO
        {
            COM_Output = 0,
        }
       
        public override int PID_IO_Key { get; set; }
        public List<PortSetting> oPortList { get; set; }
        public List<Devices> oDevices { get; set; }

        public override event EventHandler IOEvent;
        public override object[] Inout { get { return inout; } set { inout = value; } }
        #endregion
        #endregion

        
        #region method
        public ClsModSerial()
        {
            InitTimer();
        }

        /// <summary>
        /// Fills oPortList from PortCnflst.Xml in the executable's folder; a missing file leaves
        /// the list as it was, and the stream is closed even if deserializing throws.
        /// </summary>
        private void LoadPortSetting()
        {
            if (!System.IO.File.Exists(Application.StartupPath + "\\PortCnflst.Xml")) return;
            System.IO.FileStream fs = new System.IO.FileStream(Application.StartupPath + @"\PortCnflst.Xml", System.IO.FileMode.Open);
            try
            {
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(List<PortSetting>));
                oPortList = (List<PortSetting>)xs.Deserialize(fs);
            }
            finally
            {
                fs.Close();
            }
        }
        public ClsModSerial(int id)
        {
            this.PID_IO_Key = id;
            InitTimer();
        }

        private void InitTimer()
        {
            // The timer is created disabled and turns itself off again in its handler, so each
            // Enabled = true gives a single firing after one second.
            tm = new System.Timers.Timer(1000);
            tm.Elapsed += new System.Timers.ElapsedEventHandler(tm_Elapsed);
            tm.Enabled = false;

            oWorker = new BackgroundWorker();
            oWorker.DoWork += new DoWorkEventHandler(oWorker_DoWork);
        }

        private void oWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With no devices there is nothing to poll; flipping isStop back restores the stopped
            // state that tm_Elapsed just cleared.
            if (oDevices == null)
            {
                isStop = !isStop;
                return;
            }

            // Ports are reopened at each start, so devices added while stopped are picked up.
            InitInstrument();
            while (!isStop)
            {
                isFinished = false;
                try
                {
                // Each pass waits about 100 ms, then raises IOEvent once per device, one after
                // another on this worker thread.
                deley(100);
                Pid_IO_Parameters.DeviceIOEventArgs arg = new Pid_IO_Parameters.DeviceIOEventArgs();
                foreach (var d in oDevices)
                {
                    // The event carries the port number and device address: portName "COM3" gives
                    // 3.0. A name not in that form makes Convert throw, which leaves the loop.
                    arg.arg[0] = Convert.ToDouble(d.portName.Replace("COM", ""));
                    arg.arg[1] = d.deviceAdd;
                    if (IOEvent != null)
                    {
                        // The same arg object is reused for every device, so a handler sees only
                        // the current device's values while it runs.
                        this.IOEvent(null, arg);
                    }
                }
                }
                finally
                {
                    isFinished = true;
                }
            }

        }

        void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm.Enabled = false;
            isStop = !isStop;

            // The stop branch only sets the flag the loop checks, so a pass already running
            // finishes on its own before the loop exits.
            if (!isStop)
                oWorker.RunWorkerAsync();
            else
                oWorker.Dispose();
        }
        public void ShowSettings()
        {
            FrmSerialPortCnf obj1 = new FrmSerialPortCnf(this);
            obj1.Show();

        }
        public override void StopAll()
        {
            // Setting isStop ends the worker loop after its current pass; the ports are closed at
            // once, not after that pass.
            isStop = true;
            if (lstSps != null)
            {
                foreach (var sp in lstSps)
                {
                    if (sp.IsOpen) sp.Close();
                }
            }
            if (oWorker != null) oWorker.Dispose();
        }
        public override void Dispose()
        {
            StopAll();
            Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            GC.Collect();            
        }
        void endEvent(IAsyncResult r)
        {
            if (IOEvent != null)
                IOEvent.EndInvoke(r);
        }


        private void InitInstrument()
        {
            
            // Ports left from an earlier run are closed before the lists are rebuilt.
            if (lstSps != null)
            {
                foreach (var sp in lstSps)
                {
                    if (sp.IsOpen)
                    {
                        sp.Close();
                    }
                }
                lstSps.Clear();
            }
            lstSps = new List<SerialPort>();
            ModSerial = new List<IModbusSerialMaster>();
            foreach (var tDevice in oDevices)
            {
                try
                {

                    // A device whose port has no PortSetting, or whose port fails to open, throws
                    // and is skipped; the other devices still get their ports.
                    PortSetting tPort = oPortList.Find(p => p.Port == tDevice.portName);
                    SerialPort sps = new SerialPort(tPort.Port, tPort.BaudRate, tPort.tParity, tPort.DataBits, tPort.tStopBit);
                    // Only the first device on a given port opens it; later devices on that port
                    // share its master through ReadValues' lookup by name.
                    if (lstSps.Find(p => p.PortName == sps.PortName) == null)
                    {
                        IModbusSerialMaster t = ModbusSerialMaster.CreateRtu(sps, "MODBUS_LICENSE_KEY_PLACEHOLDER");
                        if (!sps.IsOpen) sps.Open();
                        sps.RtsEnable = true;

                        // Each Modbus request waits up to 2 s for reading and writing and is
                        // retried twice.
                        t.Transport.ReadTimeout = 2000;
                        t.Transport.WriteTimeout = 2000;
                        t.Transport.Retries = 2;
                      

                        lstSps.Add(sps);
                        ModSerial.Add(t);
                    }

                }
                catch (Exception)
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Looks up the master by full port name such as "COM3", so the number carried by IOEvent
        /// must be turned back into that form. Function 0 reads holding registers and 2 reads input
        /// registers, with initialAdd set to the conventional register number: startAddr 10 gives
        /// 40011 or 30011. Any other function returns an empty array and leaves initialAdd
        /// unchanged.
        /// </summary>
        public ushort[] ReadValues(string port, int devAdd, int function, int startAddr, int len, ref int initialAdd)
        {
            int idx = lstSps == null ? -1 : lstSps.FindIndex(p => p.PortName == port);
            if (idx < 0) throw new InvalidOperationException("Port " + port + " is not open or not configured.");
            IModbusSerialMaster m = ModSerial[idx];
            switch (function)
            {
                case 0:
                    initialAdd = 40001 + (ushort)startAddr;
                    return m.ReadHoldingRegisters((byte)devAdd, (ushort)startAddr, (ushort)len);
                   
                case 2:
                    initialAdd = 30001 + (ushort)startAddr;
                    return m.ReadInputRegisters((byte)devAdd, (ushort)startAddr, (ushort)len);                   
                    
            }
            return new ushort[0];
            
        }

        /// <summary>
        /// Waits by checking the wall clock in 1 ms sleeps until the deadline passes.
        /// </summary>
        private void deley(int tm)
        {
            DateTime Dt = DateTime.Now.AddMilliseconds(tm);
            while (Dt > DateTime.Now)
            {
                System.Threading.Thread.Sleep(1);
            }
        }
        #endregion




        public bool EngageDevice(Devices Device, PortSetting pPort)
        {
            // Forcing isStop to false and then calling tm_Elapsed flips it to true, which stops a
            // running loop. The wait below pumps UI messages until the current pass ends. The
            // device and port are then added if new, and enabling the timer restarts polling a
            // second later, when tm_Elapsed flips isStop back to false.
            isStop = false;
            tm_Elapsed(null, null);

            while (!isFinished)
            {
                Application.DoEvents();
            }
            if (oPortList == null)
            {
                oPortList = new List<PortSetting>();
            }
            // Ports are unique by name, and devices by address plus port; a repeated call adds
            // nothing new but still restarts polling.
            if (oPortList.Find(p => p.Port == pPort.Port) == null)
            {
                oPortList.Add(pPort);
            }
            if (oDevices == null) oDevices = new List<Devices>();
            if (oDevices.Find(p => p.deviceAdd == Device.deviceAdd && p.portName == Device.portName) == null)
            {
                oDevices.Add(Device);
            }
            
            tm.Enabled = true;
            return true;
        }
    }

    /// <summary>
    /// One Modbus slave, given by its address and the name of its serial port, which is matched
    /// against PortSetting.Port.
    /// </summary>
    public class Devices 
    {
        public int deviceAdd { get; set; }
        public string portName { get; set; }
        
    }
}
