/*
 * The event trigger's window: type, step, time gap, DAC channel, online / monoshot / refresh-clear
 * and the sample-on block, Start and Stop, and the current output. In online mode the trigger's own
 * thread steps the wave; otherwise each IOEvent of the sample-on block takes one step. Closing the
 * window minimises it; the block's Dispose disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace EventTrigger
{
    public partial class FrmETCnf : Form
    {
        ClsEventTrigger objET;
        ClsPidIOParameters sampleSource;
        bool loading = true;

        public FrmETCnf(ClsEventTrigger objET)
        {
            InitializeComponent();
            this.objET = objET;
            this.Text = objET.PID_IO_Name;
            cmbType.DataSource = Enum.GetValues(typeof(ClsEventTrigger.ETtype));
            // A new trigger has no step yet: it starts with 10 % steps, 1 s apart, online.
            if (objET.degreePerPlot <= 0)
            {
                objET.degreePerPlot = 10;
                objET.timeGapBetweenPulses = 1;
                objET.isOnlineMode = true;
            }
            cmbType.SelectedItem = objET.etType;
            numStep.Value = Math.Min(numStep.Maximum, Math.Max(numStep.Minimum, (decimal)objET.degreePerPlot));
            numGap.Value = Math.Min(numGap.Maximum, Math.Max(numGap.Minimum, (decimal)objET.timeGapBetweenPulses));
            numDac.Value = Math.Min(numDac.Maximum, Math.Max(numDac.Minimum, objET.dac_Channel));
            chkOnline.Checked = objET.isOnlineMode;
            chkMonoshot.Checked = objET.monoshot;
            chkRefresh.Checked = objET.refresh_clear;
            if (objET.sampleOnPID_IO_Key > 0)
                inpSampleOn.LoadSource(objET.sampleOnPID_IO_Key, 0);
            else
                inpSampleOn.reset();
            loading = false;
            Settings_Changed(null, null);
            ShowOutput();
            this.Disposed += new EventHandler(FrmETCnf_Disposed);
        }

        private void Settings_Changed(object sender, EventArgs e)
        {
            if (loading)
                return;
            objET.etType = (ClsEventTrigger.ETtype)cmbType.SelectedItem;
            objET.degreePerPlot = (float)numStep.Value;
            objET.timeGapBetweenPulses = (double)numGap.Value;
            objET.dac_Channel = (int)numDac.Value;
            objET.isOnlineMode = chkOnline.Checked;
            objET.monoshot = chkMonoshot.Checked;
            objET.refresh_clear = chkRefresh.Checked;
        }

        private void inpSampleOn_OnSelect(object sender, EventArgs e)
        {
            if (inpSampleOn.oINPSCRS != null && inpSampleOn.oINPSCRS.oClsPidIOParameters != null)
                objET.sampleOnPID_IO_Key = inpSampleOn.oINPSCRS.oClsPidIOParameters.PID_IO_Key;
            else
                objET.sampleOnPID_IO_Key = 0;
        }

        public void buttonStart_Click(object sender, EventArgs e)
        {
            Settings_Changed(null, null);
            objET.Start();
            sampleSource = null;
            if (!objET.isOnlineMode && objET.sampleOnPID_IO_Key > 0)
                sampleSource = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == objET.sampleOnPID_IO_Key);
            if (sampleSource != null)
                sampleSource.IOEvent += new EventHandler(sampleSource_IOEvent);
            buttonStart.Enabled = false;
            buttonStop.Enabled = true;
            grpSettings.Enabled = false;
            tmrDisplay.Enabled = true;
        }

        /// <summary>
        /// Stops the trigger; the trigger's own thread may call this, so it moves to the UI thread.
        /// </summary>
        public void buttonStop_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(buttonStop_Click), sender, e);
                return;
            }
            objET.Stop();
            StopSampling();
            buttonStart.Enabled = true;
            buttonStop.Enabled = false;
            grpSettings.Enabled = true;
            tmrDisplay.Enabled = false;
            ShowOutput();
        }

        void StopSampling()
        {
            if (sampleSource != null)
                sampleSource.IOEvent -= new EventHandler(sampleSource_IOEvent);
            sampleSource = null;
        }

        // Offline: each event of the sample-on block takes one step.
        void sampleSource_IOEvent(object sender, EventArgs e)
        {
            objET.ProcessET();
        }

        void ShowOutput()
        {
            lblOutput.Text = Convert.ToDouble(objET.Inout[(int)ClsEventTrigger.InputsIO.ET_Output]).ToString("0.##");
        }

        private void tmrDisplay_Tick(object sender, EventArgs e)
        {
            ShowOutput();
        }

        private void FrmETCnf_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }

        void FrmETCnf_Disposed(object sender, EventArgs e)
        {
            StopSampling();
        }
    }
}
