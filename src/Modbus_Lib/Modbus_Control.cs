/*
 * Holds a Modbus device's readings as a ClsPidIOParameters, in a 126-slot Inout array of doubles
 * that starts at zero and is indexed by InputsIO. The named constructor opens the FrmEMT settings
 * window as an MDI child and listens to the IO event of the second entry in
 * ClsProfileManager.List_PID_IO_Graphs. When that event carries this device's port and address and
 * isStop is false, the window is told to download measurements. Dispose closes the window,
 * detaches from the first ClsModSerial in the list and removes this object from that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using Pid_IO_Parameters;
using System.Threading;
using IO_Plugin;


namespace Modbus_Lib
{
    [Serializable]
    public class Modbus_Control : ClsPidIOParameters
    {
        //Classign Inputs
        public enum InputsIO : int
        {

            /// <summary>
            /// Indices run from 0 here to 31 at Volt_ph2_Total_Harmonic_Distortion. The 42 harmonic
            /// names then take 32 to 73, so V1_2_Harmonic is 32, V2_2_Harmonic is 46 and
            /// V3_15_Harmonic is 73.
            /// </summary>
            Ph2_3_V = 0, Ph1_2_V, Ph3_1_V, VA_ph1, VAr_ph3, Volt_ph1, VA_ph3, PF_ph3, W_ph3, Amp_ph1, Amp_ph3, W_ph1, Volt_ph3, VAr_ph2, PF_ph1, VA_ph2, 
            PF_ph2, W_ph2, VAr_ph1, Amp_ph2, Volt_ph2, VA_sys, W_sys, VAr_sys, PF_sys, Frq,Volt_ph1_Total_Harmonic_Distortion,
           I_ph3_Total_Harmonic_Distortion,I_ph1_Total_Harmonic_Distortion,Volt_ph3_Total_Harmonic_Distortion,
            I_ph2_Total_Harmonic_Distortion,Volt_ph2_Total_Harmonic_Distortion,

V1_2_Harmonic,
V1_3_Harmonic,
V1_4_Harmonic,
V1_5_Harmonic,
V1_6_Harmonic,
V1_7_Harmonic,
V1_8_Harmonic,
V1_9_Harmonic,
V1_10_Harmonic,
V1_11_Harmonic,
V1_12_Harmonic,
V1_13_Harmonic,
V1_14_Harmonic,
V1_15_Harmonic,
V2_2_Harmonic,
V2_3_Harmonic,
V2_4_Harmonic,
V2_5_Harmonic,
V2_6_Harmonic,
V2_7_Harmonic,
V2_8_Harmonic,
V2_9_Harmonic,
V2_10_Harmonic,
V2_11_Harmonic,
V2_12_Harmonic,
V2_13_Harmonic,
V2_14_Harmonic,
V2_15_Harmonic,
V3_2_Harmonic,
V3_3_Harmonic,
V3_4_Harmonic,
V3_5_Harmonic,
V3_6_Harmonic,
V3_7_Harmonic,
V3_8_Harmonic,
V3_9_Harmonic,
V3_10_Harmonic,
V3_11_Harmonic,
V3_12_Harmonic,
V3_13_Harmonic,
V3_14_Harmonic,
V3_15_Harmonic,

        }

        public InputsIO inpIo  ;

        /// <summary>
        /// Both constructors fill this with 126 boxed doubles, which is more than the 74 names in
        /// InputsIO, so slots 74 to 125 have no enum name.
        /// </summary>
        private object[] inout;

        public override object[] Inout
        {
            get { return inout; }
            set { inout = value; }
        }

        public override event EventHandler IOEvent;

        public IO_Plugin.Devices oDevice;

        private System.Timers.Timer Mod_Ticks;

        private int PID_IO_Key1;
        private string PID_IO_Name1;
        private int dac_Channel;

        //PID Overrided Methods
        public override int PID_IO_Key
        {
            get { return PID_IO_Key1; }
            set { PID_IO_Key1 = value; }
        }
        public override string PID_IO_Name
        {
            get { return PID_IO_Name1; }
            set { PID_IO_Name1 = value; }
        }
        public int Dac_Channel
        {
            get { return dac_Channel; }
            set { dac_Channel = value; }
        }

        public String Port = "";

        public String address = "";

        /// <summary>
        /// Starts true, so matching IO events are ignored until a caller sets it false.
        /// </summary>
        public bool isStop = true;

        /// <summary>
        /// Leaves PID_IO_Key, PID_IO_Name and Dac_Channel at their defaults, subscribes to no event
        /// and opens no window.
        /// </summary>
        public Modbus_Control()
        {
            oDevice = new IO_Plugin.Devices();

            Mod_Ticks = new System.Timers.Timer();
            Mod_Ticks.Elapsed += new System.Timers.ElapsedEventHandler(Mod_Ticks_Elapsed);

            m_Ts = 1.0F;
            inout = new object[126];
            for (int iloop = 0; iloop < 126; iloop++)
                inout[iloop] = 0.0;
        }

        //Property
        private float m_ts;

        public Modbus_Control(String name, int id, Form Mdi)
        {
            oDevice = new IO_Plugin.Devices();

           
            PID_IO_Key = id;
            PID_IO_Name = name;

            Mod_Ticks = new System.Timers.Timer();
            Mod_Ticks.Elapsed += new System.Timers.ElapsedEventHandler(Mod_Ticks_Elapsed);
            m_Ts = 1.0F;
            // Set to -1 here, whereas the parameterless constructor leaves it at 0.
            Dac_Channel = -1;

            inout = new object[126];

            for (int iloop = 0; iloop < 126; iloop++)
            {
                inout[iloop] = 0.0;
                
            }

            // ShowSettings removes this subscription and adds it again, so after construction the
            // handler is attached once.
            ClsProfileManager.List_PID_IO_Graphs[1].IOEvent += new EventHandler(Modbus_Control_IOEvent);
             ShowSettings(Mdi);
        }

        void Modbus_Control_IOEvent(object sender, EventArgs e)
        {
            
            // The cast throws InvalidCastException for any other EventArgs type. For arg[0] = 3
            // and arg[1] = 5, the strings are "COM3" and "5", and they are compared as text with
            // oDevice.portName and oDevice.deviceAdd.
            String strPort = "COM" + ((DeviceIOEventArgs)e).arg[0].ToString();
            String strAddr = ((DeviceIOEventArgs)e).arg[1].ToString();

            if (oDevice.portName == strPort && oDevice.deviceAdd.ToString() == strAddr)
            {
                if (!isStop)
                {
                    // objFG is set by ShowSettings, which the named constructor always calls.
                    objFG.DownloadMeasurments(true);
                }
            }
        }

        
        public delegate void ModEventHandler();
        public event ModEventHandler OnModSample;

        Modbus_STS.FrmEMT objFG;

        public float m_Ts
        {
            get { return m_ts; }
            set { m_ts = value; }
        }

        public void ShowSettings(Form Mdi)
        {
            // The window is created on the first call only. Later calls just restore it to normal
            // size and focus it.
            if (objFG == null)
            {
                objFG = new Modbus_STS.FrmEMT(ClsProfileManager.List_PID_IO_Graphs);
                objFG.objModbusLib = this;
                objFG.MdiParent = Mdi;
                objFG.Show();
            }
                objFG.WindowState = FormWindowState.Normal;
                objFG.Select();
                       
            // Removing before adding keeps exactly one subscription however often this runs: the
            // earlier delegate for this method on this object is removed, then one new one is
            // added.
            ClsProfileManager.List_PID_IO_Graphs[1].IOEvent -= new EventHandler(Modbus_Control_IOEvent);
            ClsProfileManager.List_PID_IO_Graphs[1].IOEvent += new EventHandler(Modbus_Control_IOEvent);
        }
        
        public void SetFG(double Ts, double rn)
        {
            // Replaces the 126-slot array with a new one-slot array holding 50.0, so afterwards
            // only index 0 exists. Ts and rn are not read.
            Inout = new object[1];
            Inout[0] = 50.0;
        }

        public override void StopAll()
        {

        }

        public override void Dispose()
        {
            if (objFG != null)
                objFG.Dispose();

            // Finds the first ClsModSerial in the list, if there is one, and detaches the handler
            // from it; this object is then dropped from the same list.
            ClsPidIOParameters com = ClsProfileManager.List_PID_IO_Graphs.Find(p => p is ClsModSerial);
            if (com != null)
                com.IOEvent -= new EventHandler(Modbus_Control_IOEvent);

            ClsProfileManager.List_PID_IO_Graphs.Remove(this);

            System.GC.Collect();
        }

        #region work for setting update timer
        void Mod_Ticks_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
        }
        #endregion
    }
}
