/*
 * The data logger's window. It edits the logger's columns (LoggerConfig), samples one row into the
 * grid every SamplingTime ms, or on each IOEvent of the block SamplingScrKey, exports the grid and
 * keeps column profiles in Logger\<name>.xml. Closing the window minimises it; the block's Dispose
 * disposes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Pid_IO_Parameters;

namespace DataLogger
{
    public partial class frmLogger : Form
    {
        /// <summary>
        /// The block this window edits; its LoggerConfig, SamplingTime and SamplingScrKey are read
        /// and written directly, so every edit here takes effect on the block at once.
        /// </summary>
        ClsDataLogger objLogger;
        /// <summary>
        /// The block whose IOEvent this form is subscribed to while logging, or null when logging
        /// by timer or stopped; StopSampling unsubscribes through it.
        /// </summary>
        ClsPidIOParameters sampleSource;
        /// <summary>
        /// Set while SampleRow is reading a row, so a call that arrives while a Manual column's
        /// dialog is open returns instead of starting a second row.
        /// </summary>
        bool reading = false;

        public frmLogger(ClsDataLogger objLogger)
        {
            InitializeComponent();
            this.objLogger = objLogger;
            this.Text = objLogger.PID_IO_Name;
            // A block with no saved columns gets an empty list, so the Exists, Add and Count calls
            // below never meet null.
            if (objLogger.LoggerConfig == null)
                objLogger.LoggerConfig = new List<clsLoggerConfig>();
            // The combo lists every TypeOfPara value, and btnAdd_Click casts SelectedItem back to
            // TypeOfPara.
            cmbParaType.DataSource = Enum.GetValues(typeof(TypeOfPara));
            ShowSampling();
            ShowColumns();
            ListProfiles();
            // FormClosing never lets the window close, so disposal is where the IOEvent
            // subscription is dropped.
            this.Disposed += new EventHandler(frmLogger_Disposed);
        }

        void ShowSampling()
        {
            if (objLogger.SamplingTime >= numSamplingTime.Minimum && objLogger.SamplingTime <= numSamplingTime.Maximum)
                numSamplingTime.Value = objLogger.SamplingTime;
            objLogger.SamplingTime = (int)numSamplingTime.Value;
            // A key of 0 or less means there is no sampling block, so sampling falls to the timer.
            if (objLogger.SamplingScrKey > 0)
                inpSampleOn.LoadSource(objLogger.SamplingScrKey, 0);
            else
                inpSampleOn.reset();
        }

        void ShowColumns()
        {
            lstColumns.Items.Clear();
            cmbColumnRef.Items.Clear();
            foreach (clsLoggerConfig col in objLogger.LoggerConfig)
            {
                string detail = "";
                if (col.ParaType == TypeOfPara.Device)
                {
                    // Device columns keep only the block key, so the name is looked up again; with
                    // no match the text reads "?.", e.g. "?.<inputPara> x 2".
                    ClsPidIOParameters src = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == col.inpScrKey);
                    detail = (src != null ? src.PID_IO_Name : "?") + "." + col.inputPara + " x " + col.multiFactor;
                }
                if (col.ParaType == TypeOfPara.Formulea)
                    detail = col.formuleaString + " x " + col.multiFactor;
                if (col.ParaType == TypeOfPara.Manual)
                    detail = "x " + col.multiFactor;
                if (col.ParaType == TypeOfPara.AutoIncreament)
                    detail = "+" + col.incrSeed;
                // Both lists are rebuilt in LoggerConfig order, so lstColumns.SelectedIndex is
                // also an index into LoggerConfig for btnRemove_Click. An auto-increment column
                // with seed 1 shows as "Row   [AutoIncreament]   +1".
                lstColumns.Items.Add(col.ParameterName + "   [" + col.ParaType + "]   " + detail);
                cmbColumnRef.Items.Add(col.ParameterName);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = txtParaName.Text.Trim();
            // Names must be non-empty and unique (case-sensitive), and free of "$", because
            // "$name$" marks a column reference inside a formula.
            if (name == "" || name.Contains("$") || objLogger.LoggerConfig.Exists(p => p.ParameterName == name))
            {
                MessageBox.Show("Please give the column a new name.");
                return;
            }
            clsLoggerConfig col = new clsLoggerConfig();
            col.ParameterName = name;
            col.ParaType = (TypeOfPara)cmbParaType.SelectedItem;
            col.multiFactor = (double)numFactor.Value;
            col.incrSeed = (int)numSeed.Value;
            // The current sampling settings are copied into each column when it is added. They go
            // into the profile XML with it, and btnLoadProfile_Click restores them from the first
            // column.
            col.SamplingTime = objLogger.SamplingTime;
            col.SamplingScrKey = objLogger.SamplingScrKey;
            if (col.ParaType == TypeOfPara.Device)
            {
                // A Device column stores the chosen block's key, index and IOvalue, not the block
                // object itself.
                if (inpSource.oINPSCRS == null || inpSource.oINPSCRS.oClsPidIOParameters == null)
                {
                    MessageBox.Show("Please select the source of the column.");
                    return;
                }
                col.inpScrKey = inpSource.oINPSCRS.PID_IO_Key;
                col.ParaIndex = inpSource.oINPSCRS.Index;
                col.inputPara = inpSource.oINPSCRS.IOvalue;
            }
            if (col.ParaType == TypeOfPara.Formulea)
            {
                // The formula is compiled inside "namespace Math", so √ and xʸ become System.Math calls.
                col.formuleaString = txtFormula.Text;
                // formulea holds the text to compile, while formuleaString keeps the typed text
                // for the list and the grid header. For example, "√($A$)" becomes
                // "System.Math.Sqrt($A$)".
                col.formulea = txtFormula.Text.Replace("√", "System.Math.Sqrt").Replace("xʸ", "System.Math.Pow");
            }
            objLogger.LoggerConfig.Add(col);
            txtParaName.Text = "";
            ShowColumns();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lstColumns.SelectedIndex < 0)
                return;
            // This relies on the list order matching LoggerConfig, as built by ShowColumns.
            objLogger.LoggerConfig.RemoveAt(lstColumns.SelectedIndex);
            ShowColumns();
        }

        private void btnInsertCol_Click(object sender, EventArgs e)
        {
            // Inserts at the caret, replacing any selection; column Temp gives "$Temp$".
            if (cmbColumnRef.SelectedItem != null)
                txtFormula.SelectedText = "$" + cmbColumnRef.SelectedItem + "$";
        }

        private void btnSqrt_Click(object sender, EventArgs e)
        {
            // Only the symbol and the opening parenthesis are inserted; btnAdd_Click rewrites √
            // into a System.Math call.
            txtFormula.SelectedText = "√(";
        }

        private void btnPow_Click(object sender, EventArgs e)
        {
            txtFormula.SelectedText = "xʸ(";
        }

        private void numSamplingTime_ValueChanged(object sender, EventArgs e)
        {
            // This also runs when ShowSampling sets Value, so the block and the control stay
            // equal.
            objLogger.SamplingTime = (int)numSamplingTime.Value;
        }

        private void inpSampleOn_OnSelect(object sender, EventArgs e)
        {
            // With no block selected, the key is 0, which btnStart_Click treats as timer sampling.
            if (inpSampleOn.oINPSCRS != null && inpSampleOn.oINPSCRS.oClsPidIOParameters != null)
                objLogger.SamplingScrKey = inpSampleOn.oINPSCRS.oClsPidIOParameters.PID_IO_Key;
            else
                objLogger.SamplingScrKey = 0;
        }

        public void btnStart_Click(object sender, EventArgs e)
        {
            if (objLogger.LoggerConfig.Count == 0)
                return;
            // If this returns false, logging does not start and the grid keeps its old rows.
            if (!ClsDataLogger.LoadParametersIO(objLogger.LoggerConfig))
                return;
            // The grid is rebuilt on each start, so rows from an earlier run are lost unless they
            // were exported first.
            dgvData.Rows.Clear();
            dgvData.Columns.Clear();
            foreach (clsLoggerConfig col in objLogger.LoggerConfig)
            {
                string header = col.ParameterName;
                if (col.ParaType == TypeOfPara.Formulea)
                    header += "\n" + col.formuleaString;
                dgvData.Columns.Add(col.ParameterName, header);
            }
            sampleSource = null;
            // A key with no matching block leaves sampleSource null, so logging falls back to the
            // timer.
            if (objLogger.SamplingScrKey > 0)
                sampleSource = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == objLogger.SamplingScrKey);
            if (sampleSource != null)
                sampleSource.IOEvent += new EventHandler(sampleSource_IOEvent);
            else
            {
                tmSampling.Interval = objLogger.SamplingTime;
                tmSampling.Enabled = true;
            }
            lblStatus.Text = "Logging";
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
            sampleSource = null;
        }

        void SetRunning(bool running)
        {
            btnStart.Enabled = !running;
            btnStop.Enabled = running;
            // Columns, sampling and profiles are locked while logging, because the grid columns
            // were built from LoggerConfig at start.
            grpColumns.Enabled = !running;
            grpSampling.Enabled = !running;
            grpProfile.Enabled = !running;
        }

        // IOEvent handlers run on a pool thread; the row is read on the UI thread because a Manual
        // column opens a dialog.
        void sampleSource_IOEvent(object sender, EventArgs e)
        {
            // BeginInvoke needs a live handle, so events that arrive after disposal are dropped.
            // Posting the call means the pool thread does not wait on the dialog.
            if (!IsDisposed && IsHandleCreated)
                BeginInvoke(new MethodInvoker(SampleRow));
        }

        private void tmSampling_Tick(object sender, EventArgs e)
        {
            // The next sample is timed from the end of this one, so a Manual column's question
            // leaves the user time to press Stop.
            tmSampling.Enabled = false;
            SampleRow();
            // Start being disabled means logging is still on, so after Stop or disposal the timer
            // stays off.
            tmSampling.Enabled = !btnStart.Enabled && !IsDisposed;
        }

        /// <summary>
        /// Reads one row through ReadData and adds it to the grid. A row that ReadData cannot finish
        /// (a Manual answer left empty or cancelled, a formula that does not compile) is not added.
        /// </summary>
        public void SampleRow()
        {
            if (reading)
                return;
            reading = true;
            try
            {
                List<string> row = new List<string>();
                objLogger.ReadData(row);
                // Values go into the grid by position, so row[i] fills column i.
                dgvData.Rows.Add(row.ToArray());
                // Scrolls so the newest row stays in view.
                dgvData.FirstDisplayedScrollingRowIndex = dgvData.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                // Any failure only updates the status; logging goes on with the next tick or
                // event.
                lblStatus.Text = "Row skipped: " + ex.Message;
            }
            finally
            {
                reading = false;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ClsDataLogger.SaveDataToCsv(dgvData);
        }

        string ProfileFolder
        {
            // Profiles are kept in a Logger folder beside the executable.
            get { return Application.StartupPath + "\\Logger"; }
        }

        void ListProfiles()
        {
            cmbProfile.Items.Clear();
            if (!Directory.Exists(ProfileFolder))
                return;
            // The combo shows names without ".xml"; if the folder is missing, it stays empty.
            foreach (string f in Directory.GetFiles(ProfileFolder, "*.xml"))
                cmbProfile.Items.Add(Path.GetFileNameWithoutExtension(f));
        }

        public void btnSaveProfile_Click(object sender, EventArgs e)
        {
            string name = cmbProfile.Text.Trim();
            if (name == "")
                return;
            // The name is used as the file name as it stands, and a profile with the same name is
            // overwritten.
            Directory.CreateDirectory(ProfileFolder);
            XmlSerializer serializer = new XmlSerializer(typeof(List<clsLoggerConfig>));
            using (StreamWriter w = new StreamWriter(ProfileFolder + "\\" + name + ".xml"))
                serializer.Serialize(w, objLogger.LoggerConfig);
            ListProfiles();
            cmbProfile.Text = name;
        }

        public void btnLoadProfile_Click(object sender, EventArgs e)
        {
            List<clsLoggerConfig> config = ClsDataLogger.LoadProfile(cmbProfile.Text.Trim());
            if (config == null)
            {
                MessageBox.Show("The profile could not be read.");
                return;
            }
            objLogger.LoggerConfig = config;
            // An empty profile keeps the current sampling settings.
            if (config.Count > 0)
            {
                objLogger.SamplingTime = config[0].SamplingTime;
                objLogger.SamplingScrKey = config[0].SamplingScrKey;
            }
            // This runs after the values are set, so the controls show them and an out-of-range
            // time is replaced.
            ShowSampling();
            ShowColumns();
        }

        private void btnDeleteProfile_Click(object sender, EventArgs e)
        {
            if (cmbProfile.Text.Trim() == "")
                return;
            ClsDataLogger.DeleteProfile(cmbProfile.Text.Trim());
            cmbProfile.Text = "";
            ListProfiles();
        }

        private void frmLogger_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            // Closing is cancelled and the window is only minimised, so logging keeps running.
            e.Cancel = true;
        }

        void frmLogger_Disposed(object sender, EventArgs e)
        {
            // Stops the timer and unsubscribes, so no new IOEvent reaches a disposed form; the
            // check in sampleSource_IOEvent covers events already in flight.
            StopSampling();
        }
    }
}
