/*
 * Drives the data logger, the digital panel meter and the event trigger through their own windows,
 * finding controls by name and pressing buttons as a user would. NewMdi replaces the shared static
 * block list and opens an empty MDI host, so each test builds its blocks from scratch and the
 * first block it adds becomes Blocks[0]. A column or reading picks its source by block key and
 * channel, and the tests add the source block to the list before picking it. Pump keeps the
 * message loop running while a test waits, so form timers and dialogs can do their work. Answer
 * replies to the input boxes the logger opens for manual columns.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataLogger;
using DPM;
using EventTrigger;
using IO_Plugin;
using Pid_IO_Parameters;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class LoggerDpmTriggerTests
    {
        /// <summary>
        /// This is a property rather than a cached field, so it always reads whichever list NewMdi
        /// installed last.
        /// </summary>
        static List<ClsPidIOParameters> Blocks
        {
            get { return ClsProfileManager.List_PID_IO_Graphs; }
        }

        /// <summary>
        /// Installs a fresh list before any block is created. Blocks made afterwards are added to
        /// it by the tests themselves, not by this method.
        /// </summary>
        static Form NewMdi()
        {
            ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters>();
            Form mdi = new Form { IsMdiContainer = true };
            mdi.Show();
            return mdi;
        }

        /// <summary>
        /// The generator's first Inout entry holds the constant that other blocks read as channel
        /// 0. For example, key 5 with 12.5 feeds the logger's Device column.
        /// </summary>
        static FuncGenrator Source(int key, double value)
        {
            FuncGenrator fg = new FuncGenrator { PID_IO_Key = key, PID_IO_Name = "FG" + key, Inout = new object[] { value } };
            Blocks.Add(fg);
            return fg;
        }

        /// <summary>
        /// Searches nested containers as well. Single throws when the name is missing or appears
        /// twice, so the test fails at the lookup rather than later.
        /// </summary>
        static T Ctl<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Returns true once done holds, or false after ms milliseconds (20 s unless given).
        /// DoEvents lets timers fire and controls update between checks, and the 5 ms sleep keeps
        /// the loop from spinning.
        /// </summary>
        static bool Pump(Func<bool> done, int ms = 20000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms)
                    return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Reads every cell of row i as text. A cell whose Value is null makes ToString throw.
        /// </summary>
        static string[] Row(DataGridView grid, int i)
        {
            return grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray();
        }

        /// <summary>Answers every FrmInputBox that opens (OK with the text, or Cancel).</summary>
        static System.Windows.Forms.Timer Answer(string text, bool ok)
        {
            // The timer ticks on the UI thread every 50 ms, and ticks also arrive while a modal
            // dialog runs its own message loop, so the reply can reach a box shown modally. It
            // keeps answering until the caller disposes it, which the using blocks do at the end
            // of each test.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible box is answered, and the last one listed when there are several.
                FrmInputBox box = Application.OpenForms.OfType<FrmInputBox>().LastOrDefault(b => b.Visible);
                if (box == null)
                    return;
                box.txtName.Text = text;
                ((Button)(ok ? box.AcceptButton : box.CancelButton)).PerformClick();
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Fills the add-column fields in this order and then presses Add. Factor and seed default
        /// to 1, the source is loaded only for a positive key, and the formula box is always
        /// overwritten, with an empty string when no formula is given.
        /// </summary>
        static void AddColumn(frmLogger f, string name, TypeOfPara type, decimal factor = 1, decimal seed = 1,
            int srcKey = 0, string formula = "")
        {
            Ctl<TextBox>(f, "txtParaName").Text = name;
            Ctl<ComboBox>(f, "cmbParaType").SelectedItem = type;
            Ctl<NumericUpDown>(f, "numFactor").Value = factor;
            Ctl<NumericUpDown>(f, "numSeed").Value = seed;
            if (srcKey > 0)
                Ctl<InputSource>(f, "inpSource").LoadSource(srcKey, 0);
            Ctl<TextBox>(f, "txtFormula").Text = formula;
            Ctl<Button>(f, "btnAdd").PerformClick();
        }

        /// <summary>
        /// Creating the logger opens its frmLogger inside mdi. Single assumes it is the only logger
        /// window there, so each test builds exactly one logger.
        /// </summary>
        static frmLogger NewLogger(Form mdi, int key, out ClsDataLogger logger)
        {
            logger = new ClsDataLogger("Logger", key, mdi);
            Blocks.Add(logger);
            return mdi.MdiChildren.OfType<frmLogger>().Single();
        }

        [Fact]
        public void LoggerRowHasDeviceAutoManualAndFormulaColumns()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                using (Answer("3", true))
                {
                    Source(5, 12.5);
                    ClsDataLogger logger;
                    frmLogger f = NewLogger(mdi, 7, out logger);
                    // Traced through the columns: V = 12.5 × 2 = 25.000, N starts at its seed 4, M
                    // = answered 3 × factor 10 = 30, and F = √25 + 30² = 5 + 900 = 905.
                    AddColumn(f, "V", TypeOfPara.Device, factor: 2, srcKey: 5);
                    AddColumn(f, "N", TypeOfPara.AutoIncreament, seed: 4);
                    AddColumn(f, "M", TypeOfPara.Manual, factor: 10);
                    AddColumn(f, "F", TypeOfPara.Formulea, formula: "√($V$)+xʸ($M$,2)");
                    // A row takes a compile of the formula; the next sample comes after it.
                    Ctl<NumericUpDown>(f, "numSamplingTime").Value = 1000;
                    DataGridView grid = Ctl<DataGridView>(f, "dgvData");

                    Ctl<Button>(f, "btnStart").PerformClick();
                    bool logged = Pump(() => grid.Rows.Count > 0);
                    Ctl<Button>(f, "btnStop").PerformClick();

                    // If no row appears within the wait, the status text becomes the failure
                    // message.
                    Assert.True(logged, Ctl<Label>(f, "lblStatus").Text);
                    Assert.Equal(new[] { "25.000", "4", "30", "905" }, Row(grid, 0));
                    // The logger's fourth output holds the formula column's value, 905, as a
                    // double.
                    Assert.Equal(905.0, (double)logger.Inout[3]);
                    logger.Dispose();
                    // Dispose takes the logger out of the shared block list.
                    Assert.Empty(Blocks.OfType<ClsDataLogger>());
                }
            });
        }

        /// <summary>
        /// Both cases leave the manual column without a value: an empty answer confirmed with OK,
        /// and a non-empty answer that is cancelled.
        /// </summary>
        [Theory]
        [InlineData("", true)]
        [InlineData("5", false)]
        public void ManualColumnWithoutAValueSkipsTheRow(string text, bool ok)
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                using (Answer(text, ok))
                {
                    ClsDataLogger logger;
                    frmLogger f = NewLogger(mdi, 7, out logger);
                    AddColumn(f, "M", TypeOfPara.Manual);
                    Ctl<NumericUpDown>(f, "numSamplingTime").Value = 50;
                    Label status = Ctl<Label>(f, "lblStatus");

                    Ctl<Button>(f, "btnStart").PerformClick();
                    // A skipped sample is reported only through the status label. The grid is then
                    // checked to be still empty.
                    bool skipped = Pump(() => status.Text.StartsWith("Row skipped"));
                    Ctl<Button>(f, "btnStop").PerformClick();

                    Assert.True(skipped);
                    Assert.Equal(0, Ctl<DataGridView>(f, "dgvData").Rows.Count);
                    logger.Dispose();
                }
            });
        }

        [Fact]
        public void LoggerSampledOnAnotherBlocksEventCountsUp()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    // The trigger uses key 9. The logger is pointed at that key through
                    // SamplingScrKey, so each trigger step is meant to add one row.
                    ClsEventTrigger et = new ClsEventTrigger("ET", 9, mdi);
                    Blocks.Add(et);
                    ClsDataLogger logger;
                    frmLogger f = NewLogger(mdi, 7, out logger);
                    AddColumn(f, "N", TypeOfPara.AutoIncreament, seed: 2);
                    logger.SamplingScrKey = 9;
                    DataGridView grid = Ctl<DataGridView>(f, "dgvData");

                    Ctl<Button>(f, "btnStart").PerformClick();
                    // In offline mode each ProcessET call is one step, so the test decides when a
                    // row is due. The online tests below cover the mode that steps on its own
                    // thread.
                    et.isOnlineMode = false;
                    et.Start();
                    et.ProcessET();
                    Assert.True(Pump(() => grid.Rows.Count == 1));
                    et.ProcessET();
                    Assert.True(Pump(() => grid.Rows.Count == 2));
                    Ctl<Button>(f, "btnStop").PerformClick();

                    // With seed 2, the two rows read 2 and 4.
                    Assert.Equal(new[] { "2" }, Row(grid, 0));
                    Assert.Equal(new[] { "4" }, Row(grid, 1));
                    et.Dispose();
                    logger.Dispose();
                }
            });
        }

        [Fact]
        public void DpmShowsTheValuesOfTwoBlocks()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    // The values 1.23456 and -7.0 are expected rounded to three decimals in both
                    // the grid and the readout panels.
                    Source(5, 1.23456);
                    Source(6, -7.0);
                    ClsDPM dpm = new ClsDPM("DPM", 8, mdi);
                    Blocks.Add(dpm);
                    FrmDPM f = mdi.MdiChildren.OfType<FrmDPM>().Single();
                    foreach (var p in new[] { Tuple.Create("A", 5), Tuple.Create("B", 6) })
                    {
                        Ctl<TextBox>(f, "txtParaName").Text = p.Item1;
                        Ctl<InputSource>(f, "inpSource").LoadSource(p.Item2, 0);
                        Ctl<Button>(f, "btnAdd").PerformClick();
                    }
                    Ctl<NumericUpDown>(f, "numSamplingTime").Value = 20;
                    DataGridView grid = Ctl<DataGridView>(f, "dgvReadings");

                    Ctl<Button>(f, "btnStart").PerformClick();
                    bool read = Pump(() => grid.Rows.Count > 0);
                    Ctl<Button>(f, "btnStop").PerformClick();

                    Assert.True(read);
                    Assert.Equal(new[] { "1.235", "-7.000" }, Row(grid, 0));
                    // Each panel in the readout flow holds labels, and the first one docked to
                    // Fill carries the value.
                    Label[] readouts = Ctl<FlowLayoutPanel>(f, "flpReadout").Controls.Cast<Control>()
                        .Select(p => p.Controls.OfType<Label>().First(l => l.Dock == DockStyle.Fill)).ToArray();
                    Assert.Equal(new[] { "1.235", "-7.000" }, readouts.Select(l => l.Text));
                    dpm.Dispose();
                }
            });
        }

        /// <summary>
        /// Adds a board IO block first, with its event timer off, so tests can read its DAC queue
        /// back from Blocks[0]. It then adds a trigger with key 9 and sets its window to steps of
        /// 25, a 0.01 gap, the given DAC channel and online flag, and refresh checked.
        /// </summary>
        static ClsEventTrigger NewTrigger(Form mdi, ClsEventTrigger.ETtype type, int dac, bool online, out FrmETCnf f)
        {
            ClsIO io = new ClsIO(1);
            io.tEvents.Enabled = false;
            Blocks.Add(io);
            ClsEventTrigger et = new ClsEventTrigger("ET", 9, mdi);
            Blocks.Add(et);
            f = mdi.MdiChildren.OfType<FrmETCnf>().Single();
            Ctl<ComboBox>(f, "cmbType").SelectedItem = type;
            Ctl<NumericUpDown>(f, "numStep").Value = 25;
            Ctl<NumericUpDown>(f, "numGap").Value = 0.01m;
            Ctl<NumericUpDown>(f, "numDac").Value = dac;
            Ctl<CheckBox>(f, "chkOnline").Checked = online;
            Ctl<CheckBox>(f, "chkRefresh").Checked = true;
            return et;
        }

        /// <summary>
        /// Each word of expected is the output after one ProcessET step: the ramp climbs from 0 to
        /// 100 in steps of 25 and then falls back, while the triangle climbs and comes back down.
        /// refreshes is the number of step events that carry the refresh flag.
        /// </summary>
        [Theory]
        [InlineData(ClsEventTrigger.ETtype.Ramp, "0 25 50 75 100 0 0 25 50 75 100 0 0 25", 2)]
        [InlineData(ClsEventTrigger.ETtype.Triangle, "0 25 50 75 100 100 75 50 25 0 0 0 25", 1)]
        public void TriggerStepsItsWaveToTheDac(ClsEventTrigger.ETtype type, string expected, int refreshes)
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    FrmETCnf f;
                    ClsEventTrigger et = NewTrigger(mdi, type, 2, false, out f);
                    ConcurrentQueue<bool> events = new ConcurrentQueue<bool>();
                    // The test pumps messages until one event per step has arrived, so the events
                    // are gathered in a concurrent queue and the refresh flag of each is kept.
                    et.IOEvent += (s, e) => events.Enqueue(e is eventArg && ((eventArg)e).Refresh);

                    Ctl<Button>(f, "buttonStart").PerformClick();
                    List<double> outputs = new List<double>();
                    string[] steps = expected.Split(' ');
                    foreach (string step in steps)
                    {
                        et.ProcessET();
                        outputs.Add((double)et.Inout[0]);
                    }
                    Ctl<Button>(f, "buttonStop").PerformClick();

                    Assert.Equal(expected, string.Join(" ", outputs));
                    Assert.True(Pump(() => events.Count == steps.Length, 5000));
                    Assert.Equal(refreshes, events.Count(r => r));
                    // The form's DAC channel 2 must appear as address 1 in every queued entry, and
                    // the 100 % step must become the full-scale 255.
                    ClsIO io = (ClsIO)Blocks[0];
                    List<DACPara> dac = new List<DACPara>();
                    // Drains the board's queue one entry at a time until DACcount reaches 0.
                    while (io.DACcount() > 0)
                        dac.Add(io.DeQueDAC(true));
                    Assert.All(dac, d => Assert.Equal(1, d.DAC_Addr));
                    Assert.Equal(255, dac.Max(d => d.DAC_Data));
                    et.Dispose();
                }
            });
        }

        [Fact]
        public void TriggerWithoutDacChannelQueuesNothing()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    FrmETCnf f;
                    // With DAC channel 0 nothing is queued. Eight ramp steps run 0 25 50 75 100 0
                    // 0 25, which leaves 25.
                    ClsEventTrigger et = NewTrigger(mdi, ClsEventTrigger.ETtype.Ramp, 0, false, out f);
                    Ctl<Button>(f, "buttonStart").PerformClick();
                    for (int i = 0; i < 8; i++)
                        et.ProcessET();
                    Ctl<Button>(f, "buttonStop").PerformClick();

                    Assert.Equal(25.0, (double)et.Inout[0]);
                    Assert.Equal(0, ((ClsIO)Blocks[0]).DACcount());
                    et.Dispose();
                }
            });
        }

        [Fact]
        public void OnlineTriggerStepsOnItsOwnUntilStopped()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    FrmETCnf f;
                    ClsEventTrigger et = NewTrigger(mdi, ClsEventTrigger.ETtype.Ramp, 0, true, out f);
                    Ctl<Button>(f, "buttonStart").PerformClick();
                    // In online mode the trigger steps on its own, so the test only waits for the
                    // output to reach 100.
                    bool reached = Pump(() => (double)et.Inout[0] == 100, 5000);
                    Ctl<Button>(f, "buttonStop").PerformClick();

                    Assert.True(reached);
                    // After Stop, the stepping thread must end within two seconds.
                    Assert.True(et.ET_Ticks.Join(2000));
                    et.Dispose();
                }
            });
        }

        [Fact]
        public void TriggerStoppedAndStartedAgainWithinOneGapKeepsOneThread()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    FrmETCnf f;
                    ClsEventTrigger et = NewTrigger(mdi, ClsEventTrigger.ETtype.Ramp, 0, true, out f);
                    // A half-second gap means the first thread is still inside its gap when Start
                    // is pressed again.
                    Ctl<NumericUpDown>(f, "numGap").Value = 0.5m;
                    Ctl<Button>(f, "buttonStart").PerformClick();
                    Thread first = et.ET_Ticks;
                    Ctl<Button>(f, "buttonStop").PerformClick();
                    Ctl<Button>(f, "buttonStart").PerformClick();
                    // The thread from the first start must end even though the trigger was
                    // restarted within its gap. ET_Ticks then refers to the thread of the second
                    // start.
                    bool firstEnded = first.Join(2000);
                    Ctl<Button>(f, "buttonStop").PerformClick();

                    Assert.True(firstEnded);
                    Assert.True(et.ET_Ticks.Join(2000));
                    et.Dispose();
                }
            });
        }

        [Fact]
        public void MonoshotTriggerRunsOneRampAndGivesStartBack()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = NewMdi())
                {
                    FrmETCnf f;
                    ClsEventTrigger et = NewTrigger(mdi, ClsEventTrigger.ETtype.Ramp, 2, true, out f);
                    Ctl<CheckBox>(f, "chkMonoshot").Checked = true;
                    Ctl<Button>(f, "buttonStart").PerformClick();

                    // Start becoming enabled again shows that the single ramp has finished.
                    Assert.True(Pump(() => Ctl<Button>(f, "buttonStart").Enabled, 5000));
                    Assert.True(et.ET_Ticks.Join(2000));
                    ClsIO io = (ClsIO)Blocks[0];
                    List<int> dac = new List<int>();
                    while (io.DACcount() > 0)
                        dac.Add(io.DeQueDAC(true).DAC_Data);
                    // Percent steps become DAC counts out of 255: 25 gives 63, 50 gives 127, 75
                    // gives 191 and 100 gives 255.
                    Assert.Equal(new[] { 0, 0, 0, 63, 127, 191, 255, 0 }, dac);
                    et.Dispose();
                }
            });
        }
    }
}
