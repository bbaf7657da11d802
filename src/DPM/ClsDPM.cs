/*
 * Logs parameter values from other registered devices and exports them. Each clsDPMConfig names a
 * source device by inpScrKey and a slot in that device's Inout array. LoadProfile reads these
 * configs from XML. LoadParametersIO then links each one to a live device in
 * ClsProfileManager.List_PID_IO_Graphs. ReadData can only work after that linking, because the
 * source link itself is never saved. Each ReadData call also notifies IOEvent subscribers without
 * waiting for them. Dispose removes the instance from that shared list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Pid_IO_Parameters;
namespace DPM
{
    [Serializable()]
    public class ClsDPM : ClsPidIOParameters, IDisposable
    {
        [XmlIgnore]
        FrmDPM obj = null;
        object[] inout;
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
        public List<clsDPMConfig> LoggerConfig;
        System.Windows.Forms.Timer tmSampling = new System.Windows.Forms.Timer();

        public INPSCRS oINPSCRS;
        public int SamplingScrKey { get; set; }
        public int SamplingTime { get; set; }
        public long RowCnt = 0;
        public override event EventHandler IOEvent = null;
        [XmlIgnore]
        Form ParentForm;
        System.Timers.Timer tEvents;
        [XmlIgnore]
        DeviceIOEventArgs arg;
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. This one leaves Inout null and
        /// opens no settings form.
        /// </summary>
        public ClsDPM()
        {
            arg = new DeviceIOEventArgs();
        }

        public ClsDPM(string name, int id, Form MDIparent)
        {
            this.PID_IO_Key = id;
            this.PID_IO_Name = name;
            this.ParentForm = MDIparent;
            // Every slot starts as a boxed 0.0, so another logger that reads this device gets "0"
            // to parse before any real value arrives.
            Inout = new object[4];
            for (int i = 0; i < Inout.GetLength(0); i++)
            {
                Inout[i] = 0.0;
            }
            arg = new DeviceIOEventArgs();
            ShowSettings(MDIparent);
        }
        /// <summary>
        /// Only one FrmDPM is created per instance. Later calls reuse it and bring it forward
        /// without blocking.
        /// </summary>
        public void ShowSettings(Form Mdi)
        {
            if (obj == null)
                obj = new FrmDPM(this);
            obj.MdiParent = Mdi;
            obj.WindowState = FormWindowState.Normal;
            obj.StartPosition = FormStartPosition.CenterParent;
            obj.Show();
            obj.Select();
        }

        public static void SaveDataToCsv(DataGridView dgv)
        {
            // An empty grid returns before any dialog opens, so no file is ever created for it.
            if (dgv.Rows.Count == 0)
            {
                return;
            }
            StringBuilder csv = new StringBuilder();
            string myHeaders = "";

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                string header = dgv.Columns[i].HeaderText.Replace("xʸ", "Pow");
                header = header.Replace("√", "Sqrt");
                // Commas and line breaks in a header become spaces so the header stays one CSV
                // field. For example, "a,b\nc" is written as "a b c,". Every header and cell gets
                // a trailing comma, so each line ends with one.
                myHeaders = myHeaders + header.Replace(',', ' ').Replace('\n', ' ') + ",";
            }
            csv.Append(myHeaders + Environment.NewLine);

            foreach (DataGridViewRow dataRow in dgv.Rows)
            {
                if (!dataRow.IsNewRow)
                {
                    for (int i = 0; i < dataRow.Cells.Count; i++)
                    {
                        string cell = Convert.ToString(dataRow.Cells[i].Value);
                        csv.Append((cell.Contains(",") ? "\"" + cell.Replace("\"", "\"\"") + "\"" : cell) + ",");
                    }
                    csv.Append(Environment.NewLine);
                }
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV files (*.csv)|*.csv";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (FileStream stream = File.Create(saveFileDialog1.FileName))
                {
                    // The UTF-8 preamble (BOM) goes first so programs that look for it read
                    // symbols like "√" correctly.
                    byte[] bomBytes = UnicodeEncoding.UTF8.GetPreamble();
                    stream.Write(bomBytes, 0, bomBytes.Length);
                    byte[] textBytes = Encoding.UTF8.GetBytes(csv.ToString());
                    stream.Write(textBytes, 0, textBytes.Length);
                }

                MessageBox.Show("file saved.");
            }
        }

        /// <summary>
        /// Stops at the first config whose inpScrKey matches no registered device. That happens
        /// when First throws on an empty match: the catch shows the message and returns false.
        /// Configs handled before that point keep their inputSource.
        /// </summary>
        public static bool LoadParametersIO(List<clsDPMConfig> tLoggerConfig)
        {
            foreach (clsDPMConfig tc in tLoggerConfig)
            {
                try
                {
                    var cnp = (from p in ClsProfileManager.List_PID_IO_Graphs
                               where p.PID_IO_Key == tc.inpScrKey
                               select p);
                    if(cnp != null)
                        tc.inputSource = cnp.First();
                    else
                    {
                        MessageBox.Show("Please configure profile Setting");
                        return false;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Please configure profile Setting");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uses the same folder and naming as LoadProfile. File.Delete does not throw when the file
        /// is missing.
        /// </summary>
        public static void DeleteProfile(string LogProfile)
        {
            File.Delete(Application.StartupPath + "\\DPM\\" + LogProfile + ".xml");
        }
        /// <summary>
        /// Returns null for any failure, such as a missing file or malformed XML, so callers must
        /// check for null. The stream is closed on both paths.
        /// </summary>
        public static List<clsDPMConfig> LoadProfile(string LogProfile)
        {
            FileStream r = null;
            XmlSerializer mySerializer = new XmlSerializer(typeof(List<clsDPMConfig>));
            try
            {
                r = new FileStream(Application.StartupPath + "\\DPM\\" + LogProfile + ".xml", FileMode.Open);
                List<clsDPMConfig> pobj = (List<clsDPMConfig>)mySerializer.Deserialize(r);
                r.Close();
                return pobj;
            }
            catch (Exception)
            {
                if (r != null)
                    r.Close();
                return null;
            }
        }

        /// <summary>
        /// LoggerConfig must be set and resolved by LoadParametersIO first; otherwise inputSource
        /// is null. ParaIndex must be inside the source's Inout array, which holds 4 slots for a
        /// ClsDPM. Parsing uses the current culture. Example: a stored 1.23456 becomes ("name",
        /// "1.235").
        /// </summary>
        public void ReadData(List<KeyValuePair<string, string>> dataRow)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>(); 
            foreach (var item in LoggerConfig)
            {
                // Collect parameter value of corresponding device                
                double val = double.Parse(item.inputSource.Inout[item.ParaIndex].ToString());
                dataRow.Add(new KeyValuePair<string, string>(item.ParameterName, val.ToString("0.000")));                
            }
            IORead();
        }
        void IORead()
        {
            try
            {
                // With no subscribers IOEvent is null, and the resulting exception is absorbed by
                // the empty catch. Handlers run through BeginInvoke, so the reading thread does
                // not wait for them.
                Delegate[] delegates = IOEvent.GetInvocationList();
                foreach (EventHandler d in delegates)
                {
                    d.BeginInvoke(this, arg, null, null);
                }
            }
            catch (Exception) { }
        }
        public override void StopAll()
        {
        }
        public override void Dispose()
        {
            if (obj != null)
                obj.Dispose();
            // Removing the instance from the shared list means LoadParametersIO can no longer
            // resolve other configs to this device.
            ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            GC.Collect();
        }
        public override int PID_IO_Key { get; set; }
        public override string PID_IO_Name { get; set; }
    }
    [Serializable()]
    public class clsDPMConfig
    {
        public string ParameterName { get; set; }
        public int SamplingTime { get; set; }
        public string inputPara { get; set; }
        /// <summary>
        /// This link is not serialized. After LoadProfile it stays null until LoadParametersIO
        /// matches inpScrKey to a device's PID_IO_Key.
        /// </summary>
        [XmlIgnore]
        public ClsPidIOParameters inputSource { get; set; }
        public int ParaIndex { get; set; }
        public int inpScrKey { get; set; }
        public int SamplingScrKey { get; set; }
        public clsDPMConfig()
        {
        }
    }
}
