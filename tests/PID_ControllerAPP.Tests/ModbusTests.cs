/*
 * Covers the Modbus meter block: setting up its serial port through the settings dialog, starting
 * it on a port that cannot be opened, reading back its status and values, and disposing it.
 * WaitFor pumps messages for at most five seconds and does not report whether the condition held,
 * so each wait is followed by its own assertion. The last test checks ClassAutoRanging on its own,
 * which rewrites a value string and picks a unit for each register type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IO_Plugin;
using Modbus_Lib;
using Modbus_STS;
using Pid_IO_Parameters;
using PID_ControllerAPP;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class ModbusTests
    {
        static T Ctl<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void MeterIsSetUpAndStartedAndARefusedLibraryEndsInTheProgramsErrorHandling()
        {
            // the program reads and writes StartupPath + "\\Process.Xml", a name TestApp does not clear
            string processXml = Application.StartupPath + "\\Process.Xml";
            TestApp.Run(() =>
            {
                // The file is removed at the start and again at the end, so the test neither reads
                // a file left from before nor leaves one behind.
                File.Delete(processXml);
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    Application.DoEvents();
                    var blocks = ClsProfileManager.List_PID_IO_Graphs;
                    // The main window puts the serial block at index 1.
                    ClsModSerial com = (ClsModSerial)blocks[1];
                    // as the toolbar's "Modbus" does
                    Modbus_Control meter = new Modbus_Control("Meter", 99, main);
                    blocks.Add(meter);
                    FrmEMT emt = main.MdiChildren.OfType<FrmEMT>().Single();
                    Application.DoEvents();

                    Ctl<NumericUpDown>(emt, "nudPort").Value = 250;
                    Ctl<NumericUpDown>(emt, "nudAddress").Value = 7;
                    Ctl<Button>(emt, "btnPortSettings").PerformClick();
                    FrmSerialPortCnf cnf = Application.OpenForms.OfType<FrmSerialPortCnf>().Single();
                    // The dialog must open with the meter's port and address already filled in.
                    Assert.Equal(new[] { 250m, 7m }, new[] { Ctl<NumericUpDown>(cnf, "nudPort").Value, Ctl<NumericUpDown>(cnf, "nudAddress").Value });
                    Ctl<ComboBox>(cnf, "cmbBaud").SelectedItem = 19200;
                    Ctl<Button>(cnf, "btnOK").PerformClick();       // EngageDevice returns
                    // OK stores the chosen baud in the serial block's port list, under COM
                    // followed by the port number, here COM250.
                    Assert.Equal(19200, com.oPortList.Single(p => p.Port == "COM250").BaudRate);

                    Ctl<Button>(emt, "btnStart").PerformClick();    // engages the saved device again
                    Assert.False(meter.isStop);
                    Label status = Ctl<Label>(emt, "lblStatus");
                    // The status label is expected to start with the port and address once the
                    // failed read has been reported.
                    WaitFor(() => status.Text.StartsWith("COM250, address 7:"));
                    com.StopAll();
                    Thread.Sleep(300);

                    // no master could be created: the read failed, was shown, and the values stay doubles
                    Assert.StartsWith("COM250, address 7:", status.Text);
                    Assert.Equal(0.0, (double)meter.Inout[(int)Modbus_Control.InputsIO.Frq]);

                    Ctl<Button>(emt, "btnStop").PerformClick();
                    Assert.True(meter.isStop);

                    // a second meter on a port without settings opens them with its own port and address
                    blocks.Add(new Modbus_Control("Meter2", 98, main));
                    // The second meter's window is the FrmEMT that is not the first meter's.
                    FrmEMT emt2 = main.MdiChildren.OfType<FrmEMT>().Single(f => f != emt);
                    Application.DoEvents();
                    Ctl<NumericUpDown>(emt2, "nudPort").Value = 251;
                    Ctl<NumericUpDown>(emt2, "nudAddress").Value = 9;
                    // Port 251 has no saved settings, so Start must open the settings dialog with
                    // this meter's port 251 and address 9.
                    Ctl<Button>(emt2, "btnStart").PerformClick();
                    cnf = Application.OpenForms.OfType<FrmSerialPortCnf>().Single();
                    Assert.Equal(new[] { 251m, 9m }, new[] { Ctl<NumericUpDown>(cnf, "nudPort").Value, Ctl<NumericUpDown>(cnf, "nudAddress").Value });
                    cnf.Close();
                    main.Close();
                }
                File.Delete(processXml);
            });
        }

        [Fact]
        public void MeterValuesStartAsDoublesAndDisposeLeavesTheComBlock()
        {
            TestApp.Run(() =>
            {
                using (Form mdi = new Form { IsMdiContainer = true })
                {
                    ClsModSerial com = new ClsModSerial(2);
                    ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters> { new ClsIO(1), com };
                    Modbus_Control meter = new Modbus_Control("Meter", 3, mdi);
                    ClsProfileManager.List_PID_IO_Graphs.Add(meter);
                    // IOEvent is read through its private backing field, which holds the
                    // subscribed delegate for a field-like event. listens therefore tells whether
                    // any handler on it targets this meter.
                    FieldInfo ev = typeof(ClsModSerial).GetField("IOEvent", BindingFlags.NonPublic | BindingFlags.Instance);
                    Func<bool> listens = () => ev.GetValue(com) is Delegate d && d.GetInvocationList().Any(h => h.Target == meter);

                    // a PID reads its source with (double)
                    Assert.All(meter.Inout, v => Assert.IsType<double>(v));
                    // The parameterless constructor must produce doubles as well.
                    Assert.All(new Modbus_Control().Inout, v => Assert.IsType<double>(v));
                    Assert.True(listens());

                    // Dispose must unsubscribe the meter from the serial block's event and remove
                    // it from the shared list.
                    meter.Dispose();
                    Assert.False(listens());
                    Assert.DoesNotContain(meter, ClsProfileManager.List_PID_IO_Graphs);
                }
            });
        }

        /// <summary>
        /// Worked cases: 50000 on a power register becomes " 50.00" in KW / KVAR / KVA, 0.5 on a
        /// current register becomes " 500.0" mA, and 1500 is shown as " 1500" A. The energy case
        /// keeps its text and has no unit, yet still reports a range. The Null register and 2e7 on
        /// a voltage register are left unranged with their text unchanged.
        /// </summary>
        [Theory]
        [InlineData(50000.0, RegisterType.Power, true, " 50.00", "KW / KVAR / KVA")]
        [InlineData(-5.0, RegisterType.Voltage, true, "-5.000", "V")]
        [InlineData(0.5, RegisterType.Current, true, " 500.0", "mA")]
        [InlineData(1500.0, RegisterType.Current, true, " 1500", "A")]
        [InlineData(12.5, RegisterType.Null, false, "12.5", "")]
        [InlineData(1234.5, RegisterType.Energy, true, "1234.5", "")]
        [InlineData(2e7, RegisterType.Voltage, false, "20000000", "")]
        public void AutoRangingPicksTheDisplayRangeAndUnit(double value, RegisterType type, bool ranged, string shown, string unit)
        {
            // Each case calls SetClassAutoRanging first, so it does not depend on another test
            // having done so.
            ClassAutoRanging.SetClassAutoRanging();
            string v = value.ToString(), u = "";
            // GetRange rewrites v and u through ref and returns whether it applied a range.
            Assert.Equal(ranged, ClassAutoRanging.GetRange(ref v, ref u, type));
            Assert.Equal(shown, v);
            Assert.Equal(unit, u);
        }
    }
}
