/*
 * Runs a two-input fuzzy controller on a background thread. Each cycle it reads a setpoint and a
 * measured value from two other parameter objects, fuzzifies the error and the rate of change of
 * the measured value, evaluates nine min rules, and defuzzifies to an output that is optionally
 * reversed, clamped and queued to a DAC channel. All inputs, memberships, rule strengths and
 * outputs live in the shared Inout object array, indexed by InputsIO, which is handed to the form
 * after every cycle. Start needs objSetting to name both sources; Stop and StopAll end the loop,
 * and StopAll also clears the resolved sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Timers;
using ZedGraph;
using System.Threading;
using Pid_IO_Parameters;
using IO_Plugin;



namespace FuzzyControl
{
    [Serializable]
    public class ClsFuzzyControl : ClsPidIOParameters,IDisposable 
    {
      
        /// <summary>
        /// Each member is the slot index of a value in Inout, so reordering or inserting members
        /// moves every stored value; the constructor allocates 40 slots for these 34 indices.
        /// </summary>
        public enum InputsIO
        {
            SP,
		    MV,
		    E,
		    Mvd,
		    Ez,
		    MVdz,
		    un,
		    unf,
		    unff,
		    Ts,
		    Ne,
		    Nmvd,
		    Ze,
		    Zmvd,
		    Pe,
		    Pmvd,
		    LHsth,
		    MHsth,
		    HHsth,
		    R1,
		    R2,
		    R3,
		    R4,
		    R5,
		    R6,
		    R7,
		    R8,
		    R9,
            OPupLimit,
            OPLowLimit,
            LHcenter,
		    MHcenter,
		    HHcenter,
            Action
        };


        public event PIDEventHandler OnPidEvent;
        public delegate void PIDEventHandler(object sender, DeviceIOEventArgs e);

        private int PID_IO_Key1;
        public override int PID_IO_Key
        {
            get { return PID_IO_Key1; }
            set { PID_IO_Key1 = value; }
        }

        private string PID_IO_Name1;
        public override string PID_IO_Name
        {
            get { return PID_IO_Name1; }
            set { PID_IO_Name1 = value; }
        }

        /// <summary>
        /// Returns a slot unboxed as T, after round-tripping a boxed double through its string
        /// form. Because this is an unboxing cast, T must be the exact stored type, so
        /// GetValue&lt;int&gt; on a slot holding a double throws InvalidCastException.
        /// </summary>
        public T GetValue<T>(InputsIO Key)
        {
            if (Inout[(int)Key].GetType() == typeof(double))
                Inout[(int)Key] = double.Parse(Inout[(int)Key].ToString());
            return (T)Inout[(int)Key];
        }

        #region IPidIO Members
        public override event EventHandler  IOEvent;

        public ClsFuzzyCnf objSetting ;

        DeviceIOEventArgs arg;

        private System.Timers.Timer tEvents;
        [XmlIgnore()]
        private FrmFuzy objPID;
        [XmlIgnore()]
        private Thread PidProcess;

        /// <summary>
        /// Measured value from the previous cycle, used for the rate term; Start resets it to 50.
        /// </summary>
        private double mvold = 50;
        [XmlIgnore()]
        public InputsIO inpi;
        private ClsPidIOParameters ObjRnSource;
        private int RnIndex;
        private ClsPidIOParameters ObjCnSource;
        private int CnIndex;

        /// <summary>
        /// Waits Ts seconds, scaled by 1000 to milliseconds, polling the clock every millisecond.
        /// If the Ts slot does not hold a boxed double the cast fails, dt stays at the current time
        /// and the wait ends at once.
        /// </summary>
        private void delay()
        {
            
            DateTime dt = DateTime.Now;
            try
            {
                dt = DateTime.Now.AddMilliseconds((double)Inout[(int)ClsFuzzyControl.InputsIO.Ts] * 1000);
            }
            catch (Exception)
            {

                
            }
            while (dt > DateTime.Now )
            {
                Thread.Sleep(1);
            }
        }

        private void endEvent(IAsyncResult r)
        {
            if (IOEvent != null)
                IOEvent.EndInvoke(r);
        }

        /// <summary>
        /// Worker loop: wait one sample time, compute, notify IOEvent subscribers, then pass Inout
        /// to the form. The check against PidProcess lets a thread from an earlier Start end itself
        /// once Start has replaced it, so only the newest thread keeps looping.
        /// </summary>
        private void Process()
        {
            while (!IsStop && PidProcess == Thread.CurrentThread)
            {
                delay();
                // Re-checked after the wait so a Stop issued during the sleep skips the
                // calculation.
                if (IsStop || PidProcess != Thread.CurrentThread) break;

                FuzzyCalculation();

                if (IOEvent != null)
                {
                    // Each subscriber runs asynchronously; the delegate is passed as the async
                    // state so the callback can call EndInvoke on that same delegate.
                    Delegate[] de = IOEvent.GetInvocationList();
                    foreach (EventHandler d in de)
                    {
                        d.BeginInvoke(this, null, new AsyncCallback(r => ((EventHandler)r.AsyncState).EndInvoke(r)), d);

                    }
                }
                // Passes true, the direction that writes the array values into the form.
                objPID.AccessFormMarshal(true, Inout);
                Thread.Sleep(1);

            }
        }

        /// <summary>
        /// Timer path: one calculation and one asynchronous IOEvent raise per tick. Start sets the
        /// interval to Ts in milliseconds but does not enable the timer; Stop disables it.
        /// </summary>
        private void tEvents_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            FuzzyCalculation();
            if (IOEvent != null)
                IOEvent.BeginInvoke(null, null, new AsyncCallback(endEvent), null);
        }

        public void Start()
        {
            mvold = 50;
            GC.RemoveMemoryPressure( 100 );
            // Removing before adding keeps exactly one subscription on the first profile entry
            // however often Start is called.
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new System.EventHandler(this.ClsPID_IOEvent);
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent += new System.EventHandler(this.ClsPID_IOEvent);
            // Settings slot 4 gives the object and index read as MV, slot 3 those read as SP. If
            // the lookup throws, a message is shown and Start continues; with a source left unset,
            // every cycle fails at its first read and is ended by the catch in FuzzyCalculation.
            try
            {
                ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[4]).FindIOSCr();
                ObjCnSource = ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[4]).ObjScrCls;
                CnIndex = ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[4]).Para_Index;

                ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[3]).FindIOSCr();
                ObjRnSource = ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[3]).ObjScrCls;
                RnIndex = ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[3]).Para_Index;
            }
            catch (Exception)
            {
                MessageBox.Show("Please Set Setvalue Source and MeasuredValue Source in configuration Window");
            }
            // Clears the six membership slots, Ne through Pmvd, which are contiguous in InputsIO.
            for (int i = (int)ClsFuzzyControl.InputsIO.Ne; i <= (int)ClsFuzzyControl.InputsIO.Pmvd; i++)
            {
                Inout[i] = 0.0;
            }
            
            // Action 0 gives S = -1, which reverses the output as 100 - un; any other value gives
            // 1.
            S = Convert.ToInt32(Inout[(int)ClsFuzzyControl.InputsIO.Action]) == 0 ? -1 : 1;
            tEvents.Interval = (double)Inout[(int)ClsFuzzyControl.InputsIO.Ts] * 1000;
            IsStop = false;
            // The old thread, if still looping, sees it is no longer PidProcess and exits.
            PidProcess = new Thread(new ThreadStart(Process));
            PidProcess.Start();
        }

        /// <summary>
        /// Written by the caller's thread and read by the worker; volatile makes the worker see a
        /// Stop instead of a cached value.
        /// </summary>
        volatile bool IsStop = true;
        Semaphore semaphor = new Semaphore(1, 1);
        /// <summary>
        /// Output direction, -1 or 1, set by Start from the Action slot.
        /// </summary>
        private int S = -1;

        private void ClsPID_IOEvent(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Closes the form, stops the loop and clears both resolved source objects, so a later
        /// Start must resolve them again.
        /// </summary>
        public override void StopAll()
        {
            if (objPID != null)
            {
                objPID.Dispose();
            }
            Stop();
            ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[4]).ObjScrCls = null;
            ((ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[3]).ObjScrCls = null;
        }

        /// <summary>
        /// Signals the loop to stop and waits at most 10 ms; a worker still inside delay leaves at
        /// its next check of IsStop.
        /// </summary>
        public void Stop()
        {
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new System.EventHandler(this.ClsPID_IOEvent);
            tEvents.Enabled = false;
            IsStop = true;
            if (PidProcess.ThreadState != ThreadState.Unstarted)
            {
                PidProcess.Join(10);
            }
            

        }
        #endregion
        /// <summary>
        /// One control cycle. Any exception ends the cycle silently: slots written before the
        /// failure keep their new values, the DAC is not written and mvold is not updated.
        /// </summary>
        private void FuzzyCalculation()
        {
            try
            {
                // MV is copied as the raw object and SP is cast to double; both must be boxed
                // doubles for the casts that follow.
                Inout[(int)ClsFuzzyControl.InputsIO.MV] = ObjCnSource.Inout[CnIndex];
                Inout[(int)ClsFuzzyControl.InputsIO.SP] = (double)ObjRnSource.Inout[RnIndex];
                
                
                Inout[(int)ClsFuzzyControl.InputsIO.E] = (double)Inout[(int)ClsFuzzyControl.InputsIO.SP]-(double )Inout[(int)ClsFuzzyControl.InputsIO.MV];
                // Rate of change of MV per second, clamped to ±100. Example: MV 52, mvold 50 and
                // Ts 0.1 give (52 - 50) / 0.1 = 20.
                Inout[(int)ClsFuzzyControl.InputsIO.Mvd] = ((double)Inout[(int)ClsFuzzyControl.InputsIO.MV] - mvold) / (double)Inout[(int)ClsFuzzyControl.InputsIO.Ts];
                if ((double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd] < -100)
                    Inout[(int)ClsFuzzyControl.InputsIO.Mvd] = -100.0;
                if ((double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd] > 100)
                    Inout[(int)ClsFuzzyControl.InputsIO.Mvd] = 100.0;
                // Each Rn is the minimum (fuzzy AND) of one error membership and one rate
                // membership, so Ne/Ze/Pe crossed with Nmvd/Zmvd/Pmvd gives nine rules.
                Fuzzification();
                Inout[(int)ClsFuzzyControl.InputsIO.R1] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Ne], Inout[(int)ClsFuzzyControl.InputsIO.Nmvd]);
                Inout[(int)ClsFuzzyControl.InputsIO.R2] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Ne], Inout[(int)ClsFuzzyControl.InputsIO.Zmvd]);
                Inout[(int)ClsFuzzyControl.InputsIO.R3] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Ne], Inout[(int)ClsFuzzyControl.InputsIO.Pmvd]);

                Inout[(int)ClsFuzzyControl.InputsIO.R4] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Ze], Inout[(int)ClsFuzzyControl.InputsIO.Nmvd]);
                Inout[(int)ClsFuzzyControl.InputsIO.R5] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Ze], Inout[(int)ClsFuzzyControl.InputsIO.Zmvd]);
                Inout[(int)ClsFuzzyControl.InputsIO.R6] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Ze], Inout[(int)ClsFuzzyControl.InputsIO.Pmvd]);

                Inout[(int)ClsFuzzyControl.InputsIO.R7] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Pe], Inout[(int)ClsFuzzyControl.InputsIO.Nmvd]);
                Inout[(int)ClsFuzzyControl.InputsIO.R8] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Pe], Inout[(int)ClsFuzzyControl.InputsIO.Zmvd]);
                Inout[(int)ClsFuzzyControl.InputsIO.R9] = Minima(Inout[(int)ClsFuzzyControl.InputsIO.Pe], Inout[(int)ClsFuzzyControl.InputsIO.Pmvd]);

                // The nine rules form three output strengths. LHsth is the root of the sum of
                // squares of R1, R2, R3 and R6, HHsth the same for R4, R7, R8 and R9, and MHsth is
                // R5 alone. Each input's memberships sum to 1, so when Ez and MVdz are positive
                // some rule has strength at least 0.5 and the divisor below is positive.
                Inout[(int)ClsFuzzyControl.InputsIO.LHsth] = Math.Sqrt(Power(Inout[(int)ClsFuzzyControl.InputsIO.R1]) + Power(Inout[(int)ClsFuzzyControl.InputsIO.R2]) + Power(Inout[(int)ClsFuzzyControl.InputsIO.R3]) + Power(Inout[(int)ClsFuzzyControl.InputsIO.R6]));
                Inout[(int)ClsFuzzyControl.InputsIO.MHsth] = Inout[(int)ClsFuzzyControl.InputsIO.R5];
                Inout[(int)ClsFuzzyControl.InputsIO.HHsth] = Math.Sqrt(Power(Inout[(int)ClsFuzzyControl.InputsIO.R4]) + Power(Inout[(int)ClsFuzzyControl.InputsIO.R7]) + Power(Inout[(int)ClsFuzzyControl.InputsIO.R8]) + Power(Inout[(int)ClsFuzzyControl.InputsIO.R9]));


                // Defuzzifies as the strength-weighted average of the three centers taken from
                // objSetting, not from the center slots of this Inout. Example: strengths 0, 0.6
                // and 0.4 with centers 20, 50 and 80 give (0.6·50 + 0.4·80) / 1.0 = 62.
                Inout[(int)ClsFuzzyControl.InputsIO.un] = ((double)Inout[(int)ClsFuzzyControl.InputsIO.LHsth] * objSetting.GetValue<double>(ClsFuzzyCnf.InputsIO.LHcenter) +

                                           (double)Inout[(int)ClsFuzzyControl.InputsIO.MHsth] * objSetting.GetValue<double>(ClsFuzzyCnf.InputsIO.MHcenter) +
                                           (double)Inout[(int)ClsFuzzyControl.InputsIO.HHsth] * objSetting.GetValue<double>(ClsFuzzyCnf.InputsIO.HHcenter)) /
                                           ((double)Inout[(int)ClsFuzzyControl.InputsIO.LHsth] + (double)Inout[(int)ClsFuzzyControl.InputsIO.MHsth] + (double)Inout[(int)ClsFuzzyControl.InputsIO.HHsth]);
                // With S = -1 the output is mirrored about 100, so un 62 becomes 38.
                if (S == -1)             
                    Inout[(int)ClsFuzzyControl.InputsIO.unff] = 100 - (double)Inout[(int)ClsFuzzyControl.InputsIO.un];
                else Inout[(int)ClsFuzzyControl.InputsIO.unff] = (double)Inout[(int)ClsFuzzyControl.InputsIO.un];

                // Clamps to OPLowLimit..OPupLimit, 0 to 100 by default. The lower limit is applied
                // last, so it wins if the two limits cross.
                if ((double)Inout[(int)InputsIO .unff] > (double)Inout [(int)InputsIO .OPupLimit ])
                {
                    Inout[(int)ClsFuzzyControl.InputsIO.unff] = Inout[(int)InputsIO.OPupLimit];
                }
                if ((double)Inout[(int)InputsIO.unff] < (double)Inout[(int)InputsIO.OPLowLimit])
                {
                    Inout[(int)InputsIO.unff]= Inout[(int)InputsIO.OPLowLimit];
                }

                // A Dac setting of -1 disables output. Otherwise the clamped value is queued for
                // that channel on the first profile entry, which must be a ClsIO, because the as
                // cast yields null otherwise.
                if (objSetting.GetValue<int>(ClsFuzzyCnf.InputsIO.Dac) != -1)
                {
                    string val = Inout[(int)ClsFuzzyControl.InputsIO.unff].ToString();
                    (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).EnqueDAC(new DACPara(objSetting.GetValue<int>(ClsFuzzyCnf.InputsIO.Dac), double.Parse(val)));
                }
                // Stored last so the next cycle's rate uses this cycle's MV.
                mvold = (double)Inout[(int)ClsFuzzyControl.InputsIO.MV];
            }
            catch (Exception)
            {

                
            }
        }

        /// <summary>
        /// Square of a boxed double.
        /// </summary>
        private double Power(object p)
        {
            return (double)p * (double)p;
        }

        /// <summary>
        /// Fuzzy AND: returns whichever boxed double is smaller, and the second one on a tie.
        /// </summary>
        private object Minima(object p, object p_2)
        {
            if ((double)p < (double)p_2)
                return p;
            else
                return p_2;
        }

        /// <summary>
        /// Triangular memberships for E over the band ±Ez and for Mvd over ±MVdz, each set summing
        /// to 1. With Ez 10: E -4 gives Ne 0.4, Ze 0.6, Pe 0; E 3 gives Ze 0.7, Pe 0.3; E -15 gives
        /// Ne 1. With a positive width the four ranges are disjoint, so one branch runs per input;
        /// with width 0 only the two outer branches can run.
        /// </summary>
        private void Fuzzification()
        {
            if ((double)Inout[(int)ClsFuzzyControl.InputsIO.E] < (double)Inout[(int)ClsFuzzyControl.InputsIO.Ez] * -1)
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Ne] = 1.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Ze] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Pe] = 0.0;
            }
            if ((double)Inout[(int)ClsFuzzyControl.InputsIO.Ez] * -1 <= (double)Inout[(int)ClsFuzzyControl.InputsIO.E] && (double)Inout[(int)ClsFuzzyControl.InputsIO.E] < 0)
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Ne] = (double)(-1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.Ez]) * (double)Inout[(int)ClsFuzzyControl.InputsIO.E];
                Inout[(int)ClsFuzzyControl.InputsIO.Ze] = (double)((1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.Ez]) * (double)Inout[(int)ClsFuzzyControl.InputsIO.E]) + 1;
                Inout[(int)ClsFuzzyControl.InputsIO.Pe] = 0.0;
            }
            if (0 <= (double)Inout[(int)ClsFuzzyControl.InputsIO.E] && (double)Inout[(int)ClsFuzzyControl.InputsIO.E] < (double)Inout[(int)ClsFuzzyControl.InputsIO.Ez])
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Ne] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Ze] = (double)(-1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.Ez] * (double)Inout[(int)ClsFuzzyControl.InputsIO.E]) + 1;
                Inout[(int)ClsFuzzyControl.InputsIO.Pe] = (double)(1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.Ez]) * (double)Inout[(int)ClsFuzzyControl.InputsIO.E];
            }
            if ((double)Inout[(int)ClsFuzzyControl.InputsIO.Ez] <= (double)Inout[(int)ClsFuzzyControl.InputsIO.E])
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Ne] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Ze] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Pe] = 1.0;
            }
            if ((double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd] < (double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz] * -1)
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Nmvd] = 1.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Zmvd] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Pmvd] = 0.0;
            }
            if ((double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz] * -1 <= (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd] && (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd] < 0)
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Nmvd] = (double)(-1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz]) * (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd];
                Inout[(int)ClsFuzzyControl.InputsIO.Zmvd] = (double)((1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz]) * (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd]) + 1;

                Inout[(int)ClsFuzzyControl.InputsIO.Pmvd] = 0.0;

            }
            if (0 <= (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd] && (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd] < (double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz])
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Nmvd] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Zmvd] = (double)(-1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz] * (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd]) + 1;
                Inout[(int)ClsFuzzyControl.InputsIO.Pmvd] = (double)(1.0 / (double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz]) * (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd];

            }
            if ((double)Inout[(int)ClsFuzzyControl.InputsIO.MVdz] <= (double)Inout[(int)ClsFuzzyControl.InputsIO.Mvd])
            {
                Inout[(int)ClsFuzzyControl.InputsIO.Nmvd] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Zmvd] = 0.0;
                Inout[(int)ClsFuzzyControl.InputsIO.Pmvd] = 1.0;

            }

           
        }
        #region ISetting Members
        /// <summary>
        /// Creates only the timer, the thread object and the event args; Inout, objSetting and the
        /// form stay unset.
        /// </summary>
        public ClsFuzzyControl()
        {
            arg = new DeviceIOEventArgs();
            tEvents = new System.Timers.Timer();
            PidProcess = new Thread(new ThreadStart(Process));
            tEvents.Elapsed += new ElapsedEventHandler(tEvents_Elapsed);
        }

        /// <summary>
        /// Allocates 40 slots, all boxed 0.0 so every double cast succeeds, then sets output limits
        /// 0 to 100, SP 50, Ts 0.1 s and MV 50. The form is created and shown as an MDI child of
        /// MdI before objSetting is created with the same key.
        /// </summary>
        public ClsFuzzyControl(string name, int id, System.Windows.Forms.Form  MdI)
        {
            PID_IO_Key1 = id;
            PID_IO_Name = name;

            Inout = new object[40];
            for (int i=0; i < Inout.GetLength(0); i++)
            {
                Inout[i] = 0.0;
            }
            Inout[(int)ClsFuzzyControl.InputsIO.OPLowLimit] = 0.0;
            Inout[(int)ClsFuzzyControl.InputsIO.OPupLimit] = 100.0;
            Inout[(int)ClsFuzzyControl.InputsIO.SP] = 50.0;
            Inout[(int)ClsFuzzyControl.InputsIO.Ts] = 0.1;
            

            arg = new DeviceIOEventArgs();
            tEvents = new System.Timers.Timer();
            PidProcess = new Thread(new ThreadStart(Process));
            tEvents.Elapsed += new ElapsedEventHandler(tEvents_Elapsed);

            objPID= new FrmFuzy(this);
            objPID.interDisp+=new FrmFuzy.interfaceDispos(objPID_interDisp);
            objPID.MdiParent = MdI;
            objPID.Show();

            Reload();
            Inout[(int)ClsFuzzyControl.InputsIO.MV] = 50.0;
           objSetting= new ClsFuzzyCnf(PID_IO_Key1);
 
        }
        /// <summary>
        /// Creates the form when none exists, then restores and focuses it.
        /// </summary>
        public void ShowInterface(System.Windows.Forms.Form  Mdi)
        {
            if ( objPID == null)
            {
                objPID = new FrmFuzy (this );
                objPID.MdiParent = Mdi;
                objPID.interDisp += new FrmFuzy.interfaceDispos(objPID_interDisp);
                objPID.Show();
            }
            objPID.WindowState = FormWindowState.Normal;
            objPID.Select();
        }

        /// <summary>
        /// Runs when the form raises interDisp and removes this controller from the profile list.
        /// </summary>
        private void objPID_interDisp()
        {
            ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            GC.Collect();
        }

        /// <summary>
        /// Value table indexed by InputsIO, written by the worker thread and read by the form and
        /// by other parameter objects.
        /// </summary>
        public override object[] Inout { get; set; }
        public void Reload()
        {
        }

      

        private void IO_OnRecive(object sender, DeviceIOEventArgs e)
        {
        }

        #endregion
        #region IDisposable Members
        /// <summary>
        /// Clears Inout and OnPidEvent, stops the timer and the loop, ends a running worker, closes
        /// the form and removes this controller from the profile list.
        /// </summary>
        public override void Dispose()
        {
            OnPidEvent = null;
            Inout = null;
            tEvents.Enabled = false;
            IsStop = true;
            if (PidProcess.ThreadState == ThreadState.Running)
            {
                PidProcess.Interrupt();
                PidProcess.Abort();
                PidProcess.Join();

            }
            if (objPID != null)
                objPID.Dispose();
            ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            GC.Collect();
            
        }
        #endregion
    }
}
