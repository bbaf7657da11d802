/*
 * Runs a maximum power point tracking loop that reads four analog values from other blocks, scales
 * them, picks a tracking scheme and writes a command to a DAC channel. Start resolves the sources
 * named in objSetting and launches a worker thread. Each pass of that thread waits Ts seconds,
 * runs MPPTCalculation, raises IOEvent and pushes Inout to the form. The Inout array is shared
 * state: its slots, indexed by InputsIO, hold both the settings (Ts, UL, UH, Action, MPPTSchem)
 * and the computed values. Output goes through the ClsIO block at index 0 of
 * ClsProfileManager.List_PID_IO_Graphs, which must exist before Start or Stop is called.
 */
using System;
using Pid_IO_Parameters;
using IO_Plugin;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using System.Timers;

namespace MPPTController
{
    [Serializable()]
    public class ClsMPPTControl : ClsPidIOParameters, IDisposable
    {




        int PID_IO_Key1;
        String PID_IO_Name1;
        /// <summary>
        /// Settings block holding the DAC channels, zero bands, full-scale values and the four
        /// source selections; it is keyed by the same id as this block.
        /// </summary>
        public ClsMPPTCnf objSetting;

        DeviceIOEventArgs arg;

        /// <summary>
        /// Timer path that also runs MPPTCalculation; Start sets its interval from Ts.
        /// </summary>
        System.Timers.Timer tEvents;


        [XmlIgnore]
        FrmMPPT objPID;
        [XmlIgnore]
        Thread PidProcess;


        [XmlIgnore]
        public InputsIO inpi;

        /// <summary>
        /// Block whose Inout supplies the source voltage, with VsIndex picking the slot; the other
        /// three pairs work the same way for current, battery and load.
        /// </summary>
        ClsPidIOParameters ObjVsSource;
        int VsIndex;

        ClsPidIOParameters ObjIsSource;
        int IsIndex;

        ClsPidIOParameters ObjVbatSource;
        int VbatIndex;

        ClsPidIOParameters ObjLSource;
        int LIndex;

        /// <summary>
        /// Current output command, in the same units as UL and UH. It starts from UnInit and moves
        /// by Un_Step on each correction.
        /// </summary>
        public double Un;
        public double Un_Step;

        /// <summary>
        /// Differences between the current and previous readings from the latest pass, kept public
        /// so they can be inspected.
        /// </summary>
        public double DIs;
        public double DVs;
        public double DPs;

        /// <summary>
        /// Absolute incremental conductance |DIs/DVs| from the latest pass.
        /// </summary>
        public double delta_IVs;

        public override string PID_IO_Name
        {
            get { return PID_IO_Name1; }
            set { PID_IO_Name1 = value; }
        }

        public override int PID_IO_Key
        {
            get { return PID_IO_Key1; }
            set { PID_IO_Key1 = value; }
        }

        /// <summary>
        /// Reads a slot as T. A double is round-tripped through its string form and stored back,
        /// then unboxed. T must match the boxed type exactly, so GetValue&lt;int&gt; on a slot
        /// holding a double throws InvalidCastException.
        /// </summary>
        public T GetValue<T>(InputsIO Key)
        {
            if (Inout[(int)Key].GetType() == typeof(double))
                Inout[(int)Key] = double.Parse(Inout[(int)Key].ToString());

            return (T)Inout[(int)Key];

        }

   

        /// <summary>
        /// Previous scaled readings. The value 50 makes the first pass after Start measure its
        /// differences from mid-scale.
        /// </summary>
        double Vsold = 50;
        double Isold = 50;
        double Psold = 50;

        private object[] inout;
        /// <summary>
        /// Volatile, so the worker thread sees a Stop from the UI thread instead of a cached value.
        /// </summary>
        private volatile bool IsStop = true;
        System.Threading.Semaphore semaphor = new System.Threading.Semaphore(1, 1);
        /// <summary>
        /// Direction sign taken from the Action setting: -1 when Action is 0, otherwise 1. It flips
        /// the sense of every correction.
        /// </summary>
        int S = -1;


        /// <summary>
        /// Public parameterless constructor, as XmlSerializer needs. It leaves Inout, objSetting
        /// and the form unset, so ShowInterface builds the form when first asked.
        /// </summary>
        public ClsMPPTControl()
        {
            arg = new DeviceIOEventArgs();

            
            tEvents = new System.Timers.Timer();
            PidProcess = new Thread(Process);
            tEvents.Elapsed += new ElapsedEventHandler(tEvents_Elapsed);

        }

        /// <summary>
        /// Creates the MDI child form on the first call, then restores and focuses it on every
        /// call.
        /// </summary>
        public void ShowInterface(Form Mdi)
        {
          
                if (objPID == null)
                {
                    objPID = new FrmMPPT(this);
                    objPID.MdiParent = Mdi;
                    objPID.interDisp += new FrmMPPT.interfaceDispos(objPID_interDisp);
                    objPID.Show();
                    


                }
                objPID.WindowState =  FormWindowState.Normal;
                objPID.Select();
           
        }
 

        /// <summary>
        /// Each of the 40 slots starts as a boxed double 0.0 so the (double) casts elsewhere
        /// succeed. The output range is then set to 0..100 and Ts to 0.1 s.
        /// </summary>
        public ClsMPPTControl(String name, int id, Form MdI)
        {
            PID_IO_Key1 = id;
            PID_IO_Name = name;

            Inout = new object[40];
            for (int i = 0; i < Inout.GetLength(0); i++)
            {
                Inout[i] = 0.0;
            }
            Inout[(int)InputsIO.UL] = 0.0;
            Inout[(int)InputsIO.UH] = 100.0;

            Inout[(int)InputsIO.Ts] = 0.1;
            arg = new DeviceIOEventArgs();

            tEvents = new System.Timers.Timer();
            PidProcess = new Thread(Process);    
            tEvents.Elapsed += new ElapsedEventHandler(tEvents_Elapsed);

            objPID = new FrmMPPT(this);

            objPID.interDisp += new FrmMPPT.interfaceDispos(objPID_interDisp);

            objPID.MdiParent = MdI;

            objPID.Show();
          
           
             
            Reload();
            objSetting = new ClsMPPTCnf( PID_IO_Key1);
        }

        /// <summary>
        /// Called when the form reports it is being disposed, so the profile list no longer holds
        /// this block.
        /// </summary>
        void objPID_interDisp()
        {
            ClsProfileManager.List_PID_IO_Graphs.Remove(this);


            GC.Collect();
        }
        /// <summary>
        /// Slot indexes into Inout. Vs to VL hold readings in percent of full scale, the _actual
        /// slots hold the same readings in physical units, and the rest are command and setting
        /// values.
        /// </summary>
        public enum InputsIO
        {
            Vs,
            Is,
            Ps,
            Vbat,
            VL,
            Vs_actual,
            Is_actual,
            Ps_actual,
            Vbat_actual,
            VL_actual,
            UN,
            UnStep,
            UnInit,
            Ts,
            UL,
            UH,
            Action,
            MPPTSchem
        }


        [field: NonSerialized]
        public override event EventHandler IOEvent;

        public event PIDEventHandler OnPidEvent;


        public delegate void PIDEventHandler(object sender, DeviceIOEventArgs e);

        /// <summary>
        /// Waits Ts seconds by sleeping 1 ms at a time until the deadline passes; for example, Ts =
        /// 0.1 gives a 100 ms wait. If Ts does not unbox as a double, the deadline stays at now and
        /// the wait ends at once.
        /// </summary>
        void delay()
        {
            DateTime d = DateTime.Now;
            try
            {
                d = DateTime.Now.AddMilliseconds((double)Inout[(int)InputsIO.Ts]*1000);

            }
            catch (Exception ex)
            {


            }
            while (d > DateTime.Now)
            {
                Thread.Sleep(1);
            }

        }
        /// <summary>
        /// Completes an asynchronous IOEvent call started from the timer path.
        /// </summary>
        void endEvent(IAsyncResult r)
        {
            if (IOEvent != null)
                IOEvent.EndInvoke(r);
        }
        void Process()
        {
            double val = -1; //for record last position if you dnt use action property (it mean noting to do )
            // The thread check lets an older worker exit on its own once Start has replaced
            // PidProcess with a new thread.
            while (!IsStop && PidProcess == Thread.CurrentThread)
            {
               

                 #region Set For ON Demand Action
                    // The DC load button's Tag selects 0 or 100 for the Dac2 channel. Starting val
                    // at -1 forces the first value out, and later passes write only when it
                    // changes. A Dac2 of -1 means no channel is set.
                    double dacValue = int.Parse(objPID.btnDCLoad.Tag.ToString()) == 0 ? 0 : 100;


                    if (val != dacValue && objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac2) != -1)
                    {
                        val = dacValue;
                        ((ClsIO)(ClsProfileManager.List_PID_IO_Graphs[0])). 
                            EnqueDAC(new DACPara(objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac2), dacValue));

                    }
                #endregion

              


                    delay();
                    // Re-checked after the wait, so a Stop that arrives during the delay skips the
                    // calculation.
                    if (IsStop || PidProcess != Thread.CurrentThread) break;



                    MPPTCalculation();
                    if (IOEvent != null)
                {

                    // Handlers are started one at a time because BeginInvoke on a delegate needs a
                    // single target.
                    Delegate[] invk = IOEvent.GetInvocationList();

                    foreach (EventHandler inv in invk)
                      inv.BeginInvoke(this, null, null, null);
                }
                // Hands the whole Inout array to the form for display on each pass.
                objPID.AccessFormMarshal(true, Inout);

                   


            
                Thread.Sleep(1);
            }
        }



        /// <summary>
        /// Each timer tick does the same calculation and raises IOEvent asynchronously, finishing
        /// the call in endEvent.
        /// </summary>
        void tEvents_Elapsed(object sender, ElapsedEventArgs e)
        {
   
            MPPTCalculation();
            if (IOEvent != null)
                IOEvent.BeginInvoke(null, null, endEvent, null);


        }


        public void Start()
        {

            Vsold = 50;
            Isold = 50;
            GC.RemoveMemoryPressure(100);
            // Removing the handler before adding it keeps a single subscription across repeated
            // Starts.
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new EventHandler(ClsPID_IOEvent);
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent += new EventHandler(ClsPID_IOEvent);
            try
            {

                // Un starts again from UnInit on each Start.
                Un = double.Parse(Inout[(int)InputsIO.UnInit].ToString());
                Un_Step = double.Parse(Inout[(int)InputsIO.UnStep].ToString());

                ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vs_Class]).FindIOSCr();
                // FindIOSCr resolves the configured source, and its block and slot index are then
                // cached. If any of the four fails, a message is shown and Start returns without
                // launching the worker.
                ObjVsSource = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vs_Class]).ObjScrCls;
                VsIndex     = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vs_Class]).Para_Index;
                
                ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Is_Class]).FindIOSCr();
                ObjIsSource = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Is_Class]).ObjScrCls;
                IsIndex     = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Is_Class]).Para_Index;

                ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vbat_Class]).FindIOSCr();
                ObjVbatSource = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vbat_Class]).ObjScrCls;
                VbatIndex     = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vbat_Class]).Para_Index;

                ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Lbat_Class]).FindIOSCr(); 
                ObjLSource = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Lbat_Class]).ObjScrCls;
                LIndex     = ((ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Lbat_Class]).Para_Index;



            }
            catch (Exception ex)
            {

                MessageBox.Show("Please Set Setvalue Source and MeasuredValue Source in configuration Window");
                return;

            }

            // Action 0 gives S = -1; any other value gives 1. For example, Action 1 makes
            // DACOUT(true) lower Un.
            S = int.Parse(Inout[(int)InputsIO.Action].ToString()) == 0 ? -1 : 1;
            // Ts in seconds becomes the timer interval in milliseconds, e.g. 0.1 becomes 100.
            tEvents.Interval = double.Parse(Inout[(int)InputsIO.Ts].ToString()) * 1000;
            IsStop = false;
            // A new Thread is created each time because a finished thread cannot be restarted.
            PidProcess = new Thread(Process);
            PidProcess.Start();



        }

        void ClsPID_IOEvent(object sender, EventArgs e)
        {

        


        }

        public override void StopAll()
        {
            if (objPID != null)
                objPID.Dispose();
            Stop();
        }

      
        /// <summary>
        /// Stop waits at most 10 ms for the worker. The loop checks IsStop after its wait, so it
        /// ends within about one Ts.
        /// </summary>
        public void Stop()
        {
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new EventHandler(ClsPID_IOEvent);
            tEvents.Enabled = false;
            IsStop = true;
            if (PidProcess.ThreadState != ThreadState.Unstarted)
                PidProcess.Join(10);

        }

        /// <summary>
        /// Copies the four readings from their sources, scales them, then runs the scheme chosen by
        /// MPPTSchem: "-1" is incremental conductance, "0" is perturb and observe, and any other
        /// value sends UH straight to Dac1. The previous values are saved last, so each scheme
        /// compares the new readings with those of the prior pass. Any exception, such as sources
        /// left unresolved before Start, skips the pass.
        /// </summary>
        void MPPTCalculation()
        {
      
            try
            {


                

                Inout[(int)InputsIO.Vs]   = (double)(ObjVsSource.Inout)[VsIndex];
                Inout[(int)InputsIO.Is]   = (double)(ObjIsSource.Inout)[IsIndex];
                Inout[(int)InputsIO.Vbat] = (double)(ObjVbatSource.Inout)[VbatIndex];
                Inout[(int)InputsIO.VL]   = (double)(ObjLSource.Inout)[LIndex];
                 

                // Readings arrive in percent of full scale. For example, Vs = 50 with RESMaxVolt =
                // 40 gives 20.
                Inout[(int)InputsIO.Vs_actual]   = (double)(ObjVsSource.Inout)[VsIndex]       / 100.0 * (double)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.RESMaxVolt];
                Inout[(int)InputsIO.Is_actual]   = (double)(ObjIsSource.Inout)[IsIndex]       / 100.0 * (double)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.RESMaxCurrent];
                Inout[(int)InputsIO.Vbat_actual] = (double)(ObjVbatSource.Inout)[VbatIndex]     / 100.0 * (double)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.MaxbattVolt];
                Inout[(int)InputsIO.VL_actual]   = (double)(ObjLSource.Inout)[LIndex]      / 100.0 * (double)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.MaxLoadVolt];

                Inout[(int)InputsIO.Ps_actual] = (double)Inout[(int)InputsIO.Vs_actual] * (double)Inout[(int)InputsIO.Is_actual];
                // Power is converted back to a percent of RESMaxPower. For example, 20 × 5 gives
                // 100, and with RESMaxPower = 200, Ps becomes 50.
                Inout[(int)InputsIO.Ps] = (double)Inout[(int)InputsIO.Ps_actual] * 100 / (double)objSetting.Inout[(int)ClsMPPTCnf.InputsIO.RESMaxPower];
                


                if (Inout[(int)InputsIO.MPPTSchem].ToString() == "-1")
                    Incremental_Conductance();
                else if (Inout[(int)InputsIO.MPPTSchem].ToString() == "0")
                    PerturbNObserve();
                else
                {
                    if (objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac1) != -1)
                    {

                        double val = (double)Inout[(int)InputsIO.UH];
                        Inout[(int)InputsIO.UN] = val;
                        ((ClsIO)(ClsProfileManager.List_PID_IO_Graphs[0]))
                            .EnqueDAC(new DACPara(objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac1), val));

                    }
                }


                Vsold = (double)Inout[(int)InputsIO.Vs];
                Isold = (double)Inout[(int)InputsIO.Is];
                Psold = (double)Inout[(int)InputsIO.Ps_actual];

            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Works on the percent readings, and does nothing when the voltage is below VnMin. When
        /// the voltage change is within V_ZeroBand, a rise in current increments Un and a fall
        /// decrements it, unless the current change is also within its band. Otherwise |dI/dV| is
        /// compared with I/V: a larger value increments, a smaller one decrements, and a gap within
        /// IV_ZeroBand leaves Un alone.
        /// </summary>
        void Incremental_Conductance()
        {

            if (double.Parse(Inout[(int)InputsIO.Vs_actual].ToString()) <= objSetting.GetValue<double>(ClsMPPTCnf.InputsIO.VnMin))  return;
              DVs = (double)Inout[(int)InputsIO.Vs] - Vsold;
              DIs = (double)Inout[(int)InputsIO.Is] - Isold;

           
              // For example, DIs = -2 and DVs = 4 give 0.5.
              delta_IVs = DIs / DVs < 0 ? DIs / DVs * -1 : DIs / DVs;
             


              double DV_ZeroBand = objSetting.GetValue<double>(ClsMPPTCnf.InputsIO.V_ZeroBand);
              double DI_ZeroBand = objSetting.GetValue<double>(ClsMPPTCnf.InputsIO.I_ZeroBand);
              double delta_IV_ZeroBsnd = objSetting.GetValue<double>(ClsMPPTCnf.InputsIO.IV_ZeroBand);

              if (((DVs > 0) ? DVs : (DVs * -1)) <= DV_ZeroBand)
              {
                  if (((DIs > 0) ? DIs : (DIs * -1)) <= DI_ZeroBand) return;
                  
                  if (DIs > 0)
                  {
                      DACOUT(true);//invcm
                  }
                  else
                  {
                      DACOUT(false);//decmnt
                  }

              }
              else
              {
                  delta_IVs = (delta_IVs > 0) ? delta_IVs : (delta_IVs  *  (-1));
                  // For example, delta_IVs = 0.5, Is = 40 and Vs = 50 give s = 0.5 - 0.8 = -0.3.
                  // With a band below 0.3, Un is decremented.
                  double s = delta_IVs - (double)Inout[(int)InputsIO.Is] / (double)Inout[(int)InputsIO.Vs];
                  if (((s > 0) ? s : s * -1) <= delta_IV_ZeroBsnd) return;

                  if (((delta_IVs > (double)Inout[(int)InputsIO.Is] / (double)Inout[(int)InputsIO.Vs])))
                  {
                      DACOUT(true);//invcm
                  }
                  else
                  {
                      DACOUT(false);//decmnt
                  }


              }

        }



        /// <summary>
        /// Moves Un by one step in the direction set by isInc and S, clamps it to UL..UH, stores it
        /// in the UN slot and queues it for Dac1. For example, Un = 99, step 2, S = -1 and an
        /// increment give 101, which is clamped to 100. Nothing happens when Dac1 is -1.
        /// </summary>
        void DACOUT( bool isInc)
        {

           

              if (objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac1) != -1)
              {
                  if (isInc)
                  {
                      if (S == -1)
                          Un += Un_Step;
                      else
                          Un -= Un_Step;
                  }
                  else
                  {
                      if (S == -1)
                          Un -= Un_Step;
                      else
                          Un += Un_Step;
                  }

                  double val   = Un;
                          if (Un > (double)inout[(int)InputsIO.UH]) Un = (double)inout[(int)InputsIO.UH];
                          if (Un < (double)inout[(int)InputsIO.UL]) Un = (double)inout[(int)InputsIO.UL];
                    ((object[])Inout)[(int)InputsIO.UN] = val = Un;

                              

                  ((ClsIO)(ClsProfileManager.List_PID_IO_Graphs[0]))
                      .EnqueDAC(new DACPara(objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac1), val      ));

              }

        }
        /// <summary>
        /// Same clamp and output as DACOUT, but with the step sign reversed: with S = -1 an
        /// increment lowers Un.
        /// </summary>
        void PO_DACOUT(bool isInc)
        {



            if (objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac1) != -1)
            {
                if (isInc)
                {
                    if (S == -1)
                        Un -= Un_Step;
                    else
                        Un += Un_Step;
                }
                else
                {
                    if (S == -1)
                        Un += Un_Step;
                    else
                        Un -= Un_Step;
                }
                double val = Un;
                if (Un > (double)inout[(int)InputsIO.UH]) Un = (double)inout[(int)InputsIO.UH];
                if (Un < (double)inout[(int)InputsIO.UL]) Un = (double)inout[(int)InputsIO.UL];
                    ((object[])Inout)[(int)InputsIO.UN] = val = Un;
                ((ClsIO)(ClsProfileManager.List_PID_IO_Graphs[0]))
                    .EnqueDAC(new DACPara(objSetting.GetValue<int>(ClsMPPTCnf.InputsIO.Dac1), val));

            }

        }
        /// <summary>
        /// Nothing happens when the voltage is below VnMin, and a power change within P_ZeroBand
        /// also leaves Un alone. Otherwise, power and voltage changes with the same sign call
        /// PO_DACOUT(true), and opposite signs call PO_DACOUT(false). Power here is in physical
        /// units, while voltage is in percent.
        /// </summary>
        void PerturbNObserve()
        {

           



            if (double.Parse(Inout[(int)InputsIO.Vs_actual].ToString()) <= objSetting.GetValue<double>(ClsMPPTCnf.InputsIO.VnMin)) return;
            DVs = (double)Inout[(int)InputsIO.Vs] - Vsold;
            DPs = (double)Inout[(int)InputsIO.Ps_actual] - Psold;




            double DP_ZeroBand = objSetting.GetValue<double>(ClsMPPTCnf.InputsIO.P_ZeroBand);
         
              double s = (DPs > 0) ? DPs : DPs * (-1);
              if (s <= DP_ZeroBand) return;


              if (DPs > 0)
              {
                  if (DVs > 0)
                  {
                      PO_DACOUT(true);//invcm
                  }
                  else
                  {
                      PO_DACOUT(false);//decmnt
                  }

              }
              else
              {
                  if (DVs > 0)
                  {
                      PO_DACOUT(false);//decmnt
                  }
                  else
                  {
                      PO_DACOUT(true);//invcm
                  }
              }





        }
        /// <summary>
        /// Square of a boxed double.
        /// </summary>
        double Power(object p)
        {
            return (double)p * (double)p;
        }
        /// <summary>
        /// Smaller of two boxed doubles; on a tie, the second one is returned.
        /// </summary>
        object Minima(object p, object p_2)
        {
            if ((double)p < (double)p_2) return p;
            return p_2;
        }

 



        public override object[] Inout
        {
            get
            {
                return inout;
            }
            set
            {
                inout = value;

            }
        }

        public void Reload()
        {
        }



        private void IO_OnRecive(object sender, DeviceIOEventArgs e)
        {

        }


        /// <summary>
        /// Clears subscribers, drops Inout and stops the loop. It aborts the worker only if its
        /// state is exactly Running; a worker asleep in its wait ends through IsStop instead.
        /// Finally the form is disposed and the block is removed from the profile list.
        /// </summary>
        public override void Dispose()
        {
            if (OnPidEvent != null)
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
    }
}
