/*
 * Runs a PID control block that works on a background thread: each cycle it waits one sample time,
 * pulls the measured value and the set value from the source blocks chosen in its configuration,
 * and computes an output. The output comes from on/off mode, interlock mode, or the PID law, which
 * may be extended by selective control, split control, gain scheduling and feedforward. The result
 * is clamped and written to a DAC channel through the first entry of
 * ClsProfileManager.List_PID_IO_Graphs. All working values live in the inout array, indexed by
 * InputsIO, which the form displays. Start must run after the sources are configured, and Stop or
 * Dispose ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using Pid_IO_Parameters;
using System.Media;
using System.Xml.Serialization;
using IO_Plugin;

namespace PID_Controller
{
    [Serializable]
    public class ClsPID : ClsPidIOParameters, IDisposable
    {
        private int PID_IO_Key1;
        private string PID_IO_Name1;
        /// <summary>
        /// Previous filtered values of xn and bn carried between cycles; starting at 50 matches the
        /// initial xn and bn, so the first cycle begins from mid-scale instead of jumping from
        /// zero.
        /// </summary>
        private double xnold = 50;
        private double bnold = 50;

        /// <summary>
        /// Written by the UI thread (Start, Stop, Dispose) and read by the worker loop, so volatile
        /// makes the worker see a stop without caching the flag.
        /// </summary>
        private volatile bool IsStop = true;
        private Semaphore semaphor = new Semaphore(1, 1);

        public ClsPidCnf objSetting;
        /// <summary>
        /// Slot names of inout: SP set value, MV measured value, en error, xn filtered MV for the
        /// derivative, bn integral bias, fn previous output fed back into bn, un PID output, unff
        /// output after gain and feedforward; the rest are tuning values, limits and Action.
        /// </summary>
        public enum InputsIO
        {
            SP, MV, MVkf, en, xn, bn, fn, un, unf, unff, Ti, Ts, Td, Kd, Pb, OPupLimit, OPLowLimit, Action, GainSchdlr, lastCounter
        };

        public override string PID_IO_Name
        {
            get
            {
                return PID_IO_Name1;
            }
            set
            {
                PID_IO_Name1 = value;
            }
        }
        public override int PID_IO_Key
        {
            get
            {
                return PID_IO_Key1;
            }
            set
            {
                PID_IO_Key1 = value;
            }
        }
        /// <summary>
        /// Returns the slot cast to T; because this is an unboxing cast, T must match the boxed
        /// type exactly, so GetValue&lt;int&gt; on a slot holding a double throws
        /// InvalidCastException.
        /// </summary>
        public T GetValue<T>(ClsPID.InputsIO Key)
        {
            if (Inout[(int)Key].GetType() == typeof(double))
                Inout[(int)Key] = double.Parse(Inout[(int)Key].ToString());
            return (T)Inout[(int)Key];
        }
        /// <summary>
        /// Sign applied to the proportional and derivative term: -1 when Action is 0 and 1
        /// otherwise, set in Start and changed by split and selective control.
        /// </summary>
        int S = -1;
        DeviceIOEventArgs arg;
        System.Timers.Timer tEvents;
        [XmlIgnore]
        Thread PidProcess;
        [XmlIgnore]
        FrmPid objPID;
        public event PIDEventHandler OnPidEvent;
        public delegate void PIDEventHandler(object sender, DeviceIOEventArgs e);
        [XmlIgnore]
        public ClsPID.InputsIO inpi;

        /// <summary>
        /// Parameterless construction only zeroes the slots and sets the 50% start values; it
        /// creates neither objSetting nor the form, and leaves Pb, Ti, Ts and Kd at zero.
        /// </summary>
        public ClsPID()
        {
            arg = new DeviceIOEventArgs();
            tEvents = new System.Timers.Timer();
            PidProcess = new Thread(new ThreadStart(Process));
            tEvents.Elapsed += new ElapsedEventHandler(tEvents_Elapsed);
            Inout = new object[19];
            for (int i = 0; i < inout.GetLength(0); i++)
            {


                inout[i] = (double)0;
            }
            // xn, bn, MV, fn and en start at 50 so the filters and integral begin mid-scale.
            inout[(int)InputsIO.xn] = 50d;
            inout[(int)InputsIO.bn] = 50d;


            inout[(int)InputsIO.MV] = 50d;
            inout[(int)InputsIO.fn] = 50d;
            inout[(int)InputsIO.en] = 50d;


        }
        /// <summary>
        /// Creates the form only on the first call; later calls just restore and focus the existing
        /// window.
        /// </summary>
        public void ShowInterface(Form Mdi)
        {
            if (objPID == null)
            {
                objPID = new FrmPid(this);
                objPID.MdiParent = Mdi;
                objPID.interDisp += new FrmPid.interfaceDispos(objPID_interDisp);
                objPID.Show();
            }
            objPID.WindowState = FormWindowState.Normal;
            objPID.Select();
        }
        /// <summary>
        /// Creates a block with working default tuning, shows its form inside the given MDI parent,
        /// and creates its configuration object keyed by id.
        /// </summary>
        public ClsPID(string name, int id, Form MdI)
        {


            PID_IO_Key1 = id;
            PID_IO_Name = name;
            Inout = new object[19];
            for (int i = 0; i < inout.GetLength(0); i++)
            {


                inout[i] = (double)0;
            }
            // Defaults: output range 0 to 100, set value 50, no derivative time, proportional band
            // 100 (gain 1), a very long integral time, and a 0.1 s sample time.
            inout[(int)InputsIO.OPupLimit] = 100d;
            inout[(int)InputsIO.OPLowLimit] = 0d;
            inout[(int)InputsIO.SP] = 50d;
            inout[(int)InputsIO.Td] = 0d;
            inout[(int)InputsIO.Pb] = 100d;
            inout[(int)InputsIO.Ti] = 64000d;
            inout[(int)InputsIO.Ts] = 0.1;
            inout[(int)InputsIO.Kd] = 10d;

            arg = new DeviceIOEventArgs();
            tEvents = new System.Timers.Timer();
            PidProcess = new Thread(new ThreadStart(Process));
            tEvents.Elapsed += new ElapsedEventHandler(tEvents_Elapsed);

            objPID = new FrmPid(this);
            objPID.interDisp += new FrmPid.interfaceDispos(objPID_interDisp);
            objPID.MdiParent = MdI;
            objPID.Show();
            Reload();

            // Set after Reload so the 50% starting state is in place regardless of what Reload
            // does.
            inout[(int)InputsIO.xn] = 50d;
            inout[(int)InputsIO.bn] = 50d;
            inout[(int)InputsIO.MV] = 50d;
            inout[(int)InputsIO.fn] = 50d;
            inout[(int)InputsIO.en] = 50d;
            objSetting = new ClsPidCnf(PID_IO_Key1);
        }
        void objPID_interDisp()
        {
        }

        /// <summary>
        /// Busy-waits in 1 ms sleeps until Ts seconds have passed; for example Ts = 0.1 waits about
        /// 100 ms.
        /// </summary>
        private void delay()
        {
            DateTime dt = DateTime.Now;
            try
            {
                // If Ts is not a boxed double the cast throws, dt stays at the current time, and
                // the loop below returns at once.
                dt = DateTime.Now.AddMilliseconds((double)inout[(int)InputsIO.Ts] * 1000);
            }
            catch (Exception) { }
            while (dt > DateTime.Now)
            {
                Thread.Sleep(1);
            }
        }
        public override event EventHandler IOEvent;
        private void endEvent(IAsyncResult r)
        {
            if (IOEvent != null)
                IOEvent.EndInvoke(r);
        }
        /// <summary>
        /// Worker loop: wait one sample, calculate, notify IOEvent subscribers, refresh the form,
        /// repeat.
        /// </summary>
        private void Process()
        {
            // Checking that PidProcess is this thread makes an older worker exit once Start has
            // replaced PidProcess with a new thread.
            while (!IsStop && PidProcess == Thread.CurrentThread)
            {

                        delay();
                        // Checked again after the wait, because Stop may have been called while
                        // this thread was sleeping.
                        if (IsStop || PidProcess != Thread.CurrentThread) break;
                        PIDCalculation();

                        if (IOEvent != null)
                        {

                            // Each subscriber is started asynchronously, so a slow subscriber does
                            // not delay the next control cycle.
                            Delegate[] d = IOEvent.GetInvocationList();
                            foreach (EventHandler e in d)
                            {
                                e.BeginInvoke(this, null, null, null);
                            }
                        }
                        // Hands the whole inout array to the form after every cycle.
                        objPID.AccessFormMarshal(true, inout);
                        Thread.Sleep(1);

                    }
        }
        /// <summary>
        /// Timer path: performs one calculation and raises IOEvent asynchronously, with endEvent
        /// completing the call.
        /// </summary>
        private void tEvents_Elapsed(object sender, ElapsedEventArgs e)
        {
            PIDCalculation();
            if (IOEvent != null)
                IOEvent.BeginInvoke(null,null, new AsyncCallback(endEvent), null);
        }
        /// <summary>
        /// Starts the control loop using the configured set value and measured value sources.
        /// </summary>
        public void Start()
        {
            GC.RemoveMemoryPressure(100);
            // Removing before adding keeps a single subscription when Start is called more than
            // once, since delegates built from the same target and method compare equal.
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new EventHandler(ClsPID_IOEvent);
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent += new EventHandler(ClsPID_IOEvent);
            // Clears the state of all four dynamic blocks that CalculateFFD and CalculateKFD
            // share, so a restart does not reuse old filter, delay-buffer or start-up values.
            for (int i = 0; i <= 3; i++)
            {
                objSetting.objFFDCtl.YnOld[i] = 0;
                objSetting.objFFDCtl.XnOld[i] = 0;
                objSetting.objFFDCtl.F[i] = 0;
                objSetting.objFFDCtl.Rear[i] = 0;
                objSetting.objFFDCtl.itrflg[i] = false;
            }

            // Resolves the measured-value (Cn) and set-value (Rn) source blocks and their slot
            // indexes. If either is not configured, a message is shown and Start returns without
            // starting the worker.
            try
            {
                ((ClsPidCnf.ClsMVSPSources)((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Cn_Class]).FindIOSCr();
                ObjCnSource = ((ClsPidCnf.ClsMVSPSources)((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Cn_Class]).ObjScrCls;
                CnIndex = ((ClsPidCnf.ClsMVSPSources)((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Cn_Class]).Para_Index;

                ((ClsPidCnf.ClsMVSPSources)((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Rn_Class]).FindIOSCr();
                ObjRnSource = ((ClsPidCnf.ClsMVSPSources)((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Rn_Class]).ObjScrCls;
                RnIndex = ((ClsPidCnf.ClsMVSPSources)((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Rn_Class]).Para_Index;

            }
            catch (Exception) { MessageBox.Show("Please Set Setvalue Source and MeasuredValue Source in configuration Window"); return; }

            // Action 0 gives S = -1 and any other Action gives S = 1.
            S = Convert.ToInt32(Inout[(int)InputsIO.Action]) == 0 ? -1 : 1;
            tEvents.Interval = (double)inout[(int)InputsIO.Ts] * 1000;
            // Initial set value, equal to the source value times the ratio factor; for example 40
            // × 1.5 = 60. It is given to the interlock mode so it can derive its error limit.
            double e12 = (double)(((object[])ObjRnSource.Inout)[RnIndex]) * double.Parse(((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Ratiofactor].ToString());
            if (objSetting.objIpMode != null)
                objSetting.objIpMode.CalcErrLmt((float)e12);

            // A fresh thread is used on every start, because a Thread object cannot be started
            // twice; the old thread ends through the check in Process.
            PidProcess = new Thread(new ThreadStart(Process));
            IsStop = false;
            PidProcess.Start();
        }

        ClsPidIOParameters ObjRnSource, ObjCnSource;
        int RnIndex, CnIndex;
        private object[] inout;
        private void ClsPID_IOEvent(object sender, EventArgs e)
        {

        }

        public override void StopAll()
        {
            Stop();
        }
        public void Stop()
        {
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new EventHandler(ClsPID_IOEvent);
            tEvents.Enabled = false;
            IsStop = true;
            // Waits at most 10 ms, so Stop returns quickly even if the worker is still inside
            // delay; the worker then exits at its next IsStop check.
            if (PidProcess.ThreadState != ThreadState.Unstarted)
            {
                PidProcess.Join(10);
            }
        }

        /// <summary>
        /// One control cycle. Any exception raised inside it is caught, so a bad value skips that
        /// cycle and the worker keeps running.
        /// </summary>
        private void PIDCalculation()
        {
            try
            {
                int PIDCalCNT = 0;
                int Gscdcntrl = 0;
                //used for values from Config Setting
                inout[(int)InputsIO.MV] = ((object[])ObjCnSource.Inout)[CnIndex];
                // The set value is the source value scaled by the configured ratio factor.
                inout[(int)InputsIO.SP] = (double)(((object[])ObjRnSource.Inout)[RnIndex]) * double.Parse(((object[])objSetting.Inout)[(int)ClsPidCnf.InputsIO.Ratiofactor].ToString());


                // For an analog input source, the configuration holds a bool at the source index +
                // 6 that turns on square-root extraction on a 0–100 scale.
                if (ObjCnSource.GetType() == typeof(ClsIO))
                {
                    if ((bool)((object[])objSetting.Inout)[CnIndex + 6])
                    {
                        double tVal = (double)((object[])ObjCnSource.Inout)[CnIndex];
                        // The value is scaled to 0–255, its root is multiplied by 16, and the
                        // result is scaled back. For example 25 → 63.75 → 16 × 7.98 = 127.7 →
                        // 50.1, and 100 maps to about 100.2.
                        tVal = tVal * 255 / 100;
                        tVal = (16) * Math.Sqrt(tVal) * 100 / 255;
                        inout[(int)ClsPID.InputsIO.MV] = tVal;
                    }
                }
                if (ObjRnSource.GetType() == typeof(ClsIO))
                {
                    if ((bool)((object[])objSetting.Inout)[RnIndex + 6])
                    {
                        double tVal = (double)((object[])ObjRnSource.Inout)[RnIndex];
                        tVal = tVal * 255 / 100;
                        tVal = (16) * Math.Sqrt(tVal) * 100 / 255;
                        inout[(int)ClsPID.InputsIO.SP] = tVal;
                    }
                }
                // With KF dynamics active, MV is replaced by the output of the four-block dynamic
                // chain applied to input channel 1.
                if (objSetting.objFFDCtl.Active && objSetting.objFFDCtl.KFActive)
                    inout[(int)ClsPID.InputsIO.MV] = CalculateKFD();

                // The modes are exclusive and checked in order: on/off first, then interlock, and
                // only when neither takes over does the PID law run. The first two write unff
                // directly.
                if (CalculateOnOFF())
                {

                }
                else 
                if (CalculateIPMode())
                { 
                
                }
                else
                {
                    // Selective control may swap the tuning, limits, Ts, Action and SP before the
                    // PID law uses them.
                    if (objSetting.objSelectiveCtl.Active)
                        CalculateSelective();  //calcluting selective
                    if (objSetting.oClsSplitCtl.Active)
                    {
                        // CalcSplitCtl reads en, so the error is computed here first.
                        inout[(int)InputsIO.en] = (double)inout[((int)InputsIO.SP)] - (double)inout[((int)InputsIO.MV)];
                        CalcSplitCtl();
                    } //spilt controller calculatation

                    if (objSetting.objMVAlarmCtl.Active)
                    {
                        CalculateMVAlarm();
                    }//calculatng mv alarm


                    // xn is MV passed through a first-order lag with time constant (Ts·Kd +
                    // Td)/Kd. When Td = 0 the divisor equals Ts and xn = MV exactly; for example
                    // Ts 0.1 and Kd 10 give (1 + 0)/10 = 0.1, so the derivative term below is
                    // zero.
                    inout[(int)InputsIO.xn] = xnold + (double)inout[(int)InputsIO.Ts] * ((double)inout[(int)InputsIO.MV] - xnold) / (((double)inout[(int)InputsIO.Ts] * (double)inout[(int)InputsIO.Kd] + (double)inout[(int)InputsIO.Td]) / (double)inout[(int)InputsIO.Kd]);
                    // The integral action is a lag on the previous output fn with time constant Ts
                    // + Ti. With Ts 0.1 and Ti 64000, bn moves by only about 1.6e-6 of the gap to
                    // fn each cycle.
                    inout[(int)InputsIO.bn] = bnold + (double)inout[(int)InputsIO.Ts] * ((double)inout[(int)InputsIO.fn] - bnold) / ((double)inout[(int)InputsIO.Ts] + (double)inout[(int)InputsIO.Ti]);
                    inout[(int)InputsIO.en] = (double)inout[(int)InputsIO.SP] - (double)inout[(int)InputsIO.MV];


                    // un = (100/Pb)·(en − Kd·(MV − xn))·S + bn. For example Pb 100, SP 50, MV 40,
                    // S −1 and bn 50 give 1·10·(−1) + 50 = 40.
                    inout[(int)InputsIO.un] = 100 / (double)inout[(int)InputsIO.Pb] * ((double)inout[(int)InputsIO.en] - (double)inout[(int)InputsIO.Kd] * ((double)inout[(int)InputsIO.MV] - (double)inout[(int)InputsIO.xn])) * S + (double)inout[(int)InputsIO.bn] + PIDCalCNT + Gscdcntrl;

                    // Clamps un to the range from OPLowLimit to OPupLimit before it is stored and
                    // fed back.
                    if ((double)inout[(int)InputsIO.un] <= (double)inout[((int)InputsIO.OPLowLimit)])
                        inout[(int)InputsIO.un] = (double)inout[((int)InputsIO.OPLowLimit)];
                    if ((double)inout[(int)InputsIO.un] >= (double)inout[((int)InputsIO.OPupLimit)])
                        inout[(int)InputsIO.un] = (double)inout[((int)InputsIO.OPupLimit)];

                    // Stored only after the clamp, so the next cycle's filters start from this
                    // cycle's values.
                    xnold = (double)inout[(int)InputsIO.xn];
                    bnold = (double)inout[(int)InputsIO.bn];

                    // The clamped output, taken before gain scheduling, becomes fn, the input of
                    // next cycle's integral lag.
                    inout[(int)InputsIO.fn] = (double)inout[(int)InputsIO.un];
                    inout[(int)InputsIO.unff] = inout[(int)InputsIO.un];

                    // Gain scheduling replaces both un and unff; feedforward is then added on top
                    // of the scheduled value.
                    inout[(int)InputsIO.unff] = inout[(int)InputsIO.un] = CalculateGain((double)inout[(int)InputsIO.un]);//Applying scheduler

                    if (objSetting.objFFDCtl.Active && objSetting.objFFDCtl.FFActive)
                        inout[(int)InputsIO.unff] = (double)inout[(int)InputsIO.un] + CalculateFFD();

                    // Clamped again, because feedforward can push unff outside the limits.
                    if ((double)inout[(int)InputsIO.unff] <= (double)inout[((int)InputsIO.OPLowLimit)])
                        inout[(int)InputsIO.unff] = (double)inout[((int)InputsIO.OPLowLimit)];
                    if ((double)inout[(int)InputsIO.unff] >= (double)inout[((int)InputsIO.OPupLimit)])
                        inout[(int)InputsIO.unff] = (double)inout[((int)InputsIO.OPupLimit)];
                }
                // A Dac setting of −1 (set by split control inside its error band) suppresses the
                // write. Otherwise unff is queued to the configured DAC channel.
                if (objSetting.GetValue<int>(ClsPidCnf.InputsIO.Dac) != -1)
                {
                    String tempString = inout[(int)ClsPID.InputsIO.unff].ToString();
                    (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).EnqueDAC(new DACPara(objSetting.GetValue<int>(ClsPidCnf.InputsIO.Dac), double.Parse(tempString)));
                }
            }
            catch (Exception)
            {
            }
        }
       
        /// <summary>
        /// Split control with two controllers, low (DAC 0, index 0) and high (DAC 1, index 1). The
        /// matching controller gets its own limits and Action, and the other DAC is parked at its
        /// default value.
        /// </summary>
        void CalcSplitCtl()
        {
            bool isConditionTrue = false;
            // Inside the open error band from Errband[0] to Errband[1], both DACs get their
            // defaults and Dac is set to −1, so no PID output is written this cycle.
            if (objSetting.oClsSplitCtl.oSpiltParameter == ClsPidCnf.ClsSplitCtl.SplitterParmeter.Error_Band)
            {
                if ((double)(inout[(int)InputsIO.en]) > objSetting.oClsSplitCtl.Errband[0] && (double)(inout[(int)InputsIO.en]) < objSetting.oClsSplitCtl.Errband[1])
                {
                    (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).EnqueDAC(new DACPara(0, objSetting.oClsSplitCtl.UN_lo_Default));
                    (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).EnqueDAC(new DACPara(1, objSetting.oClsSplitCtl.UN_up_Default));
                    objSetting.SetValue<int, int>(ClsPidCnf.InputsIO.Dac, -1);
                    return;
                }
            }

            //******************** Procedure to Select Low Controller
            if (objSetting.oClsSplitCtl.oSpiltParameter == ClsPidCnf.ClsSplitCtl.SplitterParmeter.MVth)
            {
                // In MVth mode, the condition compares MV with the threshold MVth.
                switch (objSetting.oClsSplitCtl.oConditions[0])
                {
                    case ClsPidCnf.ClsSplitCtl.Conditions.G:
                        if ((double)(inout[(int)InputsIO.MV]) > objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Geq:
                        if ((double)(inout[(int)InputsIO.MV]) >= objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.L:
                        if ((double)(inout[(int)InputsIO.MV]) < objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Leq:
                        if ((double)(inout[(int)InputsIO.MV]) <= objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                }
            }

            else
            {
                // In error mode the condition is read as MV against SP: L is true when en > 0 (MV
                // below SP), G when en < 0, Leq when en ≥ 0, and Geq when en ≤ 0.
                switch (objSetting.oClsSplitCtl.oConditions[0])
                {
                    case ClsPidCnf.ClsSplitCtl.Conditions.L:
                        if ((double)(inout[(int)InputsIO.en]) > 0)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.G:
                        if ((double)(inout[(int)InputsIO.en]) < 0)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Leq:
                        if ((double)(inout[(int)InputsIO.en]) >= 0)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Geq:
                        if ((double)(inout[(int)InputsIO.en]) <= 0)
                            isConditionTrue = true;
                        break;
                }
            }

            // The low controller takes DAC 0 with limits [0], and DAC 1 is set to its up default.
            if (isConditionTrue)
            {
                objSetting.SetValue<int, int>(ClsPidCnf.InputsIO.Dac, 0);

                {
                    {

                        inout[(int)InputsIO.OPLowLimit] = objSetting.oClsSplitCtl.OP_LO_LMT[0];
                        inout[(int)InputsIO.OPupLimit] = objSetting.oClsSplitCtl.OP_UP_LMT[0];
                        (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).EnqueDAC(new DACPara(1, objSetting.oClsSplitCtl.UN_up_Default));
                    }
                }
                inout[(int)InputsIO.Action] = (int)objSetting.oClsSplitCtl.tAction[0];
            }
            //******************** Procedure to Select High Controller

            isConditionTrue = false;
            // The high controller is checked after the low one, so when both conditions hold, the
            // high controller's settings are the ones left in place.
            if (objSetting.oClsSplitCtl.oSpiltParameter == ClsPidCnf.ClsSplitCtl.SplitterParmeter.MVth)
            {
                switch (objSetting.oClsSplitCtl.oConditions[1])
                {
                    case ClsPidCnf.ClsSplitCtl.Conditions.G:
                        if ((double)(inout[(int)InputsIO.MV]) > objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Geq:
                        if ((double)(inout[(int)InputsIO.MV]) >= objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.L:
                        if ((double)(inout[(int)InputsIO.MV]) < objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Leq:
                        if ((double)(inout[(int)InputsIO.MV]) <= objSetting.oClsSplitCtl.MVth)
                            isConditionTrue = true;
                        break;
                }
            }

            else
            {
                switch (objSetting.oClsSplitCtl.oConditions[1])
                {
                    case ClsPidCnf.ClsSplitCtl.Conditions.L:
                        if ((double)(inout[(int)InputsIO.en]) > 0)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.G:
                        if ((double)(inout[(int)InputsIO.en]) < 0)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Leq:
                        if ((double)(inout[(int)InputsIO.en]) >= 0)
                            isConditionTrue = true;
                        break;
                    case ClsPidCnf.ClsSplitCtl.Conditions.Geq:
                        if ((double)(inout[(int)InputsIO.en]) <= 0)
                            isConditionTrue = true;
                        break;
                }
            }

            if (isConditionTrue)
            {
                objSetting.SetValue<int, int>(ClsPidCnf.InputsIO.Dac, 1);

                {
                    {

                        inout[(int)InputsIO.OPLowLimit] = objSetting.oClsSplitCtl.OP_LO_LMT[1];
                        inout[(int)InputsIO.OPupLimit] = objSetting.oClsSplitCtl.OP_UP_LMT[1];

                        (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).EnqueDAC(new DACPara(0, objSetting.oClsSplitCtl.UN_lo_Default));
                    }
                }
                inout[(int)InputsIO.Action] = (int)objSetting.oClsSplitCtl.tAction[1];
            }
            objPID.AccessFormMarshal(true, inout);

            // S is rebuilt from the chosen Action so the PID law this cycle uses that controller's
            // direction.
            S = (int)Inout[(int)InputsIO.Action] == 0 ? -1 : 1;


        }

        // inter lock mode
        bool CalculateIPMode()
        {
            // Interlock mode: objIpMode returns the output to force, or a value of −1 or less when
            // it is not forcing.
            double temp = 0;
            if (objSetting.objIpMode != null)
            {
                temp = objSetting.objIpMode.CalculateIPMode((double)inout[(int)InputsIO.MV]);
                // A value greater than −1 becomes unff directly and the PID law is skipped for
                // this cycle.
                if (temp > -1)
                {
                    inout[(int)InputsIO.unff] = temp;
                    return true;
                }
                else return false;
            }
            else
                return false;
        }
        /// <summary>
        /// The block's data array; the constructors assign it through this property and the backing
        /// field inout.
        /// </summary>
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
        /// Plays the system asterisk sound on every cycle in which MV is outside the band from
        /// Lower_Lmt to Upper_Lmt.
        /// </summary>
        private void CalculateMVAlarm()
        {
            if ((double)inout[(int)InputsIO.MV] > objSetting.objMVAlarmCtl.Upper_Lmt || (double)inout[(int)InputsIO.MV] < objSetting.objMVAlarmCtl.Lower_Lmt)
            {
                SystemSound s = System.Media.SystemSounds.Asterisk;
                s.Play();
            }
        }

        /* Fn:Gain Value*/
        public double CalculateGain(double GSun)
        {
            // Returns the output unchanged when gain scheduling is off.
            if (!(objSetting.objGainCtl.Active)) return GSun;
            double Gbias;
            if (objSetting.objGainCtl.oGainType == ClsPidCnf.ClsGainCtl.GainType.UNBased)
            {
                // UN based: the output 0–100 falls into one of ten bands of width 10, and the gain
                // is linearly interpolated within its band. 0, negatives and values above 100 give
                // 0.
                if (GSun == 0) return 0;

                for (int i_loop = 1; i_loop <= 10; i_loop++)
                {
                    if ((GSun > ((i_loop - 1) * 10)) && GSun <= (i_loop * 10))
                    {
                        double gLow = i_loop > 1 ? objSetting.objGainCtl.Gains[i_loop - 2] : 0;
                        // For example, GSun 25 falls in band 3 (20–30): with Gains[1] = 20 and
                        // Gains[2] = 40 the result is (40 − 20)/10 × 5 + 20 = 30.
                        Gbias = ((objSetting.objGainCtl.Gains[i_loop - 1] - gLow) / 10) * (GSun - (i_loop - 1) * 10) + gLow;
                        return Gbias;
                    }
                }
                return 0;

            }
            else//MVBased
            {
                // MV based: the first breakpoint where MV ≤ MVPercts[i] picks Gains[i] as a
                // multiplier for the output; if MV is above every breakpoint, the output passes
                // through unchanged.
                double MV = (double)inout[(int)InputsIO.MV];
                for (int i_loop = 0; i_loop < 10; i_loop++)
                {
                    if (MV <= objSetting.objGainCtl.MVPercts[i_loop])
                    {
                        Gbias = GSun * objSetting.objGainCtl.Gains[i_loop];
                        return Gbias;
                    }
                }
            }
            return GSun;
        }
        /* on-off mode */

        public bool CalculateOnOFF()
        {
            // On/off mode: returns true whenever it is active, so the PID law never runs in this
            // mode.
            if (!(objSetting.objOnOFFCtl.Active)) return false;
            double err = (double)inout[(int)InputsIO.SP] - (double)inout[(int)InputsIO.MV];

            // Only an error of at least ErrBand switches the output. Inside the band unff keeps
            // its previous value, which gives hysteresis.
            if (err >= 0)
            {
                if (err >= objSetting.objOnOFFCtl.ErrBand)
                {
                    // With Action 0, a positive error (MV below SP) drives the output to the upper
                    // limit; otherwise it drives it to the lower limit. The directions swap for
                    // negative errors.
                    if ((int)inout[(int)InputsIO.Action] == 0)
                        inout[(int)InputsIO.unff] = inout[(int)InputsIO.OPupLimit];
                    else
                        inout[(int)InputsIO.unff] = inout[(int)InputsIO.OPLowLimit];
                }
            }

            if (err < 0)
            {
                err *= -1;
                if (err >= objSetting.objOnOFFCtl.ErrBand)
                {
                    if ((int)inout[(int)InputsIO.Action] == 0)
                        inout[(int)InputsIO.unff] = inout[(int)InputsIO.OPLowLimit];
                    else
                        inout[(int)InputsIO.unff] = inout[(int)InputsIO.OPupLimit];
                }
            }
            return true;

        }

        /// <summary>
        /// Calculating feedfoward
        /// </summary>
        /// <returns></returns>
        public double CalculateFFD()
        {
            if (!(objSetting.objFFDCtl.Active || objSetting.objFFDCtl.FFActive))
                return 0;

            // Feedforward input is channel 2 of the first IO block. It passes through up to four
            // blocks in series, each block's output feeding the next.
            double Xn = (double)ClsProfileManager.List_PID_IO_Graphs[0].Inout[2];
            double Yn = Xn;


            double T, A, Yo, Xo;
            double Ts = (double)inout[(int)ClsPID.InputsIO.Ts];
            int f, r;

            // Each block applies a transfer function chosen by GFunction; A is Ts in milliseconds,
            // so T is expected in milliseconds too. A code outside 1–6 passes the value through
            // unchanged, since Yn already equals Xn.
            for (int i = 0; i <= 3; i++)
            {
                /*Funcion GFunction[i]*/
                if (objSetting.objFFDCtl.GFunction[i] == 1)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];

                    // First-order lag. For example T 900 and Ts 0.1 give A 100, so Yn = 0.9·Yo +
                    // 0.1·Xn.
                    Yn = ((T / (A + T)) * Yo) + ((A / (A + T)) * Xn);
                }

                if (objSetting.objFFDCtl.GFunction[i] == 2)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];

                    // Accumulates (A/T)·Xn each cycle onto the previous output, acting as an
                    // integrator.
                    Yn = (A / T) * Xn + Yo;
                }

                if (objSetting.objFFDCtl.GFunction[i] == 3)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];
                    Xo = objSetting.objFFDCtl.XnOld[i];

                    // Lead: the input plus (T/A) times its change since the last cycle.
                    Yn = (T / A) * (Xn - Xo) + Xn;
                }

                if (objSetting.objFFDCtl.GFunction[i] == 4)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];
                    Xo = objSetting.objFFDCtl.XnOld[i];

                    // Pure rate term: (T/A) times the input change since the last cycle.
                    Yn = (T / A) * (Xn - Xo);
                }

                if (objSetting.objFFDCtl.GFunction[i] == 5)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];
                    Xo = objSetting.objFFDCtl.XnOld[i];

                    f = objSetting.objFFDCtl.F[i];
                    r = objSetting.objFFDCtl.Rear[i];

                    // Dead time of T/A samples, made with the ring buffer GF5[i]: F is the write
                    // index, Rear the read index, and values are stored truncated to int.
                    int Delay = (int)(T / A);

                    objSetting.objFFDCtl.GF5[i, f++] = (int)Xn;

                    int dif = f - r;
                    if (dif < 0) dif *= -1;

                    // Until the write index has moved Delay slots ahead of the read index, the
                    // output is 0; after that itrflg latches and each cycle reads the oldest
                    // stored value.
                    if (objSetting.objFFDCtl.itrflg[i] == false)
                    {

                        if (dif < Delay)
                        {

                            Yn = 0;

                        }
                        else
                        {
                            objSetting.objFFDCtl.itrflg[i] = true;

                        }

                    }

                    if (objSetting.objFFDCtl.itrflg[i] == true)
                        Yn = objSetting.objFFDCtl.GF5[i, r++];

                    // Both indexes wrap to 0 once they pass T/A. For example T/A = 3 uses slots 0
                    // through 3.
                    if (f > (T / A)) f = 0;
                    if (r > (T / A)) r = 0;

                    objSetting.objFFDCtl.F[i] = f;
                    objSetting.objFFDCtl.Rear[i] = r;
                }

                if (objSetting.objFFDCtl.GFunction[i] == 6)
                {
                    // Pure gain: GainK[i] × input.
                    Yn = objSetting.objFFDCtl.GainK[i] * Xn;
                }

                // Saved per block for the next cycle's lag, integrator and rate terms.
                objSetting.objFFDCtl.YnOld[i] = Yn;
                objSetting.objFFDCtl.XnOld[i] = Xn;

                Xn = Yn;
            }
            return Yn;
        }

        /// <summary>
        /// Calculate KF Dynamics for PID
        /// </summary>
        /// <returns></returns>
        public double CalculateKFD()
        {
            if (!(objSetting.objFFDCtl.Active || objSetting.objFFDCtl.KFActive))
                return 0;


            // Same four-block chain as CalculateFFD, but fed from channel 1. Its output replaces
            // MV. Both methods read and write the same per-block state arrays in objFFDCtl.
            double Xn = (double)ClsProfileManager.List_PID_IO_Graphs[0].Inout[1];
            double Yn = Xn;


            double T, A, Yo, Xo;
            double Ts = (double)inout[(int)ClsPID.InputsIO.Ts];
            int f, r;

            for (int i = 0; i <= 3; i++)
            {

                /*Funcion GFunction[i]*/
                if (objSetting.objFFDCtl.GFunction[i] == 1)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];

                    Yn = ((T / (A + T)) * Yo) + ((A / (A + T)) * Xn);
                }

                if (objSetting.objFFDCtl.GFunction[i] == 2)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];

                    Yn = (A / T) * Xn + Yo;
                }

                if (objSetting.objFFDCtl.GFunction[i] == 3)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];
                    Xo = objSetting.objFFDCtl.XnOld[i];

                    Yn = (T / A) * (Xn - Xo) + Xn;
                }

                if (objSetting.objFFDCtl.GFunction[i] == 4)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];
                    Xo = objSetting.objFFDCtl.XnOld[i];

                    Yn = (T / A) * (Xn - Xo);
                }

                if (objSetting.objFFDCtl.GFunction[i] == 5)
                {
                    T = objSetting.objFFDCtl.T[i];
                    A = Ts * 1000;
                    Yo = objSetting.objFFDCtl.YnOld[i];
                    Xo = objSetting.objFFDCtl.XnOld[i];

                    f = objSetting.objFFDCtl.F[i];
                    r = objSetting.objFFDCtl.Rear[i];

                    int Delay = (int)(T / A);

                    objSetting.objFFDCtl.GF5[i, f++] = (int)Xn;

                    int dif = f - r;
                    if (dif < 0) dif *= -1;

                    if (objSetting.objFFDCtl.itrflg[i] == false)
                    {

                        if (dif < Delay)
                        {

                            Yn = 0;

                        }
                        else
                        {

                            objSetting.objFFDCtl.itrflg[i] = true;

                        }

                    }

                    if (objSetting.objFFDCtl.itrflg[i] == true)
                        Yn = objSetting.objFFDCtl.GF5[i, r++];

                    if (f > (T / A)) f = 0;
                    if (r > (T / A)) r = 0;

                    objSetting.objFFDCtl.F[i] = f;
                    objSetting.objFFDCtl.Rear[i] = r;
                }

                if (objSetting.objFFDCtl.GFunction[i] == 6)
                {
                    Yn = objSetting.objFFDCtl.GainK[i] * Xn;
                }

                objSetting.objFFDCtl.YnOld[i] = Yn;
                objSetting.objFFDCtl.XnOld[i] = Xn;

                Xn = Yn;

            }
            return Yn;
        }
        /// <summary>
        /// Selective control: compares two IO channels with their limits. When exactly one channel
        /// meets its condition, that channel's parameter set is loaded into inout; when both or
        /// neither do, it returns 0 and changes nothing.
        /// </summary>
        public double CalculateSelective()
        {
            int PointerIndex = 0;
            double vMV1, vMV2;
            bool IsPer1Success = false, IsPer2Success = false;

            // MV_CH holds 1-based channel numbers, so 1 is subtracted to index Inout.
            vMV1 = (double)ClsProfileManager.List_PID_IO_Graphs[0].Inout[(int)objSetting.objSelectiveCtl.MV_CH[0] - 1];
            vMV2 = (double)ClsProfileManager.List_PID_IO_Graphs[0].Inout[(int)objSetting.objSelectiveCtl.MV_CH[1] - 1];

            if (objSetting.objSelectiveCtl.LmtType[0] == ClsPidCnf.ClsSelectiveCtl.LimitType.Upper)
            {
                if (vMV1 > objSetting.objSelectiveCtl.PERC_LMT_MV[0])
                    IsPer1Success = true;
            }

            if (objSetting.objSelectiveCtl.LmtType[0] == ClsPidCnf.ClsSelectiveCtl.LimitType.Lower)
            {
                if (vMV1 < objSetting.objSelectiveCtl.PERC_LMT_MV[0])
                    IsPer1Success = true;
            }
            ////////////////////
            if (objSetting.objSelectiveCtl.LmtType[1] == ClsPidCnf.ClsSelectiveCtl.LimitType.Upper)
            {
                if (vMV2 > objSetting.objSelectiveCtl.PERC_LMT_MV[1])
                    IsPer2Success = true;
            }

            if (objSetting.objSelectiveCtl.LmtType[1] == ClsPidCnf.ClsSelectiveCtl.LimitType.Lower)
            {
                if (vMV2 < objSetting.objSelectiveCtl.PERC_LMT_MV[1])
                    IsPer2Success = true;
            }
            ////////////////////
            if (IsPer1Success == IsPer2Success)
                return 0;

            if (IsPer1Success == true)
            {
                PointerIndex = 0;
            }

            if (IsPer2Success == true)
            {
                PointerIndex = 1;
            }
            // Tuning, limits and sample time are all swapped together for the chosen channel, so
            // Ts also changes the wait in delay from the next cycle on.
            inout[(int)InputsIO.Td] = objSetting.objSelectiveCtl.Td[PointerIndex];
            inout[(int)InputsIO.Ti] = objSetting.objSelectiveCtl.Ti[PointerIndex];
            inout[(int)InputsIO.Kd] = objSetting.objSelectiveCtl.Kd[PointerIndex];
            inout[(int)InputsIO.Pb] = objSetting.objSelectiveCtl.Pb[PointerIndex];

            inout[(int)InputsIO.OPLowLimit] = objSetting.objSelectiveCtl.OP_LO_LMT[PointerIndex];
            inout[(int)InputsIO.OPupLimit] = objSetting.objSelectiveCtl.OP_UP_LMT[PointerIndex];
            inout[(int)InputsIO.Ts] = objSetting.objSelectiveCtl.Ts[PointerIndex];

            // S is set here directly, because the PID law runs later in this same cycle without
            // recomputing it from Action.
            if (objSetting.objSelectiveCtl.Action_Selected)
            {
                inout[(int)InputsIO.Action] = (int)objSetting.objSelectiveCtl.Actions[PointerIndex];
                /* Passing Action */
                if (objSetting.objSelectiveCtl.Actions[PointerIndex] == ClsPidCnf.ClsSelectiveCtl.Action.Reverse)
                    S = -1;
                if (objSetting.objSelectiveCtl.Actions[PointerIndex] == ClsPidCnf.ClsSelectiveCtl.Action.Forword)
                    S = 1;
            }
            if (objSetting.objSelectiveCtl.SP_Selected)
                inout[(int)InputsIO.SP] = objSetting.objSelectiveCtl.SP[PointerIndex];



            objPID.AccessFormMarshal(true, inout);         
            // The returned MV is not used by PIDCalculation.
            return (double)inout[(int)InputsIO.MV];
        }
        #region IDisposable Members
        /// <summary>
        /// Tears down the block: detaches events, stops the timer and worker, disposes the form,
        /// and removes the block from the shared list.
        /// </summary>
        public override void Dispose()
        {
            if(OnPidEvent != null )
                OnPidEvent =null;
            // inout is cleared before the worker is stopped, so any cycle still running fails
            // inside PIDCalculation's catch.
            inout = null;
            if (ClsProfileManager.List_PID_IO_Graphs.Count > 0)
                ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new EventHandler(ClsPID_IOEvent);
            tEvents.Enabled = false;
            tEvents.Dispose();
            IsStop = true;

            // Only a running worker is interrupted and aborted; a sleeping one leaves its loop
            // through IsStop.
            if (PidProcess.ThreadState == ThreadState.Running)
            {
                PidProcess.Interrupt();
                PidProcess.Abort();
                PidProcess.Join();
            }
            if (objPID != null)
                objPID.Dispose();
            // Removing the block from the shared list means it is no longer reached through
            // ClsProfileManager.
            ClsProfileManager.List_PID_IO_Graphs.Remove((ClsPidIOParameters)this);
            System.GC.Collect();
        }

        #endregion
    }
}
