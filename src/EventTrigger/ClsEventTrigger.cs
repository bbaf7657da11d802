/*
 * Generates a stepped ramp or triangle between 0 and 100 in steps of degreePerPlot, sends each
 * value to analog output channel dac_Channel - 1 through the first entry of
 * ClsProfileManager.List_PID_IO_Graphs, and keeps it in Inout[0]. Start resets the wave state and,
 * in online mode, starts a thread that calls ProcessET every timeGapBetweenPulses seconds. Each
 * ProcessET call advances the wave one step through FireTrigger, then notifies IOEvent listeners
 * and flags a refresh once a cycle ends.
 */
using System;
using System.Collections.Generic;
using Pid_IO_Parameters;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EventTrigger
{
    [Serializable]
    public class ClsEventTrigger : ClsPidIOParameters
    {
        [System.Xml.Serialization.XmlIgnore]
        public InputsIO inpIo;
        /// <summary>
        /// Holds one slot, indexed by InputsIO.ET_Output, with the latest output value.
        /// </summary>
        private Object[] inout;
        // you have your own "InputsIO" and other IO variables here
        public int PID_IO_Key1;
        public string PID_IO_Name1;
        /// <summary>
        /// One-based channel number; 0 skips every DAC write.
        /// </summary>
        public int dac_Channel = 0;
        [System.Xml.Serialization.XmlIgnore]
        public Thread ET_Ticks;
        [System.Xml.Serialization.XmlIgnore]
        FrmETCnf objET = null;
        /// <summary>
        /// The wave state below is shared by Start, FireTrigger and the timer thread: cnt counts
        /// steps in the current cycle, nSampleCnt is the cycle length, isToggle marks a turning
        /// point, and Refresh marks a finished cycle until ProcessET reports it.
        /// </summary>
        private int nSampleCnt = 10;
        private bool isToggle = false;
        private bool isIncreament = true;
        private bool IsStop = true;
        private int cnt = 0;
        public double DACOut = 0;
        private bool Refresh = false;
        public override object[] Inout
        {
            get { return inout; }
            set { inout = value; }
        }
       public bool  isOnlineMode { get; set; }
       public int noOfPulsesPerPlot { get; set; }
       public float degreePerPlot { get; set; }
       public double timeGapBetweenPulses { get; set; }
       public bool refresh_clear { get; set; }
       public int sampleTime { get; set; }
       public bool isXYAdvance { get; set; }
       public bool monoshot { get; set; }
       public int sampleOnPID_IO_Key { get; set; }
       public ETtype etType { get; set; }
       public enum ETtype
       {
           Ramp=0,
           Triangle
       };

        /// <summary>
        /// A stored double is replaced by parsing its own text before the cast, and the cast to T
        /// succeeds only if T matches the boxed type exactly.
        /// </summary>
        public T GetValue<T>(InputsIO Key)
        {
            if (Inout[(int)Key].GetType() == typeof(double))
                Inout[(int)Key] = Double.Parse(Inout[(int)Key].ToString());
            return (T)Inout[(int)Key];
        }

        public override event EventHandler IOEvent;

        public ClsEventTrigger(string pname, int id, Form Mdi)
        {
            // This is important thing to do in order to carry forward the measurement
            PID_IO_Key = id;
            PID_IO_Name = pname;

            InitTimer();
            #region For Parameterized configuration
            ShowSettings(Mdi);
            #endregion
        }
        public ClsEventTrigger()
        {
            InitTimer();
        }
        private void InitTimer()
        {
            Inout = new Object[] { 0.0 };
        }
        public void Start()
        {            
            IsStop = false;
            isToggle = false;
            isIncreament = true;
            // Starting one step below zero makes the first FireTrigger call output exactly 0.
            DACOut = - degreePerPlot;
            cnt = 0;
            GetnSample();
            if (dac_Channel != 0)
            {
                (ClsProfileManager.List_PID_IO_Graphs[0] as IO_Plugin.ClsIO).EnqueDAC(new IO_Plugin.DACPara(dac_Channel - 1, 0));
                (ClsProfileManager.List_PID_IO_Graphs[0] as IO_Plugin.ClsIO).EnqueDAC(new IO_Plugin.DACPara(dac_Channel - 1, 0));
            }
            if (isOnlineMode)
            {
                ET_Ticks = new Thread(ET_Ticks_Elapsed);
                ET_Ticks.Start();
            }
        }

        private void GetnSample()
        {
            if (etType == ETtype.Ramp)
            {
                // With degreePerPlot 10, a ramp gets 11 samples (0 to 100) and a triangle gets 21
                // (up, then back down).
                nSampleCnt = (int)(100.0 / degreePerPlot) + 1;
            }
            if (etType == ETtype.Triangle)
            {
                nSampleCnt = ((int)(100.0 / degreePerPlot) * 2) + 1;
            }

        }
        public void Stop()
        {
            IsStop = true;
            if (ET_Ticks != null && ET_Ticks.ThreadState != ThreadState.Unstarted)
            {
                // Join waits at most 10 ms, so the thread may still be asleep when Stop returns
                // and exits at its next check of IsStop.
                ET_Ticks.Join(10);
            }

        }

        private void ET_Ticks_Elapsed()
        {
            while (!IsStop && ET_Ticks == Thread.CurrentThread)
            {
                ProcessET();
                Thread.Sleep((int)(timeGapBetweenPulses * 1000.0));
            }
        }
        public delegate void FTEventHandler();


        public void ShowSettings(Form Mdi)
        {
            // The window is created once and reused; later calls only restore and focus it.
            if (objET == null)
            {
                objET = new FrmETCnf(this);
                objET.MdiParent = Mdi;
                objET.Show();
            }
            objET.WindowState = FormWindowState.Normal;
            objET.Select();
        }
        public override void StopAll()
        {
            Stop();
        }

        public enum InputsIO
        {
            ET_Output
        };
        public void ProcessET()
        {
            if (IsStop)  return;
            FireTrigger();
            if (IOEvent != null)
            {
                eventArg erg = null;
                // erg stays null unless clearing is enabled and a cycle has just ended.
                if (refresh_clear && Refresh)
                {
                    erg = new eventArg
                    {
                        Refresh = true
                    };
                }
                Delegate[] i = IOEvent.GetInvocationList();
                // Handlers run through BeginInvoke, so ProcessET does not wait for listeners.
                PID_Controller.Parallel.ForEach(i, (receiver) =>
                {
                    ((EventHandler)receiver).BeginInvoke(this, erg, null, null);
                }
                    );

                // Refresh is cleared only here, so with no listeners the end-of-cycle flag stays
                // set.
                Refresh = false;
            }
        }

        /// <summary>
        /// Ramp trace with degreePerPlot 10 and nSampleCnt 11: calls output 0, 10 … 100 with cnt
        /// reaching 11; the next call overshoots to 110, sets isToggle, and the second loop pass
        /// resets to 0 with cnt 12; the call after that sets Refresh and zeroes cnt with no output,
        /// so the next cycle starts at 10.
        /// </summary>
        private void FireTrigger()
        {
            while (true)
            {

                if (monoshot && nSampleCnt == (cnt - 1))
                {
                    objET.buttonStop_Click(null, null);
                    return;
                }

                if (nSampleCnt == (cnt - 1))
                {
                    Refresh = true;
                    if (!monoshot)
                    {
                        cnt = 0;
                    }
                    return;
                }

                // For a triangle, passing 100 flips direction and the same pass steps back to 100,
                // so 100 and 0 are each output twice at the turning points.
                if (isToggle && etType == ETtype.Triangle)
                {
                    isIncreament = !isIncreament;
                }
                if (isToggle && etType == ETtype.Ramp)
                {
                    isIncreament = true;
                    DACOut = 0;
                    // Putting cnt past nSampleCnt makes the next call take the end-of-cycle
                    // branch.
                    cnt = nSampleCnt + 1;
                    isToggle = false;
                    if (dac_Channel != 0) (ClsProfileManager.List_PID_IO_Graphs[0] as IO_Plugin.ClsIO).EnqueDAC(new IO_Plugin.DACPara(dac_Channel - 1, DACOut));
					inout[0] = DACOut;
                    return;
                }
                if (isIncreament)
                    DACOut += degreePerPlot;
                else
                    DACOut -= degreePerPlot;
                if (isToggle)
                    isToggle = false;
                // An out-of-range value is not output; the loop runs again with isToggle set.
                if (DACOut > 100 || DACOut < 0)
                {
                    isToggle = true;
                }
                else
                {
                    break;
                }

            }
            if (DACOut > 100)
                DACOut = 100;
            if (DACOut < 0)
                DACOut = 0;
            
            
            
            cnt++;
            if (dac_Channel != 0) (ClsProfileManager.List_PID_IO_Graphs[0] as IO_Plugin.ClsIO).EnqueDAC(new IO_Plugin.DACPara(dac_Channel - 1, DACOut));
            inout[0] = DACOut;            
        }

        public override void Dispose()
        {
            // Listeners are dropped first, so later ProcessET calls notify no one.
            if (IOEvent != null)
                IOEvent = null;
            StopAll();
            if (objET != null)
                objET.Dispose();

            ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            GC.Collect();
        }
    }

    public class eventArg : EventArgs
    {
        public bool Refresh { get; set; }
    }
}
