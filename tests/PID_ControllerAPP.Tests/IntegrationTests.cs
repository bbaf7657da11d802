/*
 * Opens the polar graph through the main window's private toolbar handler, queues a 50 % request
 * for DAC address 0 and presses the graph's Start. It then pumps messages for up to five seconds,
 * until the newest plotted point reaches 49 or more. The chart and the Start button are reached
 * through private fields by reflection, so renaming those fields or the handler breaks the test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IO_Plugin;
using Pid_IO_Parameters;
using PID_ControllerAPP;
using PolarGraph;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    /// <summary>Paths across blocks, as the program joins them.</summary>
    [Collection("UI")]
    public class IntegrationTests
    {
        [Fact]
        public void PolarGraphFromTheToolbarSendsTheQueuedDacValueAndPlotsItsLoopbackChannel()
        {
            TestApp.Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    ClsIO io = (ClsIO)ClsProfileManager.List_PID_IO_Graphs[0];
                    // The handler is private, so it is looked up by name and invoked with a null
                    // sender.
                    typeof(FrmMain).GetMethod("toolStripButton12_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                    FormPoloarGraph form = main.MdiChildren.OfType<FormPoloarGraph>().Single();
                    DataPointCollection points = ((WinFormsChartSamples.PolarChartType)typeof(FormPoloarGraph)
                        .GetField("polarChartType1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).chart1.Series[0].Points;
                    io.EnqueDAC(new DACPara(0, 50));
                    ((Button)typeof(FormPoloarGraph).GetField("btnStart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
                    DateTime end = DateTime.Now.AddSeconds(5);
                    while ((points.Count == 0 || points[points.Count - 1].YValues[0] < 49) && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        Thread.Sleep(5);
                    }
                    form.Close();
                    // The 50 % request is expected back as 127 of 255 steps, which is 12700 / 255
                    // ≈ 49.804 %, and the last plotted value must match it to three places.
                    Assert.Equal(127 * 100.0 / 255, points[points.Count - 1].YValues[0], 3);
                    // The IO block's event timer must still be enabled after the graph window has
                    // closed.
                    Assert.True(io.tEvents.Enabled);
                    main.Close();
                }
            });
        }
    }
}
