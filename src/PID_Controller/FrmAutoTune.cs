/*
 * AutoTune: a step test on the controller's own output DAC and measured value source (both taken
 * from its settings). The output is held at the base value for the settle time, then stepped to
 * the step value and the MV recorded for the test time. A first order plus dead time model is fitted
 * to the response (gain from the MV change, time constant and dead time from the times the MV
 * reaches 28.3% and 63.2% of its change) and the Ziegler-Nichols reaction-curve PID values are
 * written into objSelPID.Inout (Pb, Ti, Td).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;
using IO_Plugin;

namespace PID_Controller
{
    public partial class FrmAutoTune : Form
    {
        public ClsPID objSelPID;

        private ClsPidIOParameters mvSource;
        private int mvIndex;
        private int dac;
        private double Ts;
        private double mv0;
        private DateTime tStart, tStep;
        private bool isStepped;
        private List<double> lstTime = new List<double>();
        private List<double> lstMV = new List<double>();

        public FrmAutoTune()
        {
            InitializeComponent();
        }

        private double ReadMV()
        {
            return double.Parse(((object[])mvSource.Inout)[mvIndex].ToString());
        }

        private void SendOutput(double value)
        {
            (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).EnqueDAC(new DACPara(dac, value));
        }

        // FrmMain's IO loop runs only while some block listens to the IO block's IOEvent (as a
        // running PID does); the step test listens while it runs so that its DAC steps are sent
        // and the MV is read. The settle time counts from the loop's first event.
        private void IO_IOEvent(object sender, EventArgs e)
        {
            if (tStart == DateTime.MaxValue)
                tStart = DateTime.Now;
        }

        private void Listen(bool on)
        {
            ClsProfileManager.List_PID_IO_Graphs[0].IOEvent -= new EventHandler(IO_IOEvent);
            if (on)
                ClsProfileManager.List_PID_IO_Graphs[0].IOEvent += new EventHandler(IO_IOEvent);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                dac = objSelPID.objSetting.GetValue<int>(ClsPidCnf.InputsIO.Dac);
                ClsPidCnf.ClsMVSPSources src = (ClsPidCnf.ClsMVSPSources)((object[])objSelPID.objSetting.Inout)[(int)ClsPidCnf.InputsIO.Cn_Class];
                src.FindIOSCr();
                mvSource = src.ObjScrCls;
                mvIndex = src.Para_Index;
                ReadMV();
                Ts = double.Parse(((object[])objSelPID.Inout)[(int)ClsPID.InputsIO.Ts].ToString());
            }
            catch (Exception)
            {
                dac = -1;
            }
            if (dac == -1)
            {
                MessageBox.Show("Please set the output DAC and the measured value source in the Settings window");
                return;
            }

            lstTime.Clear();
            lstMV.Clear();
            isStepped = false;
            lblResult.Text = "";
            tStart = DateTime.MaxValue;
            Listen(true);
            SendOutput((double)numBaseOP.Value);
            tmrTest.Interval = Math.Max(1, (int)(Ts * 1000));
            tmrTest.Enabled = true;
            btnStart.Enabled = false;
            lblStatus.Text = "Settling at the base output...";
        }

        private void tmrTest_Tick(object sender, EventArgs e)
        {
            if (!isStepped)
            {
                if ((DateTime.Now - tStart).TotalSeconds < (double)numSettle.Value)
                    return;
                mv0 = ReadMV();
                SendOutput((double)numStepOP.Value);
                tStep = DateTime.Now;
                isStepped = true;
                lblStatus.Text = "Step applied, recording the MV...";
                return;
            }
            double t = (DateTime.Now - tStep).TotalSeconds;
            lstTime.Add(t);
            lstMV.Add(ReadMV());
            if (t < (double)numTest.Value)
                return;

            tmrTest.Enabled = false;
            Listen(false);
            btnStart.Enabled = true;
            double[] r = Fit(lstTime, lstMV, mv0, (double)(numStepOP.Value - numBaseOP.Value), Ts);
            if (r == null)
            {
                lblStatus.Text = "The MV did not respond to the step.";
                return;
            }
            ((object[])objSelPID.Inout)[(int)ClsPID.InputsIO.Pb] = r[3];
            ((object[])objSelPID.Inout)[(int)ClsPID.InputsIO.Ti] = r[4];
            ((object[])objSelPID.Inout)[(int)ClsPID.InputsIO.Td] = r[5];
            lblStatus.Text = "Done: the values are set in the controller.";
            lblResult.Text = string.Format("Process gain K = {0:0.###}   dead time = {1:0.###} s   time constant = {2:0.###} s\nPB = {3:0.##} %   Ti = {4:0.##} s   Td = {5:0.##} s", r[0], r[1], r[2], r[3], r[4], r[5]);
        }

        /// <summary>
        /// Fits gain, dead time and time constant to the recorded step response and returns them
        /// with the Ziegler-Nichols PID values {K, dead time, time constant, Pb, Ti, Td}; null when
        /// the MV did not change. Times below one sample are taken as one sample.
        /// </summary>
        private static double[] Fit(List<double> time, List<double> mv, double mvBefore, double step, double Ts)
        {
            double change = mv[mv.Count - 1] - mvBefore;
            if (change == 0 || step == 0)
                return null;
            double K = change / step;
            double t28 = -1, t63 = -1;
            for (int i = 0; i < mv.Count; i++)
            {
                double part = (mv[i] - mvBefore) / change;
                if (t28 < 0 && part >= 0.283) t28 = time[i];
                if (t63 < 0 && part >= 0.632) t63 = time[i];
            }
            double tau = Math.Max(1.5 * (t63 - t28), Ts);
            double theta = Math.Max(t63 - tau, Ts);
            double Kp = 1.2 * tau / (Math.Abs(K) * theta);
            double Pb = Math.Min(999, Math.Max(1, Math.Round(100 / Kp, 2)));
            double Ti = Math.Min(64000, Math.Round(2 * theta, 2));
            double Td = Math.Min(999.9, Math.Round(0.5 * theta, 2));
            return new double[] { K, theta, tau, Pb, Ti, Td };
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            tmrTest.Enabled = false;
            Listen(false);
            base.OnFormClosed(e);
        }
    }
}
