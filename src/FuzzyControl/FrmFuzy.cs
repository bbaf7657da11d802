/*
 * Runs a front panel for a fuzzy controller object whose state lives in the object array
 * `cPID.Inout`. Text readouts of set value, measured value and output are drawn on an off-screen
 * bitmap and copied onto `panelDisply`. The same values feed a ZedGraph chart that can be switched
 * between a rolling trend and three bars. Setting controls carry `Inout` indexes in their `Tag`
 * and exchange values with the array through `ClassControlLinker`. The controller's `IOEvent` is
 * posted to the UI thread to redraw. Start, Stop and `Dispose` drive the controller's run state,
 * while closing the window only minimizes it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using IO_Plugin;
using ZedGraph;
using Pid_IO_Parameters;
using PID_STS_LIB;

namespace FuzzyControl
{
    public partial class FrmFuzy : Form
    {
        #region Variables
        /// <summary>
        /// `f` draws on bitmap `b` (readouts) and `oGraphDetails` on `bmpDetails` (detail values).
        /// `oPicDtBox` is a screen `Graphics` for `PicBoxDetails`, created on each Start click.
        /// </summary>
        Graphics f = null, oGraphDetails, oPicDtBox;
        Bitmap b;
        Bitmap bmpDetails;
        System.Drawing.Image I;
        ClsFuzzyControl cPID;
        public ClassControlLinker objCtlLnk;
        Brush backBrush;
        GraphPane myPane = null;
        /// <summary>
        /// Started by Start; it only posts one `DisplayGraphics` call to the UI thread and then
        /// ends.
        /// </summary>
        Thread backGcWorker;
        /// <summary>
        /// Matches `UpdateData` so `AccessFormMarshal` can run it through `Invoke`.
        /// </summary>
        delegate void AccessFormMarshalDelegate(bool ToCtl, object[] Inout);
        /// <summary>
        /// Screen `Graphics` of `panelDisply`, null until the first Start click. Before that,
        /// `DisplayGraphics` fails at `dg.DrawImage` inside its own catch, and the chart is not
        /// updated.
        /// </summary>
        Graphics dg = null;

        /// <summary>
        /// Bars in the order set value, measured value, output, matching the indexes 0, 1 and 8
        /// that `DisplayGraphics` writes into them.
        /// </summary>
        List<BarItem> lstBar;
        /// <summary>
        /// Three trend series; each `ValueSource` is the `Inout` index that series plots.
        /// </summary>
        List<LineGraph> Curves;


        public delegate void interfaceDispos();
        public event interfaceDispos interDisp;

        volatile bool isEvntTrigger = false;
        /// <summary>
        /// Cleared by Start and set by Stop. `buttonStop_Click` writes a DAC value only while it is
        /// already true.
        /// </summary>
        volatile bool IsStop = true;
        int RecCnt = 0;

        #endregion
        public FrmFuzy()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// `SetAdressToClts` runs before `ClassControlLinker` is constructed, so the control tags
        /// already hold their indexes when the linker receives the form.
        /// </summary>
        public FrmFuzy(ClsFuzzyControl pid) : this()
        {
            cPID = pid;
            ClassComboSource.LoadComboMem(cmboAction, new List<ClassComboSource>(), 0);

            // The readouts are drawn on these bitmaps and then copied onto the panels; the text
            // part of panelDisply ends where the trend starts (CreateLineGraph: zg1.Left = 255).
            b = new Bitmap(255, panelDisply.Height);
            f = Graphics.FromImage(b);
            bmpDetails = new Bitmap(PicBoxDetails.Width, PicBoxDetails.Height);
            oGraphDetails = Graphics.FromImage(bmpDetails);

            SetAdressToClts();
            objCtlLnk = new ClassControlLinker(this);
            // Subscribing last means no redraw can be posted before the bitmaps and linker exist.
            cPID.IOEvent += new EventHandler(cPID_IOEvent);
        }
        /// <summary>
        /// `BeginInvoke` queues the redraw without blocking the raising thread. It throws if the
        /// window handle does not exist yet or is gone, and that exception is dropped here.
        /// </summary>
        private void cPID_IOEvent(object sender, System.EventArgs e)
        {
            // Raised on a pool thread: draw on the UI thread.
            try
            {
                this.BeginInvoke(new MethodInvoker(() => cPID_OnPidEvent(null, null)));
            }
            catch (System.Exception)
            { }
        }
        /// <summary>
        /// Synchronous hand-off to the UI thread. The caller blocks until `UpdateData` has run, and
        /// any exception is discarded. `para` is unpacked into the two delegate arguments.
        /// </summary>
        public void AccessFormMarshal(bool ToCtl, object[] Inout)
        {
            AccessFormMarshalDelegate objAccess = new AccessFormMarshalDelegate(UpdateData);
            object[] para = { ToCtl, Inout };
            try
            {
                this.Invoke(objAccess, para);
            }
            catch (System.Exception Exp)
            { }
        }

        /// <summary>
        /// Callers pass `true` after `Inout` is replaced (form load, file load) and `false` before
        /// the controller starts or after a control is left.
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
        /// Redraws one frame from `cPID.Inout`: readouts at indexes 0, 1 and 8, then the chart,
        /// then the detail strip if it is visible. Each entry is unboxed as `double`, so a
        /// non-double value throws. The catch then skips the rest of the frame silently.
        /// </summary>
        private void DisplayGraphics()
        {
            try
            {
                Thread.Sleep(1);
                ClassGraphics.Invalidate(f);
                // `"000.00"` pads and rounds; for example 42.5 is shown as `042.50`.
                ClassGraphics.drawOnImage(f, "Measured Value :  " + ((double)((object[])cPID.Inout)[1]).ToString("000.00"), new Point(30, 20));
                ClassGraphics.drawOnImage(f, " %", new Point(210, 20));
                ClassGraphics.drawOnImage(f, "           Set Value :  " + ((double)((object[])cPID.Inout)[0]).ToString("000.00"), new Point(30, 60));
                ClassGraphics.drawOnImage(f, " %", new Point(210, 60));
                ClassGraphics.drawOnImage(f, "   Controller O/P :  " + ((double)((object[])cPID.Inout)[8]).ToString("000.00"), new Point(30, 100));
                ClassGraphics.drawOnImage(f, " %", new Point(210, 100));


                Thread.Sleep(1);
                dg.DrawImage(b, 0, 0);

                
                // Chart mode is detected from the type of the first curve, which `btnToggle_Click`
                // relies on too.
                if (zg1.GraphPane.CurveList[0].GetType() == typeof(BarItem))
                {

                    ((PointPairBase)lstBar[0].Points[0]).Y = ((double)((object[])cPID.Inout)[0]);
                    ((PointPairBase)lstBar[1].Points[0]).Y = ((double)((object[])cPID.Inout)[1]);
                    ((PointPairBase)lstBar[2].Points[0]).Y = ((double)((object[])cPID.Inout)[8]);


                }
                else
                {

                    // X is the current time as an OLE date number from `XDate`; Y is the `Inout`
                    // entry named by the series' `ValueSource`.
                    Curves[0].ptList.Add(XDate.DateTimeToXLDate(System.DateTime.Now), ((double)((object[])cPID.Inout)[(int)Curves[0].ValueSource]));
                    Curves[1].ptList.Add(XDate.DateTimeToXLDate(System.DateTime.Now), ((double)((object[])cPID.Inout)[(int)Curves[1].ValueSource]));
                    Curves[2].ptList.Add(XDate.DateTimeToXLDate(System.DateTime.Now), ((double)((object[])cPID.Inout)[(int)Curves[2].ValueSource]));

                    // The three lists grow in step, so checking one suffices. The 501st point
                    // triggers removal of the oldest point from each, keeping a 500-point window.
                    if (Curves[0].ptList.Count > 500)
                    {
                        Curves[2].ptList.RemoveAt(0);
                        Curves[1].ptList.RemoveAt(0);
                        Curves[0].ptList.RemoveAt(0);
                      

                    }

                }
                // Recomputes the auto-scaled X range so the window scrolls; Y stays fixed at 0 to
                // 100.
                myPane.AxisChange();

                zg1.Invalidate();

                if (PicBoxDetails.Visible)
                {
                    ClassGraphics.Invalidate(oGraphDetails, true);

                    // Nine enum names `R1` to `R9` as column headers. The separators are
                    // comma-based, so the `Split` below yields nine fields.
                    var temp1 = ClsFuzzyControl.InputsIO.R1.ToString() + ", " + ClsFuzzyControl.InputsIO.R2.ToString() + ", " + ClsFuzzyControl.InputsIO.R3.ToString() + " ," + ClsFuzzyControl.InputsIO.R4.ToString() + "," + ClsFuzzyControl.InputsIO.R5.ToString() + " , " + ClsFuzzyControl.InputsIO.R6.ToString() + ", " + ClsFuzzyControl.InputsIO.R7.ToString() + ", " + ClsFuzzyControl.InputsIO.R8.ToString() + ", " + ClsFuzzyControl.InputsIO.R9.ToString();
                    // Indexes 19 to 27, one per header. The first uses `"0.0000"` and the rest
                    // `"000.0000"`, so 1.5 becomes `1.5000` in the first column and `001.5000` in
                    // the others.
                    var temp2 = ((double)((object[])cPID.Inout)[19]).ToString("0.0000") + "," + ((double)((object[])cPID.Inout)[20]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[21]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[22]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[23]).ToString("000.0000") + ", " + ((double)((object[])cPID.Inout)[24]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[25]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[26]).ToString("000.0000") + "," + ((double)((object[])cPID.Inout)[27]).ToString("000.0000");
              
                    var result11 = "";
                    var result12 = "";


                    // Each field is followed by fixed runs of spaces to spread the values across
                    // the strip. Leading spaces left by the separators stay in the fields.
                    foreach (var s1 in temp1.Split(','))
                    {
                        result11 += s1 + "                  ";
                    }
                    foreach (var s2 in temp2.Split(','))
                    {
                        result12 += s2+ "         ";
                    }


                    ClassGraphics.drawOnImage(oGraphDetails, result11, new Point(5, 10));
                    ClassGraphics.drawOnImage(oGraphDetails, result12, new Point(5, 30));

                    Thread.Sleep(1);
                    oPicDtBox.DrawImage(bmpDetails, 0, 0);
                }


                Thread.Sleep(1);


            }
            catch (Exception exp)
            {
            }
        }
        /// <summary>
        /// Each `Tag` holds the `Inout` index, as an `int`, that the control edits.
        /// </summary>
        private void SetAdressToClts()
        {
            numericUpDnumUpDwnMvdz.Tag = (int)ClsFuzzyControl.InputsIO.MVdz;
            numUpDwnRn.Tag = (int)ClsFuzzyControl.InputsIO.SP;
            numUpDwnEz.Tag = (int)ClsFuzzyControl.InputsIO.Ez;
            numUpDwnTs.Tag = (int)ClsFuzzyControl.InputsIO.Ts;
            numUpDwnOPLow.Tag = (int)ClsFuzzyControl.InputsIO.OPLowLimit;
            numUpDwnOPHi.Tag = (int)ClsFuzzyControl.InputsIO.OPupLimit;
            cmboAction.Tag = (int)ClsFuzzyControl.InputsIO.Action;
        }




        /// <summary>
        /// Start. Earlier screen `Graphics` are disposed before new ones are taken. Control values
        /// are then pushed into `Inout` before `cPID.Start` runs, so the controller starts with the
        /// values on screen.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (dg != null) dg.Dispose();
            if (oPicDtBox != null) oPicDtBox.Dispose();
            dg = panelDisply.CreateGraphics();
            oPicDtBox = PicBoxDetails.CreateGraphics();
            objCtlLnk.UpdateData(false, (object[])cPID.Inout);
            ControlStatus(false);
            cPID.Start();
            IsStop = false;

           backGcWorker = new Thread(new ThreadStart(() => this.BeginInvoke(new MethodInvoker(DisplayGraphics))));          
            backGcWorker.Start();
        }

        /// <summary>
        /// Only the sampling-time box and the four buttons are locked. The other boxes stay
        /// editable while running and push their values on `Leave`.
        /// </summary>
        private void ControlStatus(bool p)
        {

            numUpDwnTs.Enabled = p;

            buttonStart.Enabled = p;
            buttonSetting.Enabled = p;
            buttonLoadsetting.Enabled = p;
            buttonSaveSettings.Enabled = p;
        }

        /// <summary>
        /// Pushes control values into `Inout`, clears the readout bitmap and paints it once through
        /// a temporary `Graphics` that the `using` block disposes.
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
        /// Cancelling the close keeps the form and controller alive; teardown only happens through
        /// `Dispose`.
        /// </summary>
        private void FrmPid_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            e.Cancel = true;
        }

        /// <summary>
        /// Manual/Stop. When already stopped, and the setting's `Dac` value is not -1, the set
        /// value box is queued as a DAC write on the first profile IO entry. The channel is taken
        /// from the setting's `Inout[0]`. The controller is then stopped in every case.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsStop)
                {
                    if (cPID.objSetting.GetValue<int>(ClsFuzzyCnf.InputsIO.Dac) != -1)
                    {
                        int val=int.Parse(((object[])cPID.objSetting.Inout)[0].ToString());
                        (((ClsProfileManager.List_PID_IO_Graphs[0]) as ClsIO)).EnqueDAC(new DACPara(val, double.Parse(numUpDwnRn.Value.ToString())));
                    }
                }
                cPID.Stop();
                IsStop = true;
                if (backGcWorker != null && backGcWorker.ThreadState != ThreadState.Unstarted)
                {
                    // Waits at most 10 ms; the thread only posts a call, so it normally has ended
                    // already.
                    backGcWorker.Join(10);
                }

            }
            catch (System.Exception exp)
            {
            }
            // Runs outside the try, so the controls are re-enabled even when stopping threw.
            ControlStatus(true);
        }

        /// <summary>
        /// Opens a new non-modal settings window on each click.
        /// </summary>
        private void buttonSetting_Click(object sender, EventArgs e)
        {
            Frmconfig frmControl = new Frmconfig(cPID.objSetting, cPID);
            frmControl.lblHeading.Text = cPID.PID_IO_Name + ": Settings";
            frmControl.Show();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// `DisplayGraphics` draws the detail strip only while it is visible, so hiding it stops
        /// that work.
        /// </summary>
        private void bntdetails_Click(object sender, EventArgs e)
        {
            PicBoxDetails.Visible = !PicBoxDetails.Visible;
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Switches to bars. The chart is narrowed back to x = 603, width 204, with Y fixed at 0 to
        /// 100. The bars start at 10, 98 and 50 until the next `DisplayGraphics` overwrites them.
        /// </summary>
        private void CreateBarGraph()
        {

            zg1.Left = 603;
            zg1.Width = 204;
            lstBar = new List<BarItem>();
            myPane = zg1.GraphPane;


            myPane.CurveList.Clear();
            myPane.Chart.Fill.Color = Color.Blue;
            myPane.Fill.Color = Color.Blue;

            zg1.Refresh();
            myPane.YAxis.Scale.Max = 100;
            myPane.YAxis.Scale.Min = 0; myPane.YAxis.Scale.MaxAuto = false; myPane.YAxis.Scale.MinAuto = false;


            myPane.Title.Text = "";
            myPane.XAxis.Title.Text = "";
            myPane.YAxis.Title.Text = "";
            string[] labels = { "SP", "MV" };
            double[] x = { 10 };
            double[] y = { 50 };
            double[] z = { 98 };

            BarItem tt = myPane.AddBar("", null, x, Color.Green);
            tt.Bar.Fill = new Fill(Color.Green, Brushes.Green, FillType.GradientByZ);
            lstBar.Add(tt);

            tt = myPane.AddBar("", null, z, Color.Red);
            lstBar.Add(tt);
            tt.Bar.Fill = new Fill(Color.Red, Brushes.Red, FillType.GradientByZ);
            tt = myPane.AddBar("", null, y, Color.Blue);
            lstBar.Add(tt);
            tt.Bar.Fill = new Fill(Color.Blue, Brushes.Blue, FillType.GradientByZ);






            myPane.XAxis.MajorTic.IsBetweenLabels = true;
            myPane.XAxis.Type = AxisType.Text;


            zg1.AxisChange();

            zg1.Invalidate();


        }
        /// <summary>
        /// Switches to the trend. The chart widens to start at x = 255, where the readout bitmap
        /// ends. New `Curves` lists are created, so trend history restarts on every toggle.
        /// </summary>
        private void CreateLineGraph(ZedGraphControl zgc)
        {
            zg1.Left = 255;
            zg1.Width = 550;

            Curves = new List<LineGraph>();
            LineGraph tempgraph;

            tempgraph = new LineGraph();

            tempgraph.GrColor = Color.Red;
            tempgraph.ValueSource = ClsFuzzyControl.InputsIO.MV;

            Curves.Add(tempgraph);
            tempgraph = new LineGraph();

            tempgraph.GrColor = Color.Green;
            tempgraph.ValueSource = ClsFuzzyControl.InputsIO.SP;
            Curves.Add(tempgraph);
            tempgraph = new LineGraph();

            tempgraph.GrColor = Color.Blue;
            tempgraph.ValueSource = ClsFuzzyControl.InputsIO.unff;
            Curves.Add(tempgraph);


            myPane = zgc.GraphPane;
            zg1.ZoomOutAll(myPane);


            myPane.Title.IsVisible = false;

            myPane.Fill.Color = Color.LightSteelBlue;
            myPane.Chart.Fill.Color = Color.CadetBlue;
            myPane.Title.FontSpec.Size = 8;

            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Title.FontSpec.Size = 8;
            myPane.XAxis.Type = AxisType.DateAsOrdinal; // To display Date along X axis
            myPane.XAxis.Scale.FontSpec.Size = 6;
            myPane.YAxis.Title.IsVisible = false;
            myPane.YAxis.Title.FontSpec.Size = 5.2F;
            myPane.YAxis.Scale.FontSpec.Size = 5.5F;
            myPane.YAxis.Scale.Max = 100;
            myPane.YAxis.Scale.Min = 0; myPane.YAxis.Scale.MaxAuto = false; myPane.YAxis.Scale.MinAuto = false;
            myPane.YAxis.IsVisible = true;
            myPane.XAxis.Scale.MaxAuto = true;
            myPane.XAxis.Scale.MinAuto = true;
            myPane.Legend.IsVisible = false;


            myPane.CurveList.Clear();

            LineItem[] tt = new LineItem[3];


            for (int i = 0; i < Curves.Count; i++)
            {
                // Every series gets the same label; the legend is hidden, so colour alone tells
                // them apart (red output, green set value, blue the third source).
                tt[i] = myPane.AddCurve("Para-" + 1, Curves[i].ptList as IPointList, Curves[i].GrColor, SymbolType.Diamond);
                tt[i].Symbol.Size = (float)0.1;


                tt[i].Line.Width = (float)1.5;




            }

            myPane.XAxis.Scale.MajorStepAuto = true;
            myPane.XAxis.MajorGrid.IsVisible = true;

            myPane.YAxis.MajorGrid.IsVisible = true;
            // A fixed step of 50 on the 0 to 100 range gives grid lines at 0, 50 and 100.
            myPane.YAxis.Scale.MajorStep = 50;
            myPane.YAxis.Scale.MajorStepAuto = false;
            myPane.XAxis.Scale.Format = "g";
            zgc.AxisChange();
            zgc.Invalidate();

        }

        /// <summary>
        /// Fills the controls from `Inout` before building the chart, so the form always opens in
        /// trend mode.
        /// </summary>
        private void FrmPid_Load(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(true, (object[])cPID.Inout);
            CreateLineGraph(zg1);
        }

        private void btnToggle_Click(object sender, EventArgs e)
        {
            if (zg1.GraphPane.CurveList[0].GetType() == typeof(BarItem))
                CreateLineGraph(zg1);
            else
                CreateBarGraph();
        }

        /// <summary>
        /// Shared `Leave` handler for all numeric boxes and the action combo; it copies every
        /// linked control into `Inout`.
        /// </summary>
        private void numUpDwnTi_Leave(object sender, EventArgs e)
        {
            
            objCtlLnk.UpdateData(false, (object[])cPID.Inout);
        }

        private void buttonAutoTune_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// Writes `Inout` to XML as it stands. The push of control values into `Inout` happens
        /// after the file is closed, so it does not reach the file.
        /// </summary>
        private void buttonSaveSettings_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog fs = new SaveFileDialog();
            fs.Filter = "*.xml|*.xml";
            if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.TextWriter wr = new StreamWriter(fs.FileName);
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(object[]));
                try
                {
                    xs.Serialize(wr, (object[])cPID.Inout);
                }
                finally
                {
                    wr.Close();
                }
                objCtlLnk.UpdateData(false, (object[])cPID.Inout);
            }
        }

        /// <summary>
        /// Reads an `object[]` with DTDs rejected and no external resources resolved. The result
        /// replaces `Inout` and is shown in the controls.
        /// </summary>
        private void buttonLoadsetting_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog fs = new OpenFileDialog();
            fs.Filter = "*.xml|*.xml";
            if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.TextReader rd = new StreamReader(fs.FileName);
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(object[]));
                System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
                xmlSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                xmlSettings.XmlResolver = null;
                try
                {
                    using (System.Xml.XmlReader xr = System.Xml.XmlReader.Create(rd, xmlSettings))
                    {
                        cPID.Inout = (object[])xs.Deserialize(xr);
                    }
                }
                finally
                {
                    rd.Close();
                }
                
                objCtlLnk.UpdateData(true, (object[])cPID.Inout);
            }

            
        }

        /// <summary>
        /// Calls the Stop handler first, so the controller is stopped, and a DAC write may be
        /// queued if it was already stopped. Only then are the components released.
        /// </summary>
        protected override void Dispose(bool disposing)             
        {        
            this.buttonStop_Click(null,null);
        if (disposing && (components != null))        
            {           
                components.Dispose();        
            }       
            base.Dispose(disposing);  
        } 
    }
}
