/*
 * The digital panel meter's window. It edits the meter's parameters (a name and a source each),
 * reads them every SamplingTime ms, or on each IOEvent of the block SamplingScrKey, shows each value
 * in a large readout, keeps the readings in a grid for Export and keeps parameter profiles in
 * DPM\<name>.xml. Closing the window minimises it; the block's Dispose disposes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pid_IO_Parameters;

namespace DPM
{
    public partial class FrmDPM : Form
    {
        /// <summary>
        /// The block this window edits. Parameter, sampling and profile changes are written
        /// straight into its LoggerConfig, SamplingTime and SamplingScrKey as the user makes them.
        /// </summary>
        ClsDPM objDPM;
        /// <summary>
        /// The block whose IOEvent is subscribed while running. It is null when stopped or when the
        /// timer does the sampling, and StopSampling uses it to unsubscribe.
        /// </summary>
        ClsPidIOParameters sampleSource;
        /// <summary>
        /// Value labels built by ShowParams in LoggerConfig order. ReadOnce writes value i to
        /// readouts[i], so the two lists must stay in step.
        /// </summary>
        List<Label> readouts = new List<Label>();

        public FrmDPM(ClsDPM objDPM)
        {
            InitializeComponent();
            this.objDPM = objDPM;
            this.Text = objDPM.PID_IO_Name;
            // A new block may have no list yet. Creating one here lets Add, Remove and Count run
            // without null checks.
            if (objDPM.LoggerConfig == null)
                objDPM.LoggerConfig = new List<clsDPMConfig>();
            ShowSampling();
            ShowParams();
            ListProfiles();
            // Closing only minimises the window, so Dispose is the one point where the timer and
            // the IOEvent subscription get torn down.
            this.Disposed += new EventHandler(FrmDPM_Disposed);
        }

        void ShowSampling()
        {
            // Setting Value outside 10..3,600,000 would throw. An out-of-range stored time is
            // therefore ignored, and the next line writes the control's value back. For example, a
            // stored 0 becomes the default 1000.
            if (objDPM.SamplingTime >= numSamplingTime.Minimum && objDPM.SamplingTime <= numSamplingTime.Maximum)
                numSamplingTime.Value = objDPM.SamplingTime;
            objDPM.SamplingTime = (int)numSamplingTime.Value;
            // A key of 0 or less means no sampling block, so the selector is cleared and Start
            // falls back to the timer.
            if (objDPM.SamplingScrKey > 0)
                inpSampleOn.LoadSource(objDPM.SamplingScrKey, 0);
            else
                inpSampleOn.reset();
        }

        /// <summary>
        /// Lists the parameters and builds one readout (name above, value below) for each.
        /// </summary>
        void ShowParams()
        {
            lstParams.Items.Clear();
            flpReadout.Controls.Clear();
            readouts.Clear();
            foreach (clsDPMConfig item in objDPM.LoggerConfig)
            {
                // The source block is looked up by key only for display. If no block has that key,
                // its name shows as "?".
                ClsPidIOParameters src = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == item.inpScrKey);
                lstParams.Items.Add(item.ParameterName + "   " + (src != null ? src.PID_IO_Name : "?") + "." + item.inputPara);

                Panel pnl = new Panel();
                pnl.Size = new Size(230, 100);
                pnl.Margin = new Padding(4);
                pnl.BorderStyle = BorderStyle.FixedSingle;
                Label lblValue = new Label();
                lblValue.Dock = DockStyle.Fill;
                lblValue.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Bold);
                lblValue.ForeColor = Color.Lime;
                lblValue.TextAlign = ContentAlignment.MiddleRight;
                lblValue.Text = "0.000";
                Label lblCaption = new Label();
                lblCaption.Dock = DockStyle.Top;
                lblCaption.Height = 22;
                lblCaption.Font = new Font("Microsoft Sans Serif", 10F);
                lblCaption.ForeColor = Color.White;
                lblCaption.Text = item.ParameterName;
                // The caption is added after the value label so that it takes the top 22 pixels,
                // and the filled value label gets the rest.
                pnl.Controls.Add(lblValue);
                pnl.Controls.Add(lblCaption);
                flpReadout.Controls.Add(pnl);
                readouts.Add(lblValue);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtParaName.Text.Trim();
            // Names are trimmed and must be unique, with case counted, because Start uses each
            // name as a grid column name.
            if (name == "" || objDPM.LoggerConfig.Exists(p => p.ParameterName == name))
            {
                MessageBox.Show("Please give the parameter a new name.");
                return;
            }
            if (inpSource.oINPSCRS == null || inpSource.oINPSCRS.oClsPidIOParameters == null)
            {
                MessageBox.Show("Please select the source of the parameter.");
                return;
            }
            clsDPMConfig item = new clsDPMConfig();
            item.ParameterName = name;
            item.inpScrKey = inpSource.oINPSCRS.PID_IO_Key;
            item.ParaIndex = inpSource.oINPSCRS.Index;
            item.inputPara = inpSource.oINPSCRS.IOvalue;
            // Each item stores the current sampling settings so that a saved profile carries them.
            // btnLoadProfile restores them from the first item.
            item.SamplingTime = objDPM.SamplingTime;
            item.SamplingScrKey = objDPM.SamplingScrKey;
            objDPM.LoggerConfig.Add(item);
            txtParaName.Text = "";
            ShowParams();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstParams.SelectedIndex < 0)
                return;
            // The list box index equals the LoggerConfig index, because ShowParams fills both in
            // the same order.
            objDPM.LoggerConfig.RemoveAt(lstParams.SelectedIndex);
            ShowParams();
        }

        private void numSamplingTime_ValueChanged(object sender, EventArgs e)
        {
            objDPM.SamplingTime = (int)numSamplingTime.Value;
        }

        private void inpSampleOn_OnSelect(object sender, EventArgs e)
        {
            // Choosing no block stores key 0, which makes Start sample on the timer instead.
            if (inpSampleOn.oINPSCRS != null && inpSampleOn.oINPSCRS.oClsPidIOParameters != null)
                objDPM.SamplingScrKey = inpSampleOn.oINPSCRS.oClsPidIOParameters.PID_IO_Key;
            else
                objDPM.SamplingScrKey = 0;
        }

        public void btnStart_Click(object sender, EventArgs e)
        {
            if (objDPM.LoggerConfig.Count == 0)
                return;
            // If the parameters cannot be loaded, Start gives up with the grid, buttons and status
            // unchanged.
            if (!ClsDPM.LoadParametersIO(objDPM.LoggerConfig))
                return;
            // The grid is rebuilt on each Start with one column per parameter. Readings from the
            // previous run are discarded, so export them first.
            dgvReadings.Rows.Clear();
            dgvReadings.Columns.Clear();
            foreach (clsDPMConfig item in objDPM.LoggerConfig)
                dgvReadings.Columns.Add(item.ParameterName, item.ParameterName);
            sampleSource = null;
            // A sampling block takes precedence over the time. If the key is set but no block
            // matches, the timer is used instead.
            if (objDPM.SamplingScrKey > 0)
                sampleSource = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == objDPM.SamplingScrKey);
            if (sampleSource != null)
                sampleSource.IOEvent += new EventHandler(sampleSource_IOEvent);
            else
            {
                tmSampling.Interval = objDPM.SamplingTime;
                tmSampling.Enabled = true;
            }
            lblStatus.Text = "Running";
            // The edit groups are locked while running so that LoggerConfig and readouts cannot
            // change under ReadOnce.
            SetRunning(true);
        }

        public void btnStop_Click(object sender, EventArgs e)
        {
            StopSampling();
            lblStatus.Text = "Stopped";
            SetRunning(false);
        }

        void StopSampling()
        {
            tmSampling.Enabled = false;
            if (sampleSource != null)
                sampleSource.IOEvent -= new EventHandler(sampleSource_IOEvent);
            // Clearing the field means a later Stop or Dispose does not try to unsubscribe again.
            sampleSource = null;
        }

        void SetRunning(bool running)
        {
            btnStart.Enabled = !running;
            btnStop.Enabled = running;
            grpParams.Enabled = !running;
            grpSampling.Enabled = !running;
            grpProfile.Enabled = !running;
        }

        // IOEvent handlers run on a pool thread; the readouts are set on the UI thread.
        void sampleSource_IOEvent(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle, so events that arrive after disposal, or before
            // the handle exists, are dropped.
            if (!IsDisposed && IsHandleCreated)
                BeginInvoke(new MethodInvoker(ReadOnce));
        }

        private void tmSampling_Tick(object sender, EventArgs e)
        {
            ReadOnce();
        }

        /// <summary>
        /// One reading: every parameter's value goes to its readout and into a new grid row.
        /// </summary>
        public void ReadOnce()
        {
            try
            {
                List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
                // ReadData fills the list. The loop then assumes no more values than readouts, and
                // writes value i to readout i and to grid cell i.
                objDPM.ReadData(values);
                string[] row = new string[values.Count];
                for (int i = 0; i < values.Count; i++)
                {
                    readouts[i].Text = values[i].Value;
                    row[i] = values[i].Value;
                }
                dgvReadings.Rows.Add(row);
                // Scrolling to the last row keeps the newest reading in view.
                dgvReadings.FirstDisplayedScrollingRowIndex = dgvReadings.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                // A failure drops only this reading's grid row, though readouts already updated in
                // this pass keep their new values. The timer or event keeps running, and the
                // message stays until Start or Stop changes the status.
                lblStatus.Text = "Reading skipped: " + ex.Message;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ClsDPM.SaveDataToCsv(dgvReadings);
        }

        string ProfileFolder
        {
            // Profiles live in a DPM folder beside the executable.
            get { return Application.StartupPath + "\\DPM"; }
        }

        void ListProfiles()
        {
            cmbProfile.Items.Clear();
            if (!Directory.Exists(ProfileFolder))
                return;
            // Each profile's name is its file name without the .xml extension.
            foreach (string f in Directory.GetFiles(ProfileFolder, "*.xml"))
                cmbProfile.Items.Add(Path.GetFileNameWithoutExtension(f));
        }

        private void btnSaveProfile_Click(object sender, EventArgs e)
        {
            string name = cmbProfile.Text.Trim();
            if (name == "")
                return;
            // CreateDirectory does nothing if the folder exists, and StreamWriter overwrites a
            // profile that already has this name.
            Directory.CreateDirectory(ProfileFolder);
            XmlSerializer serializer = new XmlSerializer(typeof(List<clsDPMConfig>));
            using (StreamWriter w = new StreamWriter(ProfileFolder + "\\" + name + ".xml"))
                serializer.Serialize(w, objDPM.LoggerConfig);
            ListProfiles();
            // The box is refilled by ListProfiles, and the saved name is put back in it.
            cmbProfile.Text = name;
        }

        private void btnLoadProfile_Click(object sender, EventArgs e)
        {
            List<clsDPMConfig> config = ClsDPM.LoadProfile(cmbProfile.Text.Trim());
            if (config == null)
            {
                MessageBox.Show("The profile could not be read.");
                return;
            }
            objDPM.LoggerConfig = config;
            // An empty profile leaves the current sampling settings in place.
            if (config.Count > 0)
            {
                objDPM.SamplingTime = config[0].SamplingTime;
                objDPM.SamplingScrKey = config[0].SamplingScrKey;
            }
            // ShowSampling range-checks the loaded time and reloads the block selector. ShowParams
            // then rebuilds the list and readouts to match the loaded config.
            ShowSampling();
            ShowParams();
        }

        private void btnDeleteProfile_Click(object sender, EventArgs e)
        {
            if (cmbProfile.Text.Trim() == "")
                return;
            ClsDPM.DeleteProfile(cmbProfile.Text.Trim());
            cmbProfile.Text = "";
            ListProfiles();
        }

        private void FrmDPM_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and any running sampling alive. The form only
            // goes away when it is disposed.
            this.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }

        void FrmDPM_Disposed(object sender, EventArgs e)
        {
            // Stopping here means the sampling block's IOEvent no longer calls into the disposed
            // form.
            StopSampling();
        }
    }
}
