/*
 * Checks the PID controller block both through its windows and by calling its calculations
 * directly. The window tests run inside the main window, where the board IO block is Blocks[0];
 * its channels 0 and 1 serve as measured value and set point. The controller's output lands in the
 * board's DAC queue as DACPara entries scaled to 0..255. ControllerWithoutWindow instead builds a
 * list holding only an IO block, plus a bare controller, so the gain, on/off and feed-forward
 * calculations can be fed hand-set inputs. Pump waits at most five seconds and does not report a
 * timeout, so each wait is followed by its own assertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IO_Plugin;
using Pid_IO_Parameters;
using PID_Controller;
using PID_ControllerAPP;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class PidControllerTests
    {
        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>A controller created as the toolbar does, with the board as its only block source.</summary>
        static ClsPID NewController(FrmMain main, string name)
        {
            // Every controller these tests create gets key 50, and each test builds only one.
            ClsPID pid = new ClsPID(name, 50, main);
            ClsProfileManager.List_PID_IO_Graphs.Add(pid);
            Application.DoEvents();
            return pid;
        }

        /// <summary>Opens Settings, picks MV = board CH0 and SP = board CH1, DAC1, and presses OK.</summary>
        static void SetSourcesInSettings(ClsPID pid)
        {
            // The dialog edits the controller's own objSetting. Pressing OK must apply the choices
            // and dispose the dialog, which the last line checks.
            Frmconfig cnf = new Frmconfig(pid.objSetting, pid);
            cnf.Show();
            Application.DoEvents();
            // The board is the first block in the list, so its key is read from index 0.
            int ioKey = ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Key;
            Find<InputSource>(cnf, "inputSourceMV").LoadSource(ioKey, 0);
            Find<InputSource>(cnf, "inputSourceSP").LoadSource(ioKey, 1);
            // SelectedValue 0 picks DAC1, whose entries are queued under address 0.
            Find<ComboBox>(cnf, "CmbDAC").SelectedValue = 0;
            Find<Button>(cnf, "btnOK").PerformClick();
            Application.DoEvents();
            Assert.True(cnf.IsDisposed);
        }

        [Fact]
        public void ControllerWithSetSourcesComputesAndQueuesItsOutput()
        {
            TestApp.Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    ClsIO io = (ClsIO)ClsProfileManager.List_PID_IO_Graphs[0];
                    ClsPID pid = NewController(main, "PID1");
                    SetSourcesInSettings(pid);
                    // These are written after the settings are applied, so the controller reads 40
                    // and 60 from channels 0 and 1.
                    io.Inout[0] = 40d;   // MV
                    io.Inout[1] = 60d;   // SP

                    Form frmPid = main.MdiChildren.Single(f => f is FrmPid);
                    Find<ComboBox>(frmPid, "cmboAction").SelectedValue = 1;   // Forward
                    Find<Button>(frmPid, "buttonStart").PerformClick();
                    Pump(() => io.DACcount() > 0);
                    Find<Button>(frmPid, "buttonStop").PerformClick();

                    DACPara dac = io.DeQueDAC(true);
                    Assert.NotNull(dac);
                    // Pb 100, Kd 10, Td 0, Ts 0.1: first step un = (60 - 40) + 50 = 70 % on DAC1.
                    Assert.Equal(0, dac.DAC_Addr);
                    // (int)(70 × 255 / 100.0) = (int)178.5 = 178.
                    Assert.Equal((int)(70 * 255 / 100.0), dac.DAC_Data);
                    main.Close();
                }
            });
        }

        [Fact]
        public void AutoTuneOnTheLoopbackBoardProposesValuesThePidWindowShows()
        {
            TestApp.Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    ClsPID pid = NewController(main, "PID1");
                    SetSourcesInSettings(pid);   // DAC1 out, MV = board CH0: the board's loopback
                    Form frmPid = main.MdiChildren.Single(f => f is FrmPid);
                    string status = null;
                    // The timer plays the user of the tuning window. On the first tick with Start
                    // enabled, it enters a base output of 20, a settle time of 0.5 and a test time
                    // of 2, starts the test and marks status as empty. When Start is enabled again
                    // the test has ended, so it reads the status text and closes the window.
                    System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 50 };
                    user.Tick += (s, e) =>
                    {
                        FrmAutoTune tune = Application.OpenForms.OfType<FrmAutoTune>().SingleOrDefault();
                        if (tune == null) return;
                        Button start = Find<Button>(tune, "btnStart");
                        if (status == null && start.Enabled)
                        {
                            Find<NumericUpDown>(tune, "numBaseOP").Value = 20;
                            Find<NumericUpDown>(tune, "numSettle").Value = 0.5m;
                            Find<NumericUpDown>(tune, "numTest").Value = 2;
                            start.PerformClick();
                            status = "";
                        }
                        else if (status == "" && start.Enabled)
                        {
                            status = Find<Label>(tune, "lblStatus").Text;
                            Find<Button>(tune, "btnClose").PerformClick();
                        }
                    };
                    user.Start();
                    // The assertions below rely on this click returning only after the timer has
                    // closed the tuning window.
                    Find<Button>(frmPid, "buttonAutoTune").PerformClick();
                    user.Dispose();

                    Assert.StartsWith("Done", status);
                    double pb = (double)pid.Inout[(int)ClsPID.InputsIO.Pb];
                    Assert.InRange(pb, 80, 87);   // loopback gain 1: PB about 83 %
                    // The proposed values must appear both in the controller's inputs and in the
                    // PID window's numeric boxes.
                    Assert.Equal((decimal)pb, Find<NumericUpDown>(frmPid, "numericUpDnumUpDwnPB").Value);
                    Assert.Equal((decimal)(double)pid.Inout[(int)ClsPID.InputsIO.Ti], Find<NumericUpDown>(frmPid, "numUpDwnTi").Value);
                    main.Close();
                }
            });
        }

        [Fact]
        public void ReopeningSettingsAndPressingOkKeepsTheSelectiveSamplingTimes()
        {
            TestApp.Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    ClsPID pid = NewController(main, "PID1");
                    // These are set before the dialog opens, so pressing OK must carry the two
                    // times through unchanged.
                    pid.objSetting.objSelectiveCtl.Ts = new double[] { 0.5, 2 };
                    SetSourcesInSettings(pid);
                    Assert.Equal(new double[] { 0.5, 2 }, pid.objSetting.objSelectiveCtl.Ts);
                    main.Close();
                }
            });
        }

        [Theory]
        [InlineData(false, 48, new[] { 0, 20, 1, 80 })]          // error band: SP-MV inside (-5, 5): both defaults, no PID output
        [InlineData(true, 40, new[] { 1, 80, 0, 30 })]           // MV threshold: MV < 50 selects UN1 with its limits 10..30
        public void SplitRangeSelectsTheOutputs(bool mvThreshold, double mv, int[] expected)
        {
            TestApp.Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    ClsIO io = (ClsIO)ClsProfileManager.List_PID_IO_Graphs[0];
                    ClsPID pid = NewController(main, "PID1");
                    SetSourcesInSettings(pid);
                    // Both ranges act forward, with output limits 10..30 and 60..90. The defaults
                    // 20 and 80 go out when the error band selects neither range.
                    var split = pid.objSetting.oClsSplitCtl;
                    split.Active = true;
                    split.oSpiltParameter = mvThreshold ? ClsPidCnf.ClsSplitCtl.SplitterParmeter.MVth : ClsPidCnf.ClsSplitCtl.SplitterParmeter.Error_Band;
                    split.Errband = new double[] { -5, 5 };
                    split.MVth = 50;
                    split.UN_lo_Default = 20;
                    split.UN_up_Default = 80;
                    split.OP_LO_LMT = new double[] { 10, 60 };
                    split.OP_UP_LMT = new double[] { 30, 90 };
                    split.tAction = new[] { ClsPidCnf.ClsSplitCtl.Actions.Forword, ClsPidCnf.ClsSplitCtl.Actions.Forword };
                    pid.Inout[(int)ClsPID.InputsIO.Action] = 1;
                    io.Inout[0] = mv;
                    io.Inout[1] = 50d;

                    pid.Start();
                    // Two DAC entries are expected, one per output, in the order they are checked
                    // below.
                    Pump(() => io.DACcount() >= 2);
                    pid.Stop();
                    DACPara a = io.DeQueDAC(true), b = io.DeQueDAC(true);
                    // Expected percentages are turned into DAC counts through DACPara itself, so
                    // both sides use the same scaling.
                    Assert.Equal(new[] { expected[0], new DACPara(0, expected[1]).DAC_Data, expected[2], new DACPara(0, expected[3]).DAC_Data },
                                 new[] { a.DAC_Addr, a.DAC_Data, b.DAC_Addr, b.DAC_Data });
                    main.Close();
                }
            });
        }

        static ClsPID ControllerWithoutWindow()
        {
            ClsIO io = new ClsIO(1);
            // The IO's event timer is switched off and no window is created; the calculations
            // below are called directly.
            io.tEvents.Enabled = false;
            ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { io };
            ClsPID pid = new ClsPID();
            pid.objSetting = new ClsPidCnf(2);
            // The feed-forward cases count their times against this 0.1 s sample period.
            pid.Inout[(int)ClsPID.InputsIO.Ts] = 0.1;
            return pid;
        }

        [Theory]
        [InlineData(ClsPidCnf.ClsGainCtl.GainType.UNBased, 95, 95)]    // output table 10..100: (90, 100] reads the last entry
        [InlineData(ClsPidCnf.ClsGainCtl.GainType.UNBased, 5, 5)]      // (0, 10] starts from 0
        [InlineData(ClsPidCnf.ClsGainCtl.GainType.MVBased, 40, 80)]    // MV 30 is below the second MV limit: gain 2
        public void GainSchedulingMapsTheOutput(ClsPidCnf.ClsGainCtl.GainType type, double output, double expected)
        {
            ClsPID pid = ControllerWithoutWindow();
            var gain = pid.objSetting.objGainCtl;
            gain.Active = true;
            gain.oGainType = type;
            // MV limits 20, 40, 60 … pair with gains 1, 2, 3 …. MV 30 lies between 20 and 40, so
            // gain 2 applies and an output of 40 becomes 2 × 40 = 80. In the UN-based table, 95
            // and 5 come back unchanged.
            gain.MVPercts = new float[] { 20, 40, 60, 80, 100, 100, 100, 100, 100, 100 };
            gain.Gains = type == ClsPidCnf.ClsGainCtl.GainType.UNBased
                ? new float[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 }
                : new float[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            pid.Inout[(int)ClsPID.InputsIO.MV] = 30d;
            Assert.Equal(expected, pid.CalculateGain(output), 4);
        }

        /// <summary>
        /// Error is SP minus MV against a band of 5. 60 − 40 = 20 is above the band, 40 − 60 = −20
        /// is below minus the band, and 52 − 50 = 2 is inside it, where the preset 33 must stay.
        /// </summary>
        [Theory]
        [InlineData(60, 40, 0, 100)]   // error above the band, action 0: upper limit
        [InlineData(60, 40, 1, 0)]     // error above the band, action 1: lower limit
        [InlineData(40, 60, 0, 0)]     // error below minus the band, action 0: lower limit
        [InlineData(52, 50, 0, 33)]    // inside the band: output kept
        public void OnOffSwitchesBetweenTheLimits(double sp, double mv, int action, double expected)
        {
            ClsPID pid = ControllerWithoutWindow();
            pid.objSetting.objOnOFFCtl.Active = true;
            pid.objSetting.objOnOFFCtl.ErrBand = 5;
            pid.Inout[(int)ClsPID.InputsIO.SP] = sp;
            pid.Inout[(int)ClsPID.InputsIO.MV] = mv;
            pid.Inout[(int)ClsPID.InputsIO.Action] = action;
            pid.Inout[(int)ClsPID.InputsIO.OPupLimit] = 100d;
            pid.Inout[(int)ClsPID.InputsIO.OPLowLimit] = 0d;
            // A preset output, so the in-band case can show that it is left untouched.
            pid.Inout[(int)ClsPID.InputsIO.unff] = 33d;
            Assert.True(pid.CalculateOnOFF());
            Assert.Equal(expected, (double)pid.Inout[(int)ClsPID.InputsIO.unff]);
        }

        [Theory]
        [InlineData(6, 100, 2, 40)]    // gain: K * x
        [InlineData(1, 100, 1, 10)]    // first order lag, T equal to Ts in ms: half of x on the first sample
        [InlineData(5, 300, 1, 0)]     // dead time of three samples: nothing yet
        public void FeedForwardAndKfDynamicsShapeTheirInput(int function, float t, float k, double expected)
        {
            // Each case runs twice, once as feed forward and once as KF dynamics, with a fresh
            // controller each time so no state carries over.
            foreach (bool kf in new[] { false, true })
            {
                ClsPID pid = ControllerWithoutWindow();
                // Feed forward reads the disturbance (IO input 2), KF dynamics the measured value (input 1).
                ClsProfileManager.List_PID_IO_Graphs[0].Inout[kf ? 1 : 2] = 20d;
                var ffd = pid.objSetting.objFFDCtl;
                ffd.Active = true;
                ffd.FFActive = !kf;
                ffd.KFActive = kf;
                // With 20 on the input: gain 2 gives 40. A lag with T = 100 ms, equal to Ts = 0.1
                // s, and K 1 gives 10. A 300 ms dead time is three samples, so the first sample
                // gives 0.
                ffd.GFunction[0] = function;
                ffd.T[0] = t;
                ffd.GainK[0] = k;
                Assert.Equal(expected, kf ? pid.CalculateKFD() : pid.CalculateFFD(), 6);
            }
        }
    }
}
