/*
 * Runs graph blocks against an IO block or an event trigger, and checks which samples land in the
 * traces' point lists. OpenGraph sets up a graph as the main window does, giving one clsGraph
 * object to both the block and its form. The tests press the form's buttons, reached through
 * reflection. Samples are driven by handing the IO block a received report, by letting the sample
 * time pass, or by stepping the event trigger. Each test pumps messages until the point count
 * matches, then disposes the graph and stops its source blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EventTrigger;
using GraphUtility;
using IO_Plugin;
using Pid_IO_Parameters;
using PID_ControllerAPP;
using UsbLibrary;
using XYGraph;
using Xunit;
using ZedGraph;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class GraphTests
    {
        /// <summary>
        /// Reads a field by name, public or not, so the test can reach form members that are not
        /// exposed; an unknown name makes GetField return null and the call throw.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Buttons are taken from the form's fields, not found by control name.
        /// </summary>
        static void Click(Form form, string button) => Field<Button>(form, button).PerformClick();

        /// <summary>
        /// CallerLineNumber fills in where the caller waited, and the failure message reports it.
        /// </summary>
        static void WaitFor(Func<bool> done, [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(done(), "timed out at line " + line);
        }

        /// <summary>
        /// X comes from block xKey at Inout index xIndex, and Y from block yKey at index yIndex;
        /// the other arguments are the same for every trace.
        /// </summary>
        static clsChart Trace(int xKey, int xIndex, int yKey, int yIndex) =>
            new clsChart("T1", 100, 0, "%", 100, 0, "%", xIndex, xKey, yIndex, yKey, Color.Blue, null, null);

        /// <summary>A graph block as FrmMain makes it, with settings as Process.Xml brings them back.</summary>
        static GraphUtilsXY OpenGraph(clsGraph setting)
        {
            GraphUtilsXY graph = new GraphUtilsXY(ClsProfileManager.List_PID_IO_Graphs);
            // The block and its form get the same setting object, so the point lists read through
            // GraphSetting are the ones in use.
            graph.GraphSetting = setting;
            graph.ObjfrmGraph.objGraph = setting;
            graph.Start(null);
            // Key 9 keeps the graph apart from the IO block (1) and the trigger (2).
            graph.PID_IO_Key = 9;
            ClsProfileManager.List_PID_IO_Graphs.Add(graph);
            Application.DoEvents();
            return graph;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SamplesFromSourceBlocksReachTheTraces(bool xt)
        {
            TestApp.Run(() =>
            {
                ClsIO io = new ClsIO(1);
                ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { io };
                // Sampling is tied to block key 1, the IO block, so each report it receives takes
                // one sample: Y from io Inout[0], and X from Inout[1] or, on the X-T graph, from
                // time.
                GraphUtilsXY graph = OpenGraph(new clsGraph { IsXTgraph = xt, SampleOnPID_IO_Key = 1, LstChart = new List<clsChart> { Trace(1, 1, 1, 0) } });
                Click(graph.ObjfrmGraph, "btnStart");
                IPointListEdit pts = graph.GraphSetting.LstChart[0].PtList;
                for (int i = 1; i <= 3; i++)
                {
                    io.Inout[0] = 10.0 * i;
                    io.Inout[1] = 50.0 + i;
                    // A 65-byte report, the device's input report length, is passed straight to
                    // the IO block's receive handler.
                    io.usb_OnReciveEvent(null, new DataRecievedEventArgs(new byte[65]));
                    WaitFor(() => pts.Count == i);
                    Assert.Equal(10.0 * i, pts[i - 1].Y);
                    if (xt)
                        Assert.InRange(pts[i - 1].X, i == 1 ? 0 : pts[i - 2].X, 5);
                    else
                        Assert.Equal(50.0 + i, pts[i - 1].X);
                }
                Click(graph.ObjfrmGraph, "btnStop");
                // After Stop, another report must add no point; the pause and DoEvents give a late
                // sample time to show.
                io.usb_OnReciveEvent(null, new DataRecievedEventArgs(new byte[65]));
                Thread.Sleep(100);
                Application.DoEvents();
                Assert.Equal(3, pts.Count);
                graph.Dispose();
                Assert.DoesNotContain(graph, ClsProfileManager.List_PID_IO_Graphs);
                io.StopAll();
            });
        }

        [Fact]
        public void WithoutASampleOnBlockTheSampleTimeTakesSamples()
        {
            TestApp.Run(() =>
            {
                ClsIO io = new ClsIO(1);
                ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { io };
                io.Inout[2] = 33.0;
                // With no SampleOnPID_IO_Key, the SampleTime of 20 drives sampling; Y reads io
                // Inout[2], preset to 33.
                GraphUtilsXY graph = OpenGraph(new clsGraph { IsXTgraph = true, SampleTime = 20, LstChart = new List<clsChart> { Trace(0, 0, 1, 2) } });
                Click(graph.ObjfrmGraph, "btnStart");
                IPointListEdit pts = graph.GraphSetting.LstChart[0].PtList;
                WaitFor(() => pts.Count >= 3);
                Assert.Equal(33.0, pts[2].Y);
                graph.Dispose();
                io.StopAll();
            });
        }

        /// <summary>The Event Trigger sweeps X; at the end of its cycle it sends eventArg{Refresh=true}.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AnEventTriggerRefreshClearsTheCurvesOnlyWhenAsked(bool refreshClear)
        {
            TestApp.Run(() =>
            {
                ClsIO io = new ClsIO(1);
                // The trigger's refresh_clear is set in both cases, so only the graph's
                // Refresh_clear differs between them.
                ClsEventTrigger et = new ClsEventTrigger { PID_IO_Key = 2, degreePerPlot = 50, refresh_clear = true };
                ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { io, et };
                GraphUtilsXY graph = OpenGraph(new clsGraph { IsXTgraph = false, Refresh_clear = refreshClear, SampleOnPID_IO_Key = 2, LstChart = new List<clsChart> { Trace(2, 0, 1, 0) } });
                Click(graph.ObjfrmGraph, "btnStart");
                IPointListEdit pts = graph.GraphSetting.LstChart[0].PtList;
                et.Start();
                // A ramp of 0, 50, 100 and the turn back to 0; the fifth call ends the cycle.
                for (int i = 1; i <= 4; i++)
                {
                    et.ProcessET();
                    WaitFor(() => pts.Count == i);
                }
                // With degreePerPlot 50, X steps through 0, 50, 100 and back to 0.
                Assert.Equal(new[] { 0.0, 50, 100, 0 }, new[] { pts[0].X, pts[1].X, pts[2].X, pts[3].X });
                et.ProcessET();
                // When the refresh clears the curves, one point is expected; without clearing, the
                // fifth sample makes five.
                WaitFor(() => pts.Count == (refreshClear ? 1 : 5));
                et.Stop();
                graph.Dispose();
                io.StopAll();
            });
        }
    }
}
