/*
 * The XY graph window of a GraphUtilsXY block. Its settings are a clsGraph (objGraph, handed in by
 * the block), edited on the left: sample time, the block whose IOEvent takes a sample (none: a
 * timer at the sample time), X-T or X-Y, clear-on-trigger, and one ctl_trace_sts per trace. Start
 * takes the settings, builds one ZedGraph curve and one legend entry per trace, and from then on
 * each sample adds, per trace, (seconds since start or the X source's value, the Y source's value).
 * With Refresh_clear, an Event Trigger's eventArg{Refresh=true} clears the curves first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EventTrigger;
using GraphUtility;
using Pid_IO_Parameters;
using XYGraph.Setting;
using ZedGraph;

namespace XYGraph
{
    public partial class Form1 : Form
    {
        public delegate void interfaceDispos();
        public event interfaceDispos interDisp;

        /// <summary>
        /// GraphUtilsXY.CreateForm replaces this with the block's own GraphSetting before the
        /// window is first shown, so ReadSettings writes into the settings that are kept with the
        /// block.
        /// </summary>
        public clsGraph objGraph = new clsGraph();
        List<ClsPidIOParameters> lstIO;
        /// <summary>
        /// The block whose IOEvent drives sampling while it is subscribed; null when the timer
        /// drives sampling or sampling is stopped.
        /// </summary>
        ClsPidIOParameters sampleOn;
        /// <summary>
        /// Time zero for X-T curves, set by StartSampling and reset by ClearCurves.
        /// </summary>
        DateTime startTime;

        public Form1(List<ClsPidIOParameters> lstIO)
        {
            InitializeComponent();
            this.lstIO = lstIO;
        }

        /// <summary>
        /// Copies the settings into the controls and then draws the stored curves; a
        /// SampleOnPID_IO_Key of 0 means no sample block, so the source picker is left empty.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (objGraph.LstChart == null)
                objGraph.LstChart = new List<clsChart>();
            numSampleTime.Value = objGraph.SampleTime;
            if (objGraph.SampleOnPID_IO_Key != 0)
                inputSourceSample.LoadSource(objGraph.SampleOnPID_IO_Key, 0);
            // The mode must be set before the traces are added, because AddTrace passes
            // rbXT.Checked to each new trace.
            rbXT.Checked = objGraph.IsXTgraph;
            rbXY.Checked = !objGraph.IsXTgraph;
            chkRefresh.Checked = objGraph.Refresh_clear;
            foreach (clsChart c in objGraph.LstChart)
                AddTrace(c);
            BuildGraph();
        }

        void AddTrace(clsChart c)
        {
            // Names follow the trace count: with two traces present the new one is Trace3. A null
            // chart gives an empty trace, but SetType still runs so it matches the current mode.
            ctl_trace_sts trace = new ctl_trace_sts("Trace" + (flowTraces.Controls.Count + 1));
            if (c != null)
                trace.SetChart(c);
            trace.SetType(rbXT.Checked);
            flowTraces.Controls.Add(trace);
        }

        /// <summary>
        /// LstChart is rebuilt in the panel's control order, so trace i becomes curve i and legend
        /// entry i in BuildGraph. A picker with no source, or a source with no block, gives key 0.
        /// </summary>
        void ReadSettings()
        {
            objGraph.SampleTime = (int)numSampleTime.Value;
            INPSCRS src = inputSourceSample.oINPSCRS;
            objGraph.SampleOnPID_IO_Key = (src == null || src.oClsPidIOParameters == null) ? 0 : src.oClsPidIOParameters.PID_IO_Key;
            objGraph.IsXTgraph = rbXT.Checked;
            objGraph.Refresh_clear = chkRefresh.Checked;
            objGraph.LstChart = new List<clsChart>();
            foreach (ctl_trace_sts trace in flowTraces.Controls)
                objGraph.LstChart.Add(trace.GetChart());
        }

        /// <summary>
        /// Rebuilds every curve and legend entry from LstChart; index i is shared by CurveList and
        /// the legend, which legendToolbar1_OnTraceClik relies on. A missing PtList is created, and
        /// an existing one is kept, so earlier points are drawn again.
        /// </summary>
        void BuildGraph()
        {
            GraphPane pane = zg1.GraphPane;
            pane.CurveList.Clear();
            pane.Title.IsVisible = false;
            pane.Legend.IsVisible = false;
            pane.XAxis.Title.Text = objGraph.IsXTgraph ? "Time (s)" : "X";
            pane.YAxis.Title.Text = "Y";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            legendToolbar1.lstLgnd.Clear();
            legendToolbar1.flowLayoutPanel1.Controls.Clear();
            for (int i = 0; i < objGraph.LstChart.Count; i++)
            {
                clsChart c = objGraph.LstChart[i];
                if (c.PtList == null)
                    c.PtList = new PointPairList();
                LineItem curve = pane.AddCurve(c.GraphName, c.PtList, c.ChartColor, SymbolType.None);
                curve.Line.Width = 1.5F;
                legendToolbar1.addLegend(i, c.GraphName, c.ChartColor.ToArgb());
            }
            if (objGraph.LstChart.Count > 0)
            {
                legendToolbar1.BuildToolBar();
                // The Y range spans all traces: yMin 0 and -5 with yMax 10 and 3 give -5 to 10.
                // The axis title comes from the first trace only.
                pane.YAxis.Scale.Min = objGraph.LstChart.Min(c => c.yMin);
                pane.YAxis.Scale.Max = objGraph.LstChart.Max(c => c.yMax);
                pane.YAxis.Title.Text = objGraph.LstChart[0].yUnit;
                if (!objGraph.IsXTgraph)
                {
                    pane.XAxis.Scale.Min = objGraph.LstChart.Min(c => c.xMin);
                    pane.XAxis.Scale.Max = objGraph.LstChart.Max(c => c.xMax);
                    pane.XAxis.Title.Text = objGraph.LstChart[0].xUnit;
                }
            }
            // X autoscales in X-T mode, where time keeps growing, and when there are no traces; in
            // X-Y mode the fixed range set above is used.
            pane.XAxis.Scale.MinAuto = pane.XAxis.Scale.MaxAuto = objGraph.IsXTgraph || objGraph.LstChart.Count == 0;
            zg1.AxisChange();
            zg1.Invalidate();
        }

        /// <summary>
        /// Stops first, so pressing Start twice neither subscribes the handler twice nor runs the
        /// timer alongside the event. Settings are read before the sources are looked up, and the
        /// curves are built afterwards.
        /// </summary>
        void StartSampling()
        {
            StopSampling();
            ReadSettings();
            foreach (clsChart c in objGraph.LstChart)
            {
                // Find gives null when no block has the key; TakeSample then skips that trace.
                c.IoXObject = lstIO.Find(p => p.PID_IO_Key == (int)c.Input_classObject_X);
                c.IoYObject = lstIO.Find(p => p.PID_IO_Key == (int)c.Input_classObject_Y);
            }
            BuildGraph();
            startTime = DateTime.Now;
            sampleOn = lstIO.Find(p => p.PID_IO_Key == objGraph.SampleOnPID_IO_Key);
            // A sample block found means event-driven sampling; otherwise the timer samples every
            // SampleTime milliseconds.
            if (sampleOn != null)
                sampleOn.IOEvent += sampleOn_IOEvent;
            else
            {
                tmrSample.Interval = objGraph.SampleTime;
                tmrSample.Start();
            }
        }

        void StopSampling()
        {
            tmrSample.Stop();
            if (sampleOn != null)
                sampleOn.IOEvent -= sampleOn_IOEvent;
            sampleOn = null;
        }

        /// <summary>
        /// Runs on a pool thread: the sample is taken on the UI thread.
        /// </summary>
        void sampleOn_IOEvent(object sender, EventArgs e)
        {
            // The clear decision is made here on the event's thread. BeginInvoke only queues the
            // work, so the clear and the sample run later, in that order, on the UI thread.
            bool clear = objGraph.Refresh_clear && e is eventArg && ((eventArg)e).Refresh;
            try
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    if (clear)
                        ClearCurves();
                    TakeSample();
                });
            }
            catch (InvalidOperationException) { } // the window was closed meanwhile
        }

        /// <summary>
        /// In X-T mode x is the seconds since startTime: a sample 1.5 s after Start gives x = 1.5.
        /// A trace is skipped when it has no Y block, or no X block in X-Y mode.
        /// </summary>
        void TakeSample()
        {
            double t = (DateTime.Now - startTime).TotalSeconds;
            foreach (clsChart c in objGraph.LstChart)
            {
                if (c.IoYObject == null || (!objGraph.IsXTgraph && c.IoXObject == null))
                    continue;
                double y = ReadValue((ClsPidIOParameters)c.IoYObject, c.InputIndex_Y);
                double x = objGraph.IsXTgraph ? t : ReadValue((ClsPidIOParameters)c.IoXObject, c.InputIndex_X);
                c.PtList.Add(x, y);
            }
            zg1.AxisChange();
            zg1.Invalidate();
        }

        static double ReadValue(ClsPidIOParameters src, int index)
        {
            // Inout must be an object array. The item is turned to text and parsed by
            // double.Parse, which uses the current culture and throws on non-numeric text. For
            // example, Inout {3, "2.5"} with index 1 gives 2.5.
            return double.Parse(((object[])src.Inout)[index].ToString());
        }

        void ClearCurves()
        {
            foreach (clsChart c in objGraph.LstChart)
                if (c.PtList != null)
                    c.PtList.Clear();
            // Resetting time zero makes X-T curves start again at 0 after a clear.
            startTime = DateTime.Now;
            zg1.AxisChange();
            zg1.Invalidate();
        }

        private void tmrSample_Tick(object sender, EventArgs e)
        {
            // A Tick handler runs on the UI thread, so no BeginInvoke is needed here.
            TakeSample();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            StartSampling();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            StopSampling();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearCurves();
        }

        private void btnAddTrace_Click(object sender, EventArgs e)
        {
            AddTrace(null);
        }

        private void btnRemoveTrace_Click(object sender, EventArgs e)
        {
            // Disposing the last trace also removes it from flowTraces; the graph keeps its curve
            // until the next Start.
            if (flowTraces.Controls.Count > 0)
                flowTraces.Controls[flowTraces.Controls.Count - 1].Dispose();
        }

        private void rbXT_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ctl_trace_sts trace in flowTraces.Controls)
                trace.SetType(rbXT.Checked);
        }

        /// <summary>
        /// A click on a legend title shows or hides that trace.
        /// </summary>
        private void legendToolbar1_OnTraceClik(int Sender, string Ctl)
        {
            // Only title clicks toggle a trace; Sender is the curve index that BuildGraph gave the
            // legend entry.
            if (Ctl != "TITLE")
                return;
            zg1.GraphPane.CurveList[Sender].IsVisible = !zg1.GraphPane.CurveList[Sender].IsVisible;
            zg1.Invalidate();
        }
    }
}
