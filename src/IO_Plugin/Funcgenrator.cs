/*
 * Drives a periodic test signal into the first slot of a one-element in/out array so other blocks
 * can read it, and optionally mirrors it to a DAC channel. SetFG copies the chosen wave type,
 * frequency, duty cycle, amplitude and offset into the signal generator, then toggles a worker
 * thread on or off. While running, the worker takes one clamped sample, raises IOEvent
 * asynchronously and waits one sample period, in that order. A timer handed to the settings window
 * offers a second path that samples and raises the event on each tick. Dispose stops both paths
 * and removes the instance from the shared profile list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Timers;
using System.Diagnostics;
using System.Threading;
using TB.Instruments;
using Pid_IO_Parameters;

namespace IO_Plugin
{
       	[Serializable]
        public class FuncGenrator: ClsPidIOParameters
        {
            #region ==== Members Declaration  ====
            /// <summary>
            /// Single slot indexed by InputsIO; holds the latest output sample once SetFG or
            /// FreqGenrator has run.
            /// </summary>
            object[] inout;
            System.Timers.Timer FG_Ticks;
            FGType  fgtype;
            public delegate void FGEventHandler();
            public event FGEventHandler OnFGSample;
            int PID_IO_Key1;
            string PID_IO_Name1;
            public enum InputsIO
            {
                FG_Output =0
            }
            public enum FGType
            {
                sine =0,triangular,square
            }

            [XmlIgnore]
            public InputsIO inpIo;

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

            /// <summary>
            /// Reads slot Key as T. A double is rebuilt from its string form first. T must match
            /// the boxed type exactly (double here), or the cast throws InvalidCastException.
            /// </summary>
            public T GetValue<T>(InputsIO Key)
            {
                if (inout[(int)Key].GetType() == typeof(double))
                {
                    inout[(int)Key] = double.Parse(inout[(int)Key].ToString());
                }

                return (T)inout[(int)Key];
            }

            public FGType FGtype
            {
                get
                {
                    return fgtype;
                }
                set
                {
                    fgtype = value;
                }
            }
            private double m_offset { get; set; }
        #endregion

            #region ====  Properties  ====
        public double DutyCycle
        {
            get { return m_DutyCycle; }
            set { m_DutyCycle = value; }
        }
            /// <summary>
            /// Key that identifies this block to the rest of the program; the form constructor sets
            /// it from its id argument.
            /// </summary>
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
            public override event EventHandler IOEvent;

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
            public double Rn
            {
                get
                {
                    return m_rn;
                }
                set
                {
                    m_rn = value;
                }
            }

            public int Dac_Channel
            {
                get
                {
                    return dac_Channel;
                }
                set
                {
                    dac_Channel = value;
                }
            }

            public float Freq
            {
                get
                {
                    return m_Freq;
                }
                set
                {
                    m_Freq = value;
                }
            }

            public float Ampli
            {
                get
                {
                    return m_Ampli;
                }
                set
                {
                    m_Ampli = value;
                }
            }

            #endregion

            #region ====  Data members  ====

            float m_Ampli, m_Freq;
            double m_rn;
            int dac_Channel;
            Thread FGProcess;
            double m_DutyCycle;
            public Boolean IsStop = true;

            private TB.Instruments.SignalGenerator signalGenerator = new TB.Instruments.SignalGenerator();
            private int gain = 40;
            private int offset = 50;
            private float tmpAmpli = 50.0f;
            #endregion

            #region ==== Constructor ===================================

            /// <summary>
            /// Sets up only the timer and leaves the array null, so Inout must be assigned before
            /// SetFG or FreqGenrator runs.
            /// </summary>
            public FuncGenrator()
            {
                FG_Ticks = new System.Timers.Timer();
                FG_Ticks.Elapsed += FG_Ticks_Elapsed;
            }
            /// <summary>
            /// Sets defaults (amplitude 50, period 0.1 s, level 50, 0.1 Hz, no DAC) and allocates
            /// the single output slot. The generator frequency and offset set here are overwritten
            /// by SetFG. It also opens the settings window.
            /// </summary>
            public FuncGenrator(int id, Form Mdi)
            {
                PID_IO_Key = id;
                FG_Ticks = new System.Timers.Timer();
                FG_Ticks.Elapsed += FG_Ticks_Elapsed;
                m_Ampli = 50.0f;
                m_Ts = 0.1f;
                m_rn = 50;
                m_Freq = 0.1f;
                // -1 turns DAC output off; FreqGenrator enqueues only for channels 0 and above.
                Dac_Channel = -1;
                Inout = new object[1];

                this.signalGenerator.Frequency = 4.0f;
                this.signalGenerator.Offset = 40;
                
                ShowSettings(Mdi);
            }
            #endregion

            int samplingScrKey;

            public int SamplingScrKey
            {
                get { return samplingScrKey; }
                set { samplingScrKey = value; }
            }

            private float m_ts;

            public float m_Ts
            {
            get { return m_ts; }
            set { m_ts = value; }
            }

            /// <summary>
            /// Samples per wave period, set by SetFG as (1/Freq)/Ts: 0.1 Hz at 0.1 s gives
            /// (1/0.1)/0.1 = 100.
            /// </summary>
            private long m_FG_NoSample;

            public long FG_NoSample
            {
            get { return m_FG_NoSample; }
            set { m_FG_NoSample = value; }
            }

            private int m_FG_Curr_Sample;

            public int FG_Curr_Sample
            {
                get { return m_FG_Curr_Sample; }
                set { m_FG_Curr_Sample = value; }
            }

            [XmlIgnore]
            private FrmFGCnf objFG;

            #region ====  Plant & Windows Allocating Functions  ====
            /// <summary>
            /// Opens the function generator settings window
            /// </summary>
            public void ShowSettings(Form Mdi)
            {
                // The window is built and given the shared timer only once. Later calls just
                // restore and focus it.
                if (objFG == null)
                {
                    objFG = new FrmFGCnf(this);
                    objFG.MdiParent = Mdi;
                    objFG.tm = FG_Ticks;
                    objFG.Show();
                }
                objFG.WindowState = FormWindowState.Normal;
                objFG.Select();
            }
            /// <summary>
            /// Waits for the worker to leave its loop, which takes up to one sample plus one delay
            /// period.
            /// </summary>
            public override void StopAll()
            {
                IsStop = true;
                if (FGProcess != null)
                {
                    if (FGProcess.ThreadState == System.Threading.ThreadState.Running)
                    {
                        FGProcess.Join();
                    }
                }
            }
            /// <summary>
            /// Each call flips IsStop, so alternate calls start and stop the worker. Generator
            /// settings are refreshed either way.
            /// </summary>
            public void SetFG(double Ts, double rn)
            {
                m_Ts = (float)Ts;
                m_FG_NoSample = (long)((1/m_Freq) / m_Ts);
                m_FG_Curr_Sample = 0;
                m_rn = rn;
                m_offset = rn;
                // Seeds the output with the base level so readers see a value before the first
                // sample.
                inout[(int)InputsIO.FG_Output] = m_rn;

                if (FGtype == FGType.triangular)
                {
                    signalGenerator.SignalType = SignalType.Triangle;
                }
                if (FGtype == FGType.sine)
                {
                    signalGenerator.SignalType = SignalType.Sine;
                }
                if (FGtype == FGType.square)
                {
                    signalGenerator.SignalType = SignalType.Square;
                    // The duty cycle is truncated to int, so 37.8 becomes 37.
                    signalGenerator.GetTicksPerDutyCycle((int)DutyCycle);
                }

                signalGenerator.Frequency = m_Freq;
                signalGenerator.GetTicksPerDutyCycle((int)DutyCycle);
                // Ampli is halved before it goes to the generator, so Ampli 50 becomes Amplitude
                // 25 around an offset equal to rn.
                signalGenerator.Amplitude = (float)m_Ampli/2.0f;
                signalGenerator.Offset = (float)m_offset;
                signalGenerator.Reset();

                IsStop = !IsStop;
                if (IsStop == false)
                {
                    // Stores the new thread in FGProcess before starting it. Any older worker then
                    // fails its identity check and exits.
                    FGProcess = new Thread(ProcessFG);
                    FGProcess.Start();
                }
                else if(FGProcess!=null)
                {
                    if (FGProcess.ThreadState == System.Threading.ThreadState.Running)
                    {
                        FGProcess.Join();
                    }
                }
            }

            void endEvent(IAsyncResult r)
            {
                if (IOEvent != null)
                    IOEvent.EndInvoke(r);
            }

            void ProcessFG()
            {
                // Both checks are needed: IsStop ends the loop on stop, and the thread comparison
                // ends an older worker that a newer one has replaced.
                while(IsStop == false && FGProcess == Thread.CurrentThread)
                {
                        FreqGenrator();

                        if (IOEvent != null)
                        {
                            foreach (EventHandler s in IOEvent.GetInvocationList())
                            {
                                // Each handler runs on its own asynchronous call and is ended in
                                // the callback. A slow handler therefore does not delay the next
                                // sample.
                                s.BeginInvoke(this, null, r => ((EventHandler)r.AsyncState).EndInvoke(r), s);
                            }
                        }
                        delay();
                }
            }
            
            private void FG_Ticks_Elapsed(object sender, ElapsedEventArgs e)
            {
                FreqGenrator();
                OnIOEvent();
            }

            /// <summary>
            /// Waits Ts seconds by polling in 1 ms sleeps, so Ts 0.1 waits 100 ms. The period also
            /// includes the sampling time, so the real rate is a little slower.
            /// </summary>
            void delay()
            {
                DateTime dtStop = DateTime.Now.AddMilliseconds(m_Ts * 1000);
                while (dtStop > DateTime.Now)
                {
                    Thread.Sleep(1);
                }
            }
            #endregion

            public double FreqGenrator()
            {
                // Clamps the sample into 0..100, so 120 becomes 100 and -5 becomes 0.
                double m_El = System.Math.Min(this.signalGenerator.GetValue(), 100);
                m_El = System.Math.Max(m_El, 0);
                inout[(int)InputsIO.FG_Output] = m_El;

                // The DAC request goes through the first entry of the shared graph list, which
                // must be a ClsIO.
                if (dac_Channel > -1)
                {
                    ((Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO)).EnqueDAC(new DACPara(dac_Channel, (double)inout[(int)InputsIO.FG_Output]));
                }

                // Returns 1 whatever the sample; the value itself is left in the output slot.
                return 1;
            }
            /// <summary>
            /// Clears subscribers first and then stops the worker, so no sample is delivered after
            /// disposal. It then releases the timer and window and removes this block from the
            /// shared list.
            /// </summary>
            public override void Dispose()
            {
                if (OnFGSample != null)
                    OnFGSample = null;
                IsStop = true;
                StopAll();
                FG_Ticks.Enabled = false;
                FG_Ticks.Dispose();
                if (objFG != null)
                    objFG.Dispose();
                ClsProfileManager.List_PID_IO_Graphs.Remove(this);
                GC.Collect();
            }
        }
}
