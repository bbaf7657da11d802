/*
 * Builds rows of logged values and acts as an IO block whose outputs are those values. Each
 * ReadData call walks the configured columns in list order. Each column gets its value from a
 * formula over earlier columns, a manual prompt, an auto-increment counter or a slot of another
 * block's Inout. The value is appended as text to the row and mirrored as a double into this
 * object's Inout, and IOEvent subscribers are then notified without waiting. Column lists are
 * stored as XML profiles in a Logger folder beside the executable. LoadParametersIO must run
 * before ReadData, because it resets the shared counters and binds device columns to their sources
 * in ClsProfileManager.List_PID_IO_Graphs.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Pid_IO_Parameters;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using RuntimeCalc;

namespace DataLogger
{
    [Serializable]
    public class ClsDataLogger : ClsPidIOParameters, IDisposable
    {
        [XmlIgnore]
        frmLogger obj = null;
        /// <summary>
        /// Backing array for Inout. The three-argument constructor sizes it to 50 slots, and
        /// ReadData writes each column's value at the index of the last entry in the row list.
        /// </summary>
        private object[] inout;

        public List<clsLoggerConfig> LoggerConfig;
        public INPSCRS oINPSCRS;
        [XmlIgnore]
        Form ParentForm;

        public override event EventHandler IOEvent;
        private System.Timers.Timer tEvents;
        [XmlIgnore]
        public InputsIO inpIo;

        DeviceIOEventArgs arg;

        public override object[] Inout
        {
            get { return inout; }
            set { inout = value; }
        }

        public int SamplingScrKey { get; set; }
        public int SamplingTime { get; set; }

        /// <summary>
        /// Only a slot already holding a double is reparsed from its string form and stored back.
        /// The final cast is an unboxing, so T must match the stored type exactly:
        /// GetValue&lt;int&gt; on a double slot throws InvalidCastException.
        /// </summary>
        public T GetValue<T>(InputsIO Key)
        {
            if (Inout[(int)Key].GetType() == typeof(double))
                Inout[(int)Key] = double.Parse(Inout[(int)Key].ToString());

            return (T)Inout[(int)Key];
        }
        /// <summary>
        /// Members are numbered 0 to 31 and index the first 32 Inout slots.
        /// </summary>
        public enum InputsIO
        {
            Col1,Col2,Col3,Col4,Col5,Col6,Col7,Col8,Col9,Col10,
            Col11,Col12,Col13,Col14,Col15,Col16,Col17,Col18,Col19,Col20,
            Col21, Col22, Col23, Col24, Col25, Col26, Col27, Col28, Col29, Col30,
            Col31,Col32
        }

        public override int PID_IO_Key { get; set; }
        public override string PID_IO_Name { get; set; }

        [XmlIgnore]
        public Dictionary<string, int> formulea = new Dictionary<string, int>();

        private System.Windows.Forms.Timer tmSampling = new System.Windows.Forms.Timer();

        public ClsDataLogger()
        {
            arg = new DeviceIOEventArgs();
        }

        /// <summary>
        /// Besides initialising the block, this opens the settings window at once under the given
        /// MDI parent.
        /// </summary>
        public ClsDataLogger(string name,int id,Form MDIparent)
        { 
            this.PID_IO_Key = id;
            this.PID_IO_Name = name;
            this.ParentForm = MDIparent;
            // Every slot starts as a boxed 0.0, so GetValue<double> works before the first read.
            inout=new object[50];
            for (int i = 0; i < Inout.GetLength(0); i++)
            {
                inout[i] = 0.0;
            }
            arg = new DeviceIOEventArgs();
            ShowSettings(MDIparent);
        }

        public void ShowSettings(Form Mdi)
        {
            // The window is created only once and reused on later calls.
            if (obj == null)
                obj =  new frmLogger(this);
            obj.MdiParent = Mdi;
            obj.WindowState = FormWindowState.Normal;
            obj.StartPosition = FormStartPosition.CenterParent;
            obj.Show();
            obj.Select();
        }

        /// <summary>
        /// Header symbols, commas and newlines are replaced so the header stays a single CSV row.
        /// Every field, header included, is followed by a comma, so each line ends with one. Cell
        /// values are written as they are.
        /// </summary>
        public static void SaveDataToCsv(DataGridView dgv)
        {
            if (dgv.Rows.Count == 0)
                return;

            var stringBuilder = new StringBuilder();
            string cols = "";
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                string st = dgv.Columns[i].HeaderText.Replace("xʸ", "Pow");
                st = st.Replace("√", "Sqrt");
                cols = cols + st.Replace(',', ' ').Replace('\n', ' ') + ",";
            }
            stringBuilder.Append(cols + Environment.NewLine);

            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // Skips the grid's placeholder row for new entries.
                if (!dr.IsNewRow)
                {
                    for (int i = 0; i < dr.Cells.Count; i++)
                    {
                        stringBuilder.Append(dr.Cells[i].Value?.ToString() + ",");
                    }
                    stringBuilder.Append(Environment.NewLine);
                }
            }

            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.Filter = "CSV files (*.csv)|*.csv";
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                using (var stream = File.Create(saveFileDlg.FileName))
                {
                    // The UTF-8 byte-order mark goes first so readers that detect it decode the
                    // file as UTF-8.
                    byte[] preamble = Encoding.UTF8.GetPreamble();
                    stream.Write(preamble, 0, preamble.Length);
                    byte[] values = Encoding.UTF8.GetBytes(stringBuilder.ToString());
                    stream.Write(values, 0, values.Length);
                }
                MessageBox.Show("file saved.");
            }
        }

        /// <summary>
        /// Static and shared by every logger instance. It is keyed by parameter name, so two
        /// AutoIncreament columns with the same name make Add throw ArgumentException, which is not
        /// caught here.
        /// </summary>
        public static Dictionary<string, int> RowCnt;

        public static bool LoadParametersIO(List<clsLoggerConfig> tLoggerConfig)
        {
            RowCnt = new Dictionary<string, int>();

            foreach (clsLoggerConfig tc in tLoggerConfig)
            {
                if (tc.ParaType == TypeOfPara.AutoIncreament)
                {
                    // Counters restart at 0, so the first row shows exactly incrSeed.
                    RowCnt.Add(tc.ParameterName, 0);
                }
                if (tc.ParaType == TypeOfPara.Device)
                {
                    try
                    {
                        // First throws InvalidOperationException when no block has the key; the
                        // catch below then shows the message and returns false.
                        var listio = ClsProfileManager
                            .List_PID_IO_Graphs.Where(p => p.PID_IO_Key == tc.inpScrKey);
                        if (listio != null)
                            tc.inputSource = listio.First();
                        else
                        {
                            MessageBox.Show("Please configure profile Setting");
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Please configure profile Setting");
                        return false;

                    }
                }
            }
            return true;
        }

        public static void DeleteProfile(string LogProfile)
        {
            File.Delete(Application.StartupPath + "\\Logger\\" + LogProfile + ".xml");
        }

        /// <summary>
        /// Returns null on any failure, such as a missing file or malformed XML. The stream is
        /// closed on both paths.
        /// </summary>
        public static List<clsLoggerConfig> LoadProfile(string LogProfile)
        {
            FileStream fs = null;
            XmlSerializer serializer = new XmlSerializer(typeof(List<clsLoggerConfig>));

            try
            {
                fs = new FileStream(Application.StartupPath + "\\Logger\\" + LogProfile + ".xml", FileMode.Open);
                List<clsLoggerConfig> tLoggerConfig = (List<clsLoggerConfig>)serializer.Deserialize(fs);
                fs.Close();
                return tLoggerConfig;
            }
            catch (Exception ex)
            {
                if (fs != null)
                    fs.Close();
                return null;
            }
        }

        public void ReadData(List<string> dataRow)
        {
            // Holds the values of columns already handled in this row, so a formula can only refer
            // to columns that come earlier in LoggerConfig.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            foreach (clsLoggerConfig col in LoggerConfig)
            {
                if (col.ParaType == TypeOfPara.Formulea)
                {
                    string formulea = "";
                    double value;

                    // Pieces between '$' that name an earlier column are replaced by its value
                    // with two decimals; other pieces stay literal. Example: "$A$*2" with A =
                    // 3.456 splits into "", "A", "*2" and becomes "3.46*2", which gives 6.92.
                    string[] str = col.formulea.Split('$');
                    for(int i=0;i<str.Length;i++){
                        {
                            string tstr = str[i];

                        // Find returns a default pair with a null Value when no name matches,
                        // which is how literal pieces are told apart.
                        KeyValuePair<string, string> tkp = dic.ToList().Find(p => p.Key == tstr);
                        if (tkp.Value == null)
                        {
                            formulea += tstr;
                        }
                        else
                            formulea += double.Parse(tkp.Value).ToString("0.00");
                    }
                    }
                    // A new in-memory assembly is compiled for every formula column on every row.
                    value = new DynamicCalculator<double>(formulea).Execute();
                    
                    value *= col.multiFactor;
                    // The row shows the value rounded to three places, while the lookup keeps it
                    // unrounded for later formulas.
                    dataRow.Add(Math.Round(value, 3).ToString());
                    // Throws ArgumentException if two columns share a parameter name.
                    dic.Add(col.ParameterName, value.ToString());
                }
                if (col.ParaType == TypeOfPara.Manual)
                {
                    // A modal prompt appears for this column on every row.
                    using (FrmInputBox f = new FrmInputBox())
                    {
                    f.lblPara.Text = col.ParameterName;
                    if(f.ShowDialog()== DialogResult.OK)
                    dataRow.Add((double.Parse(f.Data) * col.multiFactor).ToString());
                    dic.Add(col.ParameterName, (double.Parse(f.Data) * col.multiFactor).ToString());
                    }
                }
                else if (col.ParaType == TypeOfPara.AutoIncreament)
                {
                    // The compound assignment yields the new count: with seed 5 the rows show 5,
                    // 10, 15.
                    dataRow.Add((RowCnt[col.ParameterName] += col.incrSeed).ToString());
                    dic.Add(col.ParameterName, RowCnt[col.ParameterName].ToString());
                }
                else if (col.ParaType == TypeOfPara.Device)
                {
                    // The source slot is converted to text and parsed, so it must hold something
                    // double.Parse accepts.
                    double value = double.Parse(col.inputSource.Inout[col.ParaIndex].ToString());
                    value *= col.multiFactor;
                    dataRow.Add(value.ToString("0.000"));
                    dic.Add(col.ParameterName, value.ToString("0.000"));
                }
                // Mirrors the last row entry into Inout. TryParse leaves 0 for text that is not a
                // number. A row longer than the array makes the index throw, and the catch absorbs
                // it.
                try
                {
                    double d = 0;
                    double.TryParse(dataRow[dataRow.Count - 1], out d);
                    inout[dataRow.Count - 1] = d;
                }
                catch (Exception ex) { }
            }
            // Subscribers are notified once per row, after all columns have been filled.
            IORead();
        }
        /// <summary>
        /// Each handler is started with BeginInvoke, so handlers run on thread-pool threads and
        /// ReadData does not wait for them. With no subscribers IOEvent is null, and the resulting
        /// exception is absorbed.
        /// </summary>
        private void IORead()
        {
            try
            {
                Delegate[] tDelArr = IOEvent.GetInvocationList();

                foreach (EventHandler del in tDelArr)
                {
                    del.BeginInvoke(this, arg, null, null);
                }
            }
            catch (Exception ex)
            { }
        }


        public override void StopAll()
        {
        }

        /// <summary>
        /// Removing this block from the shared list stops LoadParametersIO from binding later
        /// columns to it.
        /// </summary>
        public override void Dispose()
        {
            if (obj != null)
                obj.Dispose();
            ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            GC.Collect();
        }
    }

    /// <summary>
    /// Describes one logger column and is serialized into the profile XML. inputSource is not
    /// stored and is rebound from inpScrKey by LoadParametersIO.
    /// </summary>
    [Serializable]
    public class clsLoggerConfig
    {
        public string ParameterName { get; set; }
        public TypeOfPara ParaType { get; set; }
        public List<string> formulaList { get; set; }
        public string formulea { get; set; }
        public string formuleaString { get; set; }
        public int SamplingTime { get; set; }
        public double multiFactor { get; set; }
        public int incrSeed { get; set; }

        public string inputPara { get; set; }
        [XmlIgnore]
        public ClsPidIOParameters inputSource { get; set; }
        public int ParaIndex { get; set; }
        public int inpScrKey { get; set; }
        public int SamplingScrKey { get; set; }

        public clsLoggerConfig()
        {

            // Values are unscaled unless a factor is set, and profiles without this element keep 1
            // because XmlSerializer uses this constructor.
            this.multiFactor = 1;
        }

        public static void Resolveformula(clsLoggerConfig col, List<clsLoggerConfig> listCol)
        {
        }

    }
}
