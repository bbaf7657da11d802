/*
 * Runs the operator panel for one ClsPID controller: it pushes the form's parameter controls into
 * the controller through objCtlLnk, starts and stops it, and repaints its live values. The Inout
 * object array is the shared state: the text readout, the bar chart, the trend curves and the
 * details strip all read fixed indices from it, and saving, loading and AutoTune all replace or
 * rewrite it. DisplayGraphics is the single drawing routine; it runs on a worker thread started by
 * the Start button and, on the UI thread, from the controller's IO event. The chart type is inferred from the first
 * curve on zg1, so CreateLineGraph and CreateBarGraph must fully rebuild the pane. The Start
 * button must run before any redraw, because it creates the panel Graphics objects that
 * DisplayGraphics paints into.
 */
using System;
using System.Windows.Forms;
using Pid_IO_Parameters;
using System.Threading;
using System.Drawing;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Collections.Generic;
using ZedGraph;
using PID_STS_LIB;
using FuzzyControl;

namespace PID_Controller
{
    public partial class FrmPid : Form
    {
        #region "Private Members"
        /// <summary>
        /// oPicDtBox and dg are created when Start is clicked. The other drawing objects are only
        /// read in this class.
        /// </summary>
        private Graphics f, oGraphDetails, oPicDtBox;
        /// <summary>
        /// b is the image copied onto panelDisply and bmpDetails the one copied onto PicBoxDetails
        /// after each redraw.
        /// </summary>
        private Bitmap b, bmpDetails;
        private Image I;
        /// <summary>
        /// Holds the controller whose Inout array feeds every display; AutoTune may replace it with
        /// the dialog's instance.
        /// </summary>
        private ClsPID cPID;
        /// <summary>
        /// Public so the owner can assign it; every method that syncs controls and Inout goes
        /// through it, so it must be set before any handler runs.
        /// </summary>
        public ClassControlLinker objCtlLnk;
        private Brush backBrush;
        volatile bool isEvntTrigger = false;
        private ZedGraph.GraphPane myPane;
        /// <summary>
        /// Thread that runs one DisplayGraphics pass per Start click; Stop waits up to 10 ms for
        /// it.
        /// </summary>
        private Thread backGcWorker;
        private Graphics dg;
        /// <summary>
        /// True until Start and after Stop. While it is true, Stop also writes the set value to the
        /// DAC.
        /// </summary>
        private volatile bool IsStop = true;
        /// <summary>
        /// Three bars in creation order: index 0 shows Inout[0], 1 shows Inout[1], 2 shows
        /// Inout[7].
        /// </summary>
        private List<BarItem> lstBar;
        /// <summary>
        /// Three trend curves whose ValueSource picks the Inout index to plot: MV (red), SP
        /// (green), un (blue).
        /// </summary>
        List<LineGraph> Curves;
        private int RecCnt = 0;
        #endregion
        public event interfaceDispos interDisp;
        public delegate void interfaceDispos();
        public FrmPid()
        {
            InitializeComponent();
        }
        public FrmPid(ClsPID pid)
        {
            InitializeComponent();
            cPID = pid;
            lblPidName.Text = cPID.PID_IO_Name;
            ClassComboSource.LoadComboMem(cmboAction, new List<ClassComboSource>(), 0);
            b = new Bitmap(panelDisply.Width, panelDisply.Height);
            f = Graphics.FromImage(b);
            bmpDetails = new Bitmap(PicBoxDetails.Width, PicBoxDetails.Height);
            oGraphDetails = Graphics.FromImage(bmpDetails);
            SetAdressToClts();
            objCtlLnk = new ClassControlLinker(this);
            objCtlLnk.UpdateData(true, (object[])cPID.Inout);
            cPID.IOEvent += new EventHandler(cPID_IOEvent);
        }
        /// <summary>
        /// Forwards the controller's IO event to the redraw path with null arguments, which
        /// cPID_OnPidEvent ignores.
        /// </summary>
        private void cPID_IOEvent(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate { cPID_OnPidEvent(null, null); });
        }
        private delegate void AccessFormMarshalDelegate(bool ToCtl, object[] Inout);
        /// <summary>
        /// Wraps both arguments into an array and runs UpdateData through Control.Invoke, so the
        /// exchange happens on the form's UI thread and the caller blocks until it returns.
        /// </summary>
        public void AccessFormMarshal(bool ToCtl, object[] Inout)
        {
            AccessFormMarshalDelegate d = new AccessFormMarshalDelegate(UpdateData);
            object[] args = {
		ToCtl,
		Inout
	};

            try
            {
                base.Invoke(d, args);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Delegates straight to the linker; ToCtl selects the direction of the exchange between
        /// controls and the Inout array.
        /// </summary>
        public void UpdateData(bool ToCtl, object[] Inout)
        {
            objCtlLnk.DoExchangeData(ToCtl, Inout);
        }
        private void cPID_OnPidEvent(object sender, DeviceIOEventArgs e)
        {

            DisplayGraphics();

        }
        /// <summary>
        /// Redraws the three readouts, updates whichever chart is active and, if the details strip
        /// is visible, rewrites it. Every value is taken by casting Inout to object[] and unboxing
        /// a double, so each slot used must hold a boxed double.
        /// </summary>
        private void DisplayGraphics()
        {
            try
            {
                Thread.Sleep(1);
                ClassGraphics.Invalidate(f);
                // "000.00" pads to three integer digits and two decimals, for example 42.5 becomes
                // "042.50". Index 1 is shown as measured, 0 as set value and 9 as output.
                ClassGraphics.drawOnImage(f, "Measured Value :  " + ((double)((object[])cPID.Inout)[1]).ToString("000.00"), new Point(30, 20));
                ClassGraphics.drawOnImage(f, " %", new Point(210, 20));
                ClassGraphics.drawOnImage(f, "           Set Value :  " + ((double)((object[])cPID.Inout)[0]).ToString("000.00"), new Point(30, 60));
                ClassGraphics.drawOnImage(f, " %", new Point(210, 60));
                ClassGraphics.drawOnImage(f, "   Controller O/P :  " + ((double)((object[])cPID.Inout)[9]).ToString("000.00"), new Point(30, 100));
                ClassGraphics.drawOnImage(f, " %", new Point(210, 100));
                Thread.Sleep(1);
                // Copies the finished image onto the panel in one call, after all text has been
                // drawn.
                dg.DrawImage(b, 0, 0);

                // The first curve's type tells which chart is active: bars are updated in place,
                // while the trend gains a new point per curve.
                if (zg1.GraphPane.CurveList[0].GetType() == typeof(BarItem))
                {
                    lstBar[0].Points[0].Y = (double)((object[])cPID.Inout)[0];
                    lstBar[1].Points[0].Y = (double)((object[])cPID.Inout)[1];
                    lstBar[2].Points[0].Y = (double)((object[])cPID.Inout)[7];
                }
                else
                {
                    // X is the current time as an XDate (OLE date) double. Each ptList is the list
                    // that CreateLineGraph passed to AddCurve.
                    Curves[0].ptList.Add(XDate.DateTimeToXLDate(DateTime.Now), (double)((object[])cPID.Inout)[(int)Curves[0].ValueSource]);
                    Curves[1].ptList.Add(XDate.DateTimeToXLDate(DateTime.Now), (double)((object[])cPID.Inout)[(int)Curves[1].ValueSource]);
                    Curves[2].ptList.Add(XDate.DateTimeToXLDate(DateTime.Now), (double)((object[])cPID.Inout)[(int)Curves[2].ValueSource]);
                    // Points are added to all three lists together, so checking curve 0 is enough.
                    // When a 501st point arrives, one old point is dropped from each list, keeping
                    // 500.
                    if (Curves[0].ptList.Count > 500)
                    {
                        Curves[2].ptList.RemoveAt(0);
                        Curves[1].ptList.RemoveAt(0);
                        Curves[0].ptList.RemoveAt(0);
                    }
                }
                myPane.AxisChange();
                zg1.Invalidate();
                // The details strip is built only while it is shown; bntdetails toggles it.
                if (PicBoxDetails.Visible)
                {
                    ClassGraphics.Invalidate(oGraphDetails, true);
                    // The header row is made from the InputsIO member names, separated by commas.
                    string s1 = ClsPID.InputsIO.bn.ToString() + ", " + ClsPID.InputsIO.en.ToString() + ", " + ClsPID.InputsIO.fn.ToString() + " ," + ClsPID.InputsIO.xn.ToString() + "," + ClsPID.InputsIO.un.ToString() + " , " + ClsPID.InputsIO.unf.ToString() + ", " + ClsPID.InputsIO.unff.ToString();
                    // The value row uses "000.0000", for example 1.5 becomes "001.5000", taken
                    // from indices 5, 3, 6, 4, 7, 8, 9 in that order.
                    string s2 = ((double)((object[])cPID.Inout)[5]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[3]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[6]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[4]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[7]).ToString("000.0000") + ", " + ((double)((object[])cPID.Inout)[8]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[9]).ToString("000.0000");
                    string sp1 = "";
                    string sp2 = "";

                    // Splitting on commas and appending fixed runs of spaces lines the fields up
                    // in columns. Spaces next to some commas carry into the pieces.
                    foreach (string sp in s1.Split(','))
                    {
                        sp1 = sp1 + sp + "                    ";
                    }
                    foreach (string sp in s2.Split(','))
                    {
                        sp2 = sp2 + sp + "         ";
                    }

                    ClassGraphics.drawOnImage(oGraphDetails, sp1, new Point(30, 10));
                    ClassGraphics.drawOnImage(oGraphDetails, sp2, new Point(20, 30));

                    Thread.Sleep(1);
                    // Copies the details image onto PicBoxDetails through the Graphics created at
                    // Start.
                    oPicDtBox.DrawImage(bmpDetails, 0, 0);
                }
                Thread.Sleep(1);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Gives each parameter control a distinct integer Tag, from 0 for numUpDwnRn to 17 for
        /// cmboAction.
        /// </summary>
        private void SetAdressToClts()
        {
            numUpDwnTi.Tag = 10;
            numericUpDnumUpDwnPB.Tag = 14;
            numUpDwnRn.Tag = 0;
            numUpDwnTd.Tag = 12;
            numUpDwnTs.Tag = 11;
            numUpDwnkd.Tag = 13;
            numUpDwnOPLow.Tag = 16;
            numUpDwnOPHi.Tag = 15;
            cmboAction.Tag = 17;

        }

        /// <summary>
        /// Start handler. The order matters: drawing surfaces first, then the control values go
        /// into Inout, then editing is locked and the controller starts.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (dg != null) dg.Dispose();
            if (oPicDtBox != null) oPicDtBox.Dispose();
            dg = panelDisply.CreateGraphics();
            oPicDtBox = PicBoxDetails.CreateGraphics();
            // Passes false so the current control values reach Inout before the controller starts.
            objCtlLnk.UpdateData(false, (object[])cPID.Inout);
            // Leaves Stop and the gain and limit boxes other than Ts enabled while running. Ts,
            // Start, AutoTune and the settings buttons are disabled.
            ControlStatus(false);
            cPID.Start();
            IsStop = false;
            // The new thread hands DisplayGraphics once to the UI thread; it has no loop of its own.
            backGcWorker = new Thread(() => BeginInvoke(new MethodInvoker(DisplayGraphics)));
            backGcWorker.Start();
        }
        private void ControlStatus(bool p)
        {
            numUpDwnTs.Enabled = p;
            buttonAutoTune.Enabled = p;
            buttonStart.Enabled = p;
            buttonSetting.Enabled = p;
            buttonLoadsetting.Enabled = p;
            buttonSaveSettings.Enabled = p;
        }

        /// <summary>
        /// Wired to numUpDwnTi.ValueChanged. It pushes the new value and repaints the panel from b
        /// through a fresh Graphics.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(false, (object[])cPID.Inout);
            ClassGraphics.Invalidate(f);
            using (Graphics pg = panelDisply.CreateGraphics())
            {
                pg.DrawImage(b, 0, 0);
            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmboAction_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing is always cancelled and the window is only minimized, so the form survives until
        /// Dispose.
        /// </summary>
        private void FrmPid_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }

        /// <summary>
        /// Manual/Stop handler, also called from Dispose with null arguments.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Only when already stopped, and only if the Dac setting is not -1, the set value
                // from numUpDwnRn is queued for output on the first IO plugin.
                if (IsStop && cPID.objSetting.GetValue<int>(ClsPidCnf.InputsIO.Dac) != -1)
                {
                    // The DAC channel is parsed from the first entry of the settings' Inout array.
                    int dacChannel = int.Parse(((Object[])cPID.objSetting.Inout)[0].ToString());
                    (ClsProfileManager.List_PID_IO_Graphs[0] as IO_Plugin.ClsIO).EnqueDAC(new IO_Plugin.DACPara(dacChannel, double.Parse(numUpDwnRn.Value.ToString())));
                }
                cPID.Stop();
                IsStop = true;
                // Joins only a thread that was started, waiting at most 10 ms.
                if (backGcWorker != null && backGcWorker.ThreadState != ThreadState.Unstarted)
                {
                    backGcWorker.Join(10);
                }
            }
            catch (Exception ex)
            {

            }
            // Runs even if stopping threw, so the buttons are always unlocked again.
            ControlStatus(true);
        }

        /// <summary>
        /// Opens a non-modal settings window on the controller's settings object and titles it with
        /// the controller's name.
        /// </summary>
        private void buttonSetting_Click(object sender, EventArgs e)
        {
            Frmconfig objcnfg = new Frmconfig(cPID.objSetting, cPID);
            objcnfg.lblHeading.Text = cPID.PID_IO_Name + ": Settings";
            objcnfg.Show();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void bntdetails_Click(object sender, EventArgs e)
        {
            PicBoxDetails.Visible = !PicBoxDetails.Visible;
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds zg1 as a narrow three-bar chart on a fixed 0 to 100 scale, replacing all curves
        /// so that the type check in DisplayGraphics sees a BarItem first.
        /// </summary>
        private void CreateBarGraph()
        {

            // Moves the chart back to the right edge of panelDisply, at its designer position and
            // width.
            zg1.Left = 603;
            zg1.Width = 204;

            lstBar = new List<BarItem>();
            myPane = zg1.GraphPane;
            myPane.CurveList.Clear();
            myPane.Chart.Fill.Color = Color.Blue;
            myPane.Fill.Color = Color.Blue;
            zg1.Refresh();
            myPane.YAxis.Scale.Max = 100;
            myPane.YAxis.Scale.Min = 0;
            myPane.YAxis.Scale.MaxAuto = false;
            myPane.YAxis.Scale.MinAuto = false;

            myPane.Title.Text = "";
            myPane.XAxis.Title.Text = "";
            myPane.YAxis.Title.Text = "";

            // Make up some data points
            string[] labels = { "SP", "MV" };
            // Starting heights only: 10, 98 and 50 until the first redraw overwrites them.
            double[] x = { 10 };
            double[] y1 = { 50 };
            double[] y2 = { 98 };

            BarItem myBar;
            // The first bar added is the green one, which becomes lstBar[0].
            myBar = myPane.AddBar("", null, x, Color.Green);
            myBar.Bar.Fill = new Fill(Color.Green, Brushes.Green, FillType.GradientByZ);
            lstBar.Add(myBar);

            myBar = myPane.AddBar("", null, y2, Color.Red);
            lstBar.Add(myBar);
            myBar.Bar.Fill = new Fill(Color.Red, Brushes.Red, FillType.GradientByZ);

            myBar = myPane.AddBar("", null, y1, Color.Blue);
            lstBar.Add(myBar);
            myBar.Bar.Fill = new Fill(Color.Blue, Brushes.Blue, FillType.GradientByZ);

            myPane.XAxis.MajorTic.IsBetweenLabels = true;
            myPane.XAxis.Type = AxisType.Text;

            zg1.AxisChange();
            zg1.Invalidate();
        }
        /// <summary>
        /// Rebuilds zg1 as a wide time trend with three new empty point lists, so the earlier
        /// history is discarded on each toggle.
        /// </summary>
        private void CreateLineGraph(ZedGraphControl zgc)
        {
            zg1.Left = 255;
            zg1.Width = 550;
            // Curve order must match the indices DisplayGraphics uses for Curves[0..2].
            Curves = new List<LineGraph>();
            LineGraph lg;
            lg = new LineGraph();
            lg.GrColor = Color.Red;
            lg.ValueSource = ClsPID.InputsIO.MV;
            Curves.Add(lg);
            lg = new LineGraph();
            lg.GrColor = Color.Green;
            lg.ValueSource = ClsPID.InputsIO.SP;
            Curves.Add(lg);
            lg = new LineGraph();
            lg.GrColor = Color.Blue;
            lg.ValueSource = ClsPID.InputsIO.un;
            Curves.Add(lg);
            myPane = zgc.GraphPane;
            // Clears any user zoom before the axes are reconfigured.
            zg1.ZoomOutAll(myPane);

            myPane.Title.IsVisible = false;
            myPane.Fill.Color = Color.LightSteelBlue;
            myPane.Chart.Fill.Color = Color.CadetBlue;
            myPane.Title.FontSpec.Size = 8;
            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Title.FontSpec.Size = 8;
            // DateAsOrdinal spaces points evenly by sample number and labels them with their time.
            myPane.XAxis.Type = AxisType.DateAsOrdinal;
            myPane.XAxis.Scale.FontSpec.Size = 6;

            myPane.YAxis.Title.IsVisible = false;
            myPane.YAxis.Title.FontSpec.Size = 5.2f;
            myPane.YAxis.Scale.FontSpec.Size = 5.5f;

            myPane.YAxis.Scale.Max = 100;
            myPane.YAxis.Scale.Min = 0;
            myPane.YAxis.Scale.MaxAuto = false;
            myPane.YAxis.Scale.MinAuto = false;
            myPane.YAxis.IsVisible = true;
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.XAxis.Scale.MinAuto = true;

            myPane.Legend.IsVisible = false;

            // The curve list is cleared so that CurveList[0] is a LineItem, which DisplayGraphics
            // reads as trend mode.
            myPane.CurveList.Clear();
            LineItem[] objLnItm = new LineItem[3];
            for (int i = 0; i < Curves.Count; i++)
            {
                // All three curves get the title "Para-1". The legend is hidden, so titles do not
                // show.
                objLnItm[i] = myPane.AddCurve("Para-" + 1, Curves[i].ptList, Curves[i].GrColor, SymbolType.Diamond);
                objLnItm[i].Symbol.Size = 0.1F;
                objLnItm[i].Line.Width = 1.5F;
            }

            myPane.XAxis.Scale.MajorStepAuto = true;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            // With the fixed 0 to 100 range, a step of 50 gives gridlines at 0, 50 and 100.
            myPane.YAxis.Scale.MajorStep = 50;
            myPane.YAxis.Scale.MajorStepAuto = false;
            myPane.XAxis.Scale.Format = "g";

            zgc.AxisChange();
            zgc.Invalidate();
        }

        /// <summary>
        /// Trend mode is the starting view.
        /// </summary>
        private void FrmPid_Load(object sender, EventArgs e)
        {
            CreateLineGraph(zg1);
        }

        private void btnToggle_Click(object sender, EventArgs e)
        {

            // Switches to whichever chart is not showing, judged by the type of the first curve.
            if (zg1.GraphPane.CurveList[0].GetType() == typeof(BarItem))
                CreateLineGraph(zg1);
            else
                CreateBarGraph();
        }

        /// <summary>
        /// Shared Leave handler for every parameter control and cmboAction. It pushes the edited
        /// values into Inout.
        /// </summary>
        private void numUpDwnTi_Leave(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(false, (object[])cPID.Inout);
        }

        /// <summary>
        /// The modal AutoTune dialog works on the current controller and may hand back a different
        /// one.
        /// </summary>
        private void buttonAutoTune_Click(object sender, EventArgs e)
        {
            using (FrmAutoTune objTemp = new FrmAutoTune())
            {
            objTemp.objSelPID = cPID;

            objTemp.ShowDialog();

            cPID = objTemp.objSelPID;
            // Passes true after the dialog so the form shows the tuned Inout values.
            objCtlLnk.UpdateData(true, (object[])objTemp.objSelPID.Inout);
            }
        }

        private void buttonSaveSettings_Click(object sender, EventArgs e)
        {
            SaveFileDialog objSave = new SaveFileDialog();
            objSave.Filter = "*.xml|*.xml";
            if (objSave.ShowDialog() == DialogResult.OK)
            {
                System.IO.TextWriter wr = new System.IO.StreamWriter(objSave.FileName);
                // Writes Inout as an XML object array of the boxed values.
                XmlSerializer objSeializer = new XmlSerializer(typeof(Object[]));
                try
                {
                    objSeializer.Serialize(wr, cPID.Inout);
                }
                finally
                {
                    wr.Close();
                }
                // Runs after the file is written, so the saved file reflects Inout as it was
                // before this sync.
                objCtlLnk.UpdateData(false, (object[])cPID.Inout);

            }
        }

        private void buttonLoadsetting_Click(object sender, EventArgs e)
        {
            OpenFileDialog objopn = new OpenFileDialog();
            objopn.Filter = "*.xml|*.xml";

            if (objopn.ShowDialog() == DialogResult.OK)
            {
                System.IO.TextReader re = new System.IO.StreamReader(objopn.FileName);
                XmlSerializer objSeializer = new XmlSerializer(typeof(Object[]));
                // The reader refuses DTDs and resolves no external resources while the array is
                // read back.
                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                try
                {
                    using (System.Xml.XmlReader xr = System.Xml.XmlReader.Create(re, readerSettings))
                    {
                        cPID.Inout = (object[])objSeializer.Deserialize(xr);
                    }
                }
                finally
                {
                    re.Close();
                }
                // Passes true so the loaded array is shown in the controls.
                objCtlLnk.UpdateData(true, (object[])(cPID.Inout));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Stops the controller and the display thread before the form's components are
            // released.
            buttonStop_Click(null, null);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
