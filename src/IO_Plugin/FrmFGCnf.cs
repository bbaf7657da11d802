/*
 * Settings window of a function generator block: waveform, amplitude (peak to peak), frequency,
 * offset, duty cycle (square wave), sampling time Ts and DAC channel. Start hands the settings to
 * the block and SetFG starts its sampling thread; the same button stops it. The running value is
 * read from the block's output a few times a second. Closing only minimises the window; the block
 * keeps it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace IO_Plugin
{
    public partial class FrmFGCnf : Form
    {
        public System.Timers.Timer tm;
        FuncGenrator objFG;

        public FrmFGCnf(FuncGenrator objFG)
        {
            InitializeComponent();
            this.objFG = objFG;
            cmbType.Items.AddRange(Enum.GetNames(typeof(FuncGenrator.FGType)));
        }

        private void FrmFGCnf_Load(object sender, EventArgs e)
        {
            cmbType.SelectedIndex = (int)objFG.FGtype;
            SetValue(nudAmpli, objFG.Ampli);
            SetValue(nudFreq, objFG.Freq);
            SetValue(nudOffset, objFG.Rn);
            if (objFG.DutyCycle > 0)
                SetValue(nudDuty, objFG.DutyCycle);
            SetValue(nudTs, objFG.m_Ts);
            cmbDac.SelectedIndex = objFG.Dac_Channel + 1;
            ShowState();
        }

        static void SetValue(NumericUpDown nud, double value)
        {
            nud.Value = Math.Min(nud.Maximum, Math.Max(nud.Minimum, (decimal)value));
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (objFG.IsStop)
            {
                objFG.FGtype = (FuncGenrator.FGType)cmbType.SelectedIndex;
                objFG.Ampli = (float)nudAmpli.Value;
                objFG.Freq = (float)nudFreq.Value;
                objFG.DutyCycle = (double)nudDuty.Value;
                objFG.Dac_Channel = cmbDac.SelectedIndex - 1;
                objFG.SetFG((double)nudTs.Value, (double)nudOffset.Value);
            }
            else
            {
                objFG.SetFG(objFG.m_Ts, objFG.Rn);
            }
            ShowState();
        }

        void ShowState()
        {
            btnStart.Text = objFG.IsStop ? "Start" : "Stop";
            grpSettings.Enabled = objFG.IsStop;
        }

        private void tmDisplay_Tick(object sender, EventArgs e)
        {
            object value = objFG.Inout == null ? null : objFG.Inout[(int)FuncGenrator.InputsIO.FG_Output];
            lblValue.Text = value is double ? ((double)value).ToString("0.00") : "-";
            string title = "Function Generator " + objFG.PID_IO_Name;
            if (Text != title)
                Text = title;
        }

        private void FrmFGCnf_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
            }
        }
    }
}
