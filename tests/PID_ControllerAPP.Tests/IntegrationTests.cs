using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IO_Plugin;
using Pid_IO_Parameters;
using PolarGraph;
using UsbLibrary;
using USBIO;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    /// <summary>Paths across blocks, as the program joins them.</summary>
    [Collection("UI")]
    public class IntegrationTests
    {
        class BoardPort : UsbHidPort
        {
            public BoardPort() { SpecifiedDevice = new SpecifiedDevice(); }
        }

        [Fact]
        public void PolarGraphSendsTheQueuedDacValuesSoTheLoopbackChannelFollowsThem()
        {
            TestApp.Run(() =>
            {
                ClsIO io = new ClsIO(1);
                ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { io };
                using (BoardPort port = new BoardPort())
                using (FormPoloarGraph form = new FormPoloarGraph { USBPort = port, usb = new USBSERIAL(port, io.LstICs) })
                {
                    form.Show();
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
                    Assert.Equal(127 * 100.0 / 255, points[points.Count - 1].YValues[0], 3);
                }
                io.StopAll();
            });
        }
    }
}
