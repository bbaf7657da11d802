/*
 * Builds fuzzy and MPPT controller blocks as the main window does, and feeds their inputs from
 * generator blocks whose Inout values the tests set directly. The tests check the controller
 * output published in Inout and the DAC commands queued on the IO block. Each test starts from
 * NewProfile, which resets the shared block list with the IO block first. Settings go through the
 * real settings dialog, opened with the form's Settings button and filled before OK is pressed.
 * The test then starts the controller from its form, polls until the output reaches the expected
 * value, stops it and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FuzzyControl;
using IO_Plugin;
using MPPTController;
using Pid_IO_Parameters;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    /// <summary>
    /// Runs in the "UI" collection with the other form tests, one test at a time, since all of them
    /// replace the same static block list.
    /// </summary>
    [Collection("UI")]
    public class FuzzyMpptTests
    {
        // ---------- helpers ----------

        /// <summary>The IO block first (controllers send their DAC values through it), as FrmMain has it.</summary>
        static ClsIO NewProfile()
        {
            // Key 1 for the IO block; sources use keys 10 to 13 and controllers key 20, so these
            // keys stay clear of one another.
            ClsIO io = new ClsIO(1);
            io.PID_IO_Name = "IO";
            ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { io };
            return io;
        }

        /// <summary>A source block whose Inout values the test sets directly.</summary>
        static FuncGenrator Source(int key, params double[] values)
        {
            // The generator is never started, so it only holds the values given here. Its Inout
            // acts as a fixed input the test can change between cycles, as the MPPT test does with
            // vSrc and iSrc.
            FuncGenrator src = new FuncGenrator();
            src.PID_IO_Key = key;
            src.PID_IO_Name = "SRC" + key;
            // Inout is an object array, so the doubles are boxed.
            src.Inout = values.Cast<object>().ToArray();
            ClsProfileManager.List_PID_IO_Graphs.Add(src);
            return src;
        }

        static Form NewMdi()
        {
            Form mdi = new Form { IsMdiContainer = true, Width = 1000, Height = 800 };
            mdi.Show();
            return mdi;
        }

        static T Ctl<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Returns the outcome instead of asserting, so callers can put the last output in the
        /// failure message. The condition is checked after every DoEvents and once more at the
        /// deadline.
        /// </summary>
        static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (condition()) return true;
                Thread.Sleep(10);
            }
            return condition();
        }

        static bool Near(object value, double expected)
        {
            // Inout holds boxed values of any numeric type, so the value is compared through its
            // text form, within 1e-6.
            return Math.Abs(double.Parse(value.ToString()) - expected) < 1e-6;
        }

        static List<DACPara> DrainDac(ClsIO io)
        {
            List<DACPara> all = new List<DACPara>();
            // DeQueDAC returns null once the queue is empty, which ends the loop and leaves the
            // queue drained.
            DACPara p;
            while ((p = io.DeQueDAC(true)) != null) all.Add(p);
            return all;
        }

        /// <summary>Opens the block's settings dialog with its Settings button, lets the test fill it, presses OK.</summary>
        static void Settings<TDialog>(Form frm, Action<TDialog> fill) where TDialog : Form
        {
            // PerformClick has to return before the dialog is filled, so the dialog must be shown
            // without blocking.
            Ctl<Button>(frm, "buttonSetting").PerformClick();
            Application.DoEvents();
            // Last picks the most recently opened dialog of this type.
            TDialog dlg = Application.OpenForms.OfType<TDialog>().Last();
            try
            {
                fill(dlg);
                Ctl<Button>(dlg, "btnOK").PerformClick();
                Application.DoEvents();
            }
            finally
            {
                // Closes the dialog only when OK left it open or fill threw.
                if (!dlg.IsDisposed) dlg.Close();
            }
        }

        /// <summary>A fuzzy controller made as FrmMain makes it, its SP and MV from two source blocks, DAC1 as output.</summary>
        static ClsFuzzyControl NewFuzzy(Form mdi, double sp, double mv, out FrmFuzy frm)
        {
            // SP and MV sit at index 0, the only value each source has; LoadSource(10, 0) and
            // LoadSource(11, 0) point the dialog's inputs at them.
            Source(10, sp);
            Source(11, mv);
            ClsFuzzyControl fz = new ClsFuzzyControl("Fuzzy", 20, mdi);
            ClsProfileManager.List_PID_IO_Graphs.Add(fz);
            frm = mdi.MdiChildren.OfType<FrmFuzy>().Single();
            Settings<FuzzyControl.Frmconfig>(frm, dlg =>
            {
                Ctl<InputSource>(dlg, "inputSourceSP").LoadSource(10, 0);
                Ctl<InputSource>(dlg, "inputSourceMV").LoadSource(11, 0);
                // DAC value 0 is the address the output is later expected on.
                Ctl<ComboBox>(dlg, "cmbDac").SelectedValue = 0;
            });
            return fz;
        }

        /// <summary>An MPPT controller made as FrmMain makes it, its panel voltage and current, battery and load from four source blocks.</summary>
        static ClsMPPTControl NewMppt(Form mdi, string scheme, double vs, double isrc, out FrmMPPT frm, out FuncGenrator vSrc, out FuncGenrator iSrc)
        {
            vSrc = Source(10, vs);
            iSrc = Source(11, isrc);
            // The battery and load inputs stay fixed at 50 and 40; only the panel voltage and
            // current vary between tests.
            Source(12, 50.0);
            Source(13, 40.0);
            ClsMPPTControl mp = new ClsMPPTControl("MPPT", 20, mdi);
            ClsProfileManager.List_PID_IO_Graphs.Add(mp);
            frm = mdi.MdiChildren.OfType<FrmMPPT>().Single();
            Settings<FrmMPPTCnf>(frm, dlg =>
            {
                Ctl<InputSource>(dlg, "inputSourceVs").LoadSource(10, 0);
                Ctl<InputSource>(dlg, "inputSourceIs").LoadSource(11, 0);
                Ctl<InputSource>(dlg, "inputSourceVbat").LoadSource(12, 0);
                Ctl<InputSource>(dlg, "inputSourceLoad").LoadSource(13, 0);
                Ctl<ComboBox>(dlg, "cmbDac1").SelectedValue = 0;
                Ctl<ComboBox>(dlg, "cmbDac2").SelectedValue = 1;
                // With 100 V and 10 A full scale, source values 60 and 50 read as 60 V and 5 A,
                // the 300 W the first MPPT test expects.
                Ctl<NumericUpDown>(dlg, "numRESMaxVolt").Value = 100;
                Ctl<NumericUpDown>(dlg, "numRESMaxCurrent").Value = 10;
                Ctl<NumericUpDown>(dlg, "numRESMaxPower").Value = 1000;
                Ctl<NumericUpDown>(dlg, "numMaxbattVolt").Value = 100;
                Ctl<NumericUpDown>(dlg, "numMaxLoadVolt").Value = 100;
            });
            // The scheme string "-1", "0" or "1" becomes the combo's value: Incremental
            // Conductance, Perturb & Observe or fixed output in the theory cases.
            Ctl<ComboBox>(frm, "cmbScheme").SelectedValue = int.Parse(scheme);
            // The output starts at 50 and moves by 1 per step, so a single step gives 49 or 51.
            Ctl<NumericUpDown>(frm, "numUnInit").Value = 50;
            Ctl<NumericUpDown>(frm, "numUnStep").Value = 1;
            return mp;
        }

        // ---------- fuzzy controller ----------

        [Fact]
        public void FuzzyOutputForAKnownError()
        {
            TestApp.Run(() =>
            {
                ClsIO io = NewProfile();
                using (Form mdi = NewMdi())
                {
                    FrmFuzy frm;
                    // SP 60, MV 40: error 20 with Ez 40 is half zero, half positive; MV steady.
                    ClsFuzzyControl fz = NewFuzzy(mdi, 60.0, 40.0, out frm);
                    // Start comes after the dialog has closed, so the run uses SP 60 and MV 40.
                    Ctl<Button>(frm, "buttonStart").PerformClick();
                    // un = (0.5 * 50 + 0.5 * 100) / 1 = 75; the action "Reverse" gives 100 - 75.
                    Assert.True(WaitFor(() => Near(fz.Inout[(int)ClsFuzzyControl.InputsIO.unff], 25.0)),
                        "O/P " + fz.Inout[(int)ClsFuzzyControl.InputsIO.unff]);
                    // Both rule strengths are expected at 0.5, matching the half-zero,
                    // half-positive error.
                    Assert.True(Near(fz.Inout[(int)ClsFuzzyControl.InputsIO.R5], 0.5));
                    Assert.True(Near(fz.Inout[(int)ClsFuzzyControl.InputsIO.R8], 0.5));
                    Ctl<Button>(frm, "buttonStop").PerformClick();
                    // (int)(25.0 * 255 / 100) = (int)63.75 = 63, the code the 25 % output must
                    // have been queued with on address 0.
                    Assert.Contains(DrainDac(io), p => p.DAC_Addr == 0 && p.DAC_Data == (int)(25.0 * 255 / 100));
                    fz.Dispose();
                }
                // The IO block is not part of the MDI form, so it is stopped after the form is
                // gone.
                io.StopAll();
            });
        }

        [Theory]
        [InlineData(40.0, 60.0, 0.0, 100.0, 25.0)]   // -Ez <= E < 0: half negative, half zero -> 25
        [InlineData(100.0, 40.0, 0.0, 80.0, 80.0)]   // E >= Ez: fully positive -> 100, upper limit 80
        [InlineData(0.0, 60.0, 10.0, 100.0, 10.0)]   // E < -Ez: fully negative -> 0, lower limit 10
        public void FuzzyForwardActionRulesAndLimits(double sp, double mv, double low, double high, double expected)
        {
            TestApp.Run(() =>
            {
                ClsIO io = NewProfile();
                using (Form mdi = NewMdi())
                {
                    FrmFuzy frm;
                    ClsFuzzyControl fz = NewFuzzy(mdi, sp, mv, out frm);
                    // Value 1 selects Forward. The limits are set before Start, so the expected
                    // value includes the clamp, as in the second case where 100 is held at 80.
                    Ctl<ComboBox>(frm, "cmboAction").SelectedValue = 1;   // Forward
                    Ctl<NumericUpDown>(frm, "numUpDwnOPLow").Value = (decimal)low;
                    // The low limit is set before the high one; each case keeps low below high.
                    Ctl<NumericUpDown>(frm, "numUpDwnOPHi").Value = (decimal)high;
                    Ctl<Button>(frm, "buttonStart").PerformClick();
                    Assert.True(WaitFor(() => Near(fz.Inout[(int)ClsFuzzyControl.InputsIO.unff], expected)),
                        "O/P " + fz.Inout[(int)ClsFuzzyControl.InputsIO.unff]);
                    Ctl<Button>(frm, "buttonStop").PerformClick();
                    fz.Dispose();
                }
                io.StopAll();
            });
        }

        // ---------- MPPT controller ----------

        [Fact]
        public void MpptStepsTowardTheMaximumPowerPoint()
        {
            TestApp.Run(() =>
            {
                ClsIO io = NewProfile();
                using (Form mdi = NewMdi())
                {
                    FrmMPPT frm;
                    FuncGenrator vSrc, iSrc;
                    // Perturb & Observe from the start point (50 %, 50 W): 60 V x 5 A = 300 W.
                    ClsMPPTControl mp = NewMppt(mdi, "0", 60.0, 50.0, out frm, out vSrc, out iSrc);
                    Ctl<Button>(frm, "buttonStart").PerformClick();
                    // Power rose as the voltage rose: one step on in the same direction (action Reverse: O/P down).
                    Assert.True(WaitFor(() => Near(mp.Inout[(int)ClsMPPTControl.InputsIO.UN], 49.0)), "UN " + mp.Inout[(int)ClsMPPTControl.InputsIO.UN]);
                    Assert.True(Near(mp.Inout[(int)ClsMPPTControl.InputsIO.Ps_actual], 300.0));
                    // The voltage rose again but the power fell (70 V x 3 A = 210 W): step back.
                    vSrc.Inout[0] = 70.0;
                    iSrc.Inout[0] = 30.0;
                    Assert.True(WaitFor(() => Near(mp.Inout[(int)ClsMPPTControl.InputsIO.UN], 50.0)), "UN " + mp.Inout[(int)ClsMPPTControl.InputsIO.UN]);
                    // The load switch goes to DAC2.
                    Ctl<Button>(frm, "btnDCLoad").PerformClick();
                    List<DACPara> sent = new List<DACPara>();
                    // Each poll moves the drained entries into sent, since DrainDac empties the
                    // queue. Collecting them keeps earlier entries for the DAC1 check after Stop.
                    // 255 is the top of the 0..255 DAC range.
                    Assert.True(WaitFor(() => { sent.AddRange(DrainDac(io)); return sent.Any(p => p.DAC_Addr == 1 && p.DAC_Data == 255); }));
                    Ctl<Button>(frm, "buttonStop").PerformClick();
                    // (int)(50.0 * 255 / 100) = (int)127.5 = 127, the code for the 50 % output
                    // after the step back.
                    Assert.Contains(sent, p => p.DAC_Addr == 0 && p.DAC_Data == (int)(50.0 * 255 / 100));
                    mp.Dispose();
                }
                io.StopAll();
            });
        }

        [Theory]
        [InlineData("-1", 60.0, 50.0, 49.0)]   // Incremental Conductance, |dI/dV| < I/V: left of the MPP
        [InlineData("-1", 60.0, 10.0, 51.0)]   // Incremental Conductance, |dI/dV| > I/V: right of the MPP
        [InlineData("0", 40.0, 50.0, 51.0)]    // Perturb & Observe, power up while the voltage fell
        [InlineData("1", 60.0, 50.0, 100.0)]   // fixed output: the upper limit
        public void MpptSchemes(string scheme, double vs, double isrc, double expected)
        {
            TestApp.Run(() =>
            {
                ClsIO io = NewProfile();
                using (Form mdi = NewMdi())
                {
                    FrmMPPT frm;
                    FuncGenrator vSrc, iSrc;
                    ClsMPPTControl mp = NewMppt(mdi, scheme, vs, isrc, out frm, out vSrc, out iSrc);
                    Ctl<Button>(frm, "buttonStart").PerformClick();
                    // Every case starts from the same 50 % output with step 1, so the expected
                    // values are one step either side of 50 or the upper limit.
                    Assert.True(WaitFor(() => Near(mp.Inout[(int)ClsMPPTControl.InputsIO.UN], expected)), "UN " + mp.Inout[(int)ClsMPPTControl.InputsIO.UN]);
                    Ctl<Button>(frm, "buttonStop").PerformClick();
                    mp.Dispose();
                }
                io.StopAll();
            });
        }

        [Fact]
        public void MpptStartsBeforeAnySettings()
        {
            TestApp.Run(() =>
            {
                ClsIO io = NewProfile();
                using (Form mdi = NewMdi())
                {
                    // Made without NewMppt, so no inputs, DACs or limits are set before Start.
                    ClsMPPTControl mp = new ClsMPPTControl("MPPT", 20, mdi);
                    ClsProfileManager.List_PID_IO_Graphs.Add(mp);
                    FrmMPPT frm = mdi.MdiChildren.OfType<FrmMPPT>().Single();
                    int cycles = 0;
                    // A plain increment is enough here, since the wait only needs the count to
                    // pass 2.
                    mp.IOEvent += (s, e) => cycles++;
                    Ctl<Button>(frm, "buttonStart").PerformClick();
                    // The worker runs past the load switch (no DAC set) instead of dying on it,
                    // and queues nothing for the DACs that are not set.
                    Assert.True(WaitFor(() => cycles > 2));
                    // With no DAC chosen, nothing may reach the DAC queue.
                    Assert.Empty(DrainDac(io));
                    Ctl<Button>(frm, "buttonStop").PerformClick();
                    mp.Dispose();
                }
                io.StopAll();
            });
        }

        // ---------- Process.Xml ----------
    }
}
