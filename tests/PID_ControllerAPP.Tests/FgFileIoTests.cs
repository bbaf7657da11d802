/*
 * Drives the function generator and file replay blocks through their MDI forms or their public
 * members, and checks the values they publish in Inout and the DAC commands they queue on the IO
 * block. Each test waits on the block's IOEvent while pumping Windows messages. Each test resets
 * the shared ClsProfileManager.List_PID_IO_Graphs and adds each block it builds to that list, then
 * disposes its blocks inside the MDI form's using. The file tests write a temporary CSV whose
 * first line is a header, and delete it after the run returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IO_Plugin;
using Pid_IO_Parameters;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    /// <summary>
    /// Tests in the xUnit "UI" collection run one at a time, which the shared static block list and
    /// the open forms rely on.
    /// </summary>
    [Collection("UI")]
    public class FgFileIoTests
    {
        /// <summary>
        /// Each block's form opens as an MDI child of this window, which is how the tests find it
        /// through MdiChildren.
        /// </summary>
        static Form NewMdi()
        {
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            return mdi;
        }

        /// <summary>
        /// The search covers nested controls; Single throws when the name matches no control or
        /// more than one, so a renamed control fails the test at once.
        /// </summary>
        static T Ctl<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Polls for up to five seconds, and Application.DoEvents lets work posted to this thread's
        /// message loop run between checks. The condition is checked once more after the loop, so
        /// one that turns true at the deadline still passes.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// GetTempFileName creates an empty file, which WriteAllLines then overwrites with the
        /// given lines.
        /// </summary>
        static string TempCsv(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Joins the block's Inout values with commas, so the first replayed CSV row reads
        /// "1,2,3,4".
        /// </summary>
        static string Row(ClsPidIOParameters block)
        {
            return string.Join(",", block.Inout.Select(v => v.ToString()));
        }

        [Fact]
        public void FgStartedFromItsFormComputesTheSetSquareAndQueuesItToTheDac()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    // The IO block goes first in the list; the generator's DAC value is queued on
                    // it and read back with DeQueDAC at the end.
                    ClsIO io = new ClsIO(1);
                    io.tEvents.Enabled = false;
                    ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { io };
                    FuncGenrator fg = new FuncGenrator(2, mdi);
                    ClsProfileManager.List_PID_IO_Graphs.Add(fg);
                    Form frm = mdi.MdiChildren.Single();
                    // The form's controls set up the wave before Start. The frequency of 0.001
                    // gives a 1000 s period, far longer than the wait, so the samples read stay on
                    // one level.
                    Ctl<ComboBox>(frm, "cmbType").SelectedIndex = (int)FuncGenrator.FGType.square;
                    Ctl<NumericUpDown>(frm, "nudAmpli").Value = 40;
                    Ctl<NumericUpDown>(frm, "nudFreq").Value = 0.001m;
                    Ctl<NumericUpDown>(frm, "nudOffset").Value = 30;
                    Ctl<NumericUpDown>(frm, "nudTs").Value = 0.02m;
                    // The test expects entry 2 of this list to come out as DAC address 1.
                    Ctl<ComboBox>(frm, "cmbDac").SelectedIndex = 2;
                    int events = 0;
                    // Counted with Interlocked, so increments made from any thread are kept.
                    fg.IOEvent += (s, e) => Interlocked.Increment(ref events);

                    Button start = Ctl<Button>(frm, "btnStart");
                    // The same button starts the generator and, on the second click, stops it, as
                    // the IsStop check shows.
                    start.PerformClick();
                    WaitFor(() => events >= 3);
                    double value = (double)fg.Inout[0];
                    start.PerformClick();

                    Assert.True(fg.IsStop);
                    Assert.Equal(50.0, value);
                    DACPara dac = io.DeQueDAC(true);
                    Assert.Equal(1, dac.DAC_Addr);
                    // Integer arithmetic: 50 * 255 = 12750, and 12750 / 100 = 127, the 0..255 DAC
                    // code for 50 %.
                    Assert.Equal(50 * 255 / 100, dac.DAC_Data);
                    fg.Dispose();
                    io.Dispose();
                }
            });
        }

        [Theory]
        [InlineData(FuncGenrator.FGType.square, 200f, 50.0, 100.0)]
        public void FgValueIsClampedToZeroToHundred(FuncGenrator.FGType type, float ampli, double offset, double expected)
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    // No IO block here, because the clamp is read from Inout and not from the DAC
                    // queue.
                    ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters>();
                    FuncGenrator fg = new FuncGenrator(1, mdi);
                    ClsProfileManager.List_PID_IO_Graphs.Add(fg);
                    fg.FGtype = type;
                    // Amplitude 200 around offset 50 would go past 100; the test expects the block
                    // to hold the value at 100.
                    fg.Ampli = ampli;
                    fg.Freq = 0.001f;
                    fg.DutyCycle = 50;
                    int events = 0;
                    fg.IOEvent += (s, e) => Interlocked.Increment(ref events);
                    // SetFG starts the generator without the form, and StopAll ends it before
                    // Dispose.
                    fg.SetFG(0.02, offset);
                    WaitFor(() => events >= 2);
                    Assert.Equal(expected, (double)fg.Inout[0]);
                    fg.StopAll();
                    fg.Dispose();
                }
            });
        }

        [Fact]
        public void ClosingARunningFgStopsIt()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters>();
                    FuncGenrator fg = new FuncGenrator(1, mdi);
                    ClsProfileManager.List_PID_IO_Graphs.Add(fg);
                    int events = 0;
                    fg.IOEvent += (s, e) => Interlocked.Increment(ref events);
                    fg.SetFG(0.02, 50);
                    WaitFor(() => events >= 1);
                    // Disposing a running block must stop its events and take it out of the shared
                    // list.
                    fg.Dispose();
                    // The first sleep lets an event already under way finish; the count must then
                    // stay the same over the next 200 ms.
                    Thread.Sleep(100);
                    int after = events;
                    Thread.Sleep(200);
                    Assert.Equal(after, events);
                    Assert.Empty(ClsProfileManager.List_PID_IO_Graphs);
                }
            });
        }

        [Fact]
        public void FileIoStartedFromItsFormReplaysTheFileLineByLineAndStopsAtTheEnd()
        {
            // The header line is not replayed, so only the two data lines are expected as rows.
            string csv = TempCsv("a,b,c,d", "1,2,3,4", "5.5,6,7,8");
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters>();
                    ClsFileIODevice file = new ClsFileIODevice("File IO1", 1, mdi);
                    ClsProfileManager.List_PID_IO_Graphs.Add(file);
                    var rows = new List<string>();
                    // Each IOEvent records the block's Inout as one row; the lock keeps additions
                    // from different threads apart.
                    file.IOEvent += (s, e) => { lock (rows) rows.Add(Row(file)); };
                    Form frm = mdi.MdiChildren.Single();
                    Ctl<TextBox>(frm, "txtFileName").Text = csv;
                    Ctl<NumericUpDown>(frm, "nudSamplingTime").Value = 50;

                    Ctl<Button>(frm, "btnStart").PerformClick();
                    Button stop = Ctl<Button>(frm, "btnStop");
                    // Start enables Stop at once. The replay disables Stop by itself when the file
                    // has no more lines, and that is what the wait watches for.
                    Assert.True(stop.Enabled);
                    WaitFor(() => !stop.Enabled);

                    Assert.Equal(new[] { "1,2,3,4", "5.5,6,7,8" }, rows);
                    file.Dispose();
                }
            });
            // Runs only after TestApp.Run has returned.
            File.Delete(csv);
        }

        [Fact]
        public void FileIoLineWithMoreThanFourFieldsGivesASample()
        {
            // The fifth field in each line is dropped: the row holds only the first four values.
            string csv = TempCsv("a,b,c,d,e", "1,2,3,4,5");
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters>();
                    ClsFileIODevice file = new ClsFileIODevice("File IO1", 1, mdi);
                    ClsProfileManager.List_PID_IO_Graphs.Add(file);
                    var rows = new List<string>();
                    file.IOEvent += (s, e) => { lock (rows) rows.Add(Row(file)); };
                    file.FileName = csv;
                    file.SamplingTime = 20;
                    // Starts without the form, using the FileName and SamplingTime just set.
                    file.Start();
                    WaitFor(() => rows.Count == 1);
                    Assert.Equal("1,2,3,4", rows[0]);
                    file.Dispose();
                }
            });
            File.Delete(csv);
        }
    }
}
