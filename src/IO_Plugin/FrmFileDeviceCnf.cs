/*
 * Settings window of a File IO block: the CSV file to replay, the sampling time in ms and the
 * sampling source. With no sampling source the block reads one line every sampling time; with one,
 * it reads one line each time that block raises its IOEvent. Start hands the settings to the block
 * and starts it; Stop (also called by the block at the end of the file, from any thread) stops it.
 * Closing only hides the window; the block keeps it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace IO_Plugin
{
    public partial class FrmFileDeviceCnf : Form
    {
        ClsFileIODevice objFile;

        public FrmFileDeviceCnf(ClsFileIODevice objFile)
        {
            InitializeComponent();
            this.objFile = objFile;
            inputSource.isSampleOn = true;
        }

        private void FrmFileDeviceCnf_Load(object sender, EventArgs e)
        {
            Text = "File IO " + objFile.PID_IO_Name;
            txtFileName.Text = objFile.FileName;
            if (objFile.SamplingTime > 0)
                nudSamplingTime.Value = Math.Min(nudSamplingTime.Maximum, objFile.SamplingTime);
            if (objFile.SamplingScrKey > 0)
                inputSource.LoadSource(objFile.SamplingScrKey, 0);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK)
                txtFileName.Text = dlg.FileName;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            objFile.FileName = txtFileName.Text;
            objFile.SamplingTime = (int)nudSamplingTime.Value;
            objFile.oINPSCRS = inputSource.oINPSCRS;
            if (objFile.oINPSCRS != null && objFile.oINPSCRS.oClsPidIOParameters != null)
                objFile.SamplingScrKey = objFile.oINPSCRS.oClsPidIOParameters.PID_IO_Key;
            else
                objFile.SamplingScrKey = 0;
            try
            {
                objFile.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            ShowRunning(true);
        }

        public void btnStop_Click(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(btnStop_Click), sender, e);
                return;
            }
            objFile.Stop();
            ShowRunning(false);
        }

        void ShowRunning(bool running)
        {
            grpSettings.Enabled = !running;
            btnStart.Enabled = !running;
            btnStop.Enabled = running;
        }

        private void FrmFileDeviceCnf_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
