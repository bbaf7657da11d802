/*
 * Tests the program's I/O board path: a DAC value looping back to an ADC channel, board settings
 * that survive a restart, a start-up whose serial port is missing, reply error codes, and a serial
 * board on a pseudo-terminal. Each UI test runs through Run, which wraps TestApp.Run and also
 * deletes Process.Xml at the backslash-joined path before and after the body. WaitFor polls a
 * condition while pumping the message loop. The serial board test needs a preloaded shim. Without
 * it, the test builds the shim with gcc and runs itself again under dotnet vstest through the
 * static Run that starts a process.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommInterface;
using IO_Plugin;
using Pid_IO_Parameters;
using PID_ControllerAPP;
using STS_Modbus;
using UsbLibrary;
using USBIO;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class UsbBoardTests
    {
        /// <summary>TestApp.Run, with no Process.Xml before or after where FrmMain keeps it when MONO_IOMAP is not in force.</summary>
        static void Run(Action body)
        {
            TestApp.Run(() =>
            {
                // The path is joined with a backslash, the same spelling the program uses, and it
                // is deleted in finally so that a failed body leaves no saved file.
                string saved = Application.StartupPath + "\\Process.Xml";
                File.Delete(saved);
                try { body(); }
                finally { File.Delete(saved); }
            });
        }

        /// <summary>
        /// Checks the condition every 5 ms while running DoEvents; the final check means a
        /// condition met right at the deadline still counts.
        /// </summary>
        static bool WaitFor(Func<bool> done, double seconds)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            return done();
        }

        [Fact]
        public void QueuedDacValueComesBackOnItsAdcChannel()
        {
            Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    // The test expects the first block of a fresh FrmMain to be the ClsIO board.
                    ClsIO io = (ClsIO)ClsProfileManager.List_PID_IO_Graphs[0];
                    int events = 0;
                    io.IOEvent += (s, e) => events++;
                    io.EnqueDAC(new DACPara(2, 50));
                    // Traces the 8-bit round trip: 50 * 255 / 100 = 127.5, truncated to 127, then
                    // 127 * 100 / 255 ≈ 49.804, the exact double the channel must hold.
                    double expected = (int)(50 * 255 / 100.0) * 100.0 / 255.0;
                    Assert.True(WaitFor(() => (double)io.Inout[2] == expected && events > 0, 8),
                        "ADC channel 2 reads " + io.Inout[2]);
                    // Channel 0 was not written, so it must still read 0.
                    Assert.Equal(0d, (double)io.Inout[0]);
                    main.Close();
                }
            });
        }

        [Fact]
        public void SettingsDialogActiveBoardsSetTheChannelCountAfterRestart()
        {
            Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    using (FrmI2cConfig dlg = new FrmI2cConfig())
                    {
                        dlg.Show();
                        // Find is not recursive here; the checkbox is picked from tblBoards'
                        // direct children by its text.
                        CheckBox board2 = dlg.Controls.Find("tblBoards", false)[0].Controls.OfType<CheckBox>().First(c => c.Text == "I2C board 2");
                        board2.Checked = true;
                        dlg.AcceptButton.PerformClick();
                        Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    }
                    main.Close();
                }
                using (FrmMain main = new FrmMain())
                {
                    ClsIO io = (ClsIO)ClsProfileManager.List_PID_IO_Graphs[0];
                    // Index 1 is the second board; with it active the restarted IO block must
                    // report 8 channels.
                    Assert.True(io.LstICs[1].Active);
                    Assert.Equal(8, io.NoChannels);
                    main.Close();
                }
            });
        }

        [Fact]
        public void SerialModeWithItsPortMissingStartsWithoutTheBoard()
        {
            Run(() =>
            {
                // The saved port setting names a path in the temp folder that does not exist, so
                // opening it must fail.
                string cnf = Application.StartupPath + @"\PortCnf.Xml";
                using (StreamWriter sw = new StreamWriter(cnf))
                    new XmlSerializer(typeof(CommInterface.PortSetting)).Serialize(sw, new CommInterface.PortSetting { PortDia = Path.Combine(Path.GetTempPath(), "no-such-port") });
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).isUsbSerialDevice = true;
                    main.Close();
                }
                // The program's "Unable to open com port" box is answered with OK.
                System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer { Interval = 50 };
                ok.Tick += (s, e) =>
                {
                    // The list is copied because closing a form changes Application.OpenForms; any
                    // form whose type name is MessageBoxForm is closed.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm")
                            f.Close();
                };
                ok.Start();
                try
                {
                    using (FrmMain main = new FrmMain())
                    {
                        main.Show();
                        Application.DoEvents();
                        Assert.True(main.Visible);
                        // The form must be shown with the port still closed.
                        Assert.False(ClsIOProcess.oclsCommunication.SpDia.IsOpen);
                        main.Close();
                    }
                }
                finally
                {
                    ok.Dispose();
                    File.Delete(cnf);
                }
            });
        }

        [Theory]
        [InlineData(0x91, 0x05, "I2C Timeout error")]
        [InlineData(0x91, 0x02, "ADC Error in number of channels")]
        [InlineData(0x92, 0x03, "DAC error in number of bytes to write (> 50)")]
        [InlineData(0x92, 0x05, "Error - DAC ")]
        [InlineData(0xB2, 0x01, "Invalid response received from device")]
        [InlineData(0x91, 0x00, "")]
        public void ErrorCodesOfRepliesAreReported(byte command, byte status, string message)
        {
            // A board list with one I2c entry is enough for decoding; the 65-byte reply carries
            // the command at index 1 and the status at index 2, and status 0 must give an empty
            // message.
            USBSERIAL usb = new USBSERIAL(new List<I2c> { new I2c(true, 0x20) });
            byte[] reply = new byte[65];
            reply[1] = command;
            reply[2] = status;
            usb.ErroPromts(reply);
            Assert.Equal(message, usb.a);
        }

        /// <summary>
        /// Mono's SerialPort opens a pseudo-terminal only with stubs/PtyShim preloaded: without it, this
        /// test builds the shim and runs itself again in a test host that has it.
        /// </summary>
        [Fact]
        public void SerialBoardDeliversAnAdcReport()
        {
            // On Linux, /proc/self/maps lists the libraries loaded into this process, so it shows
            // whether the shim was preloaded.
            if (!File.ReadAllText("/proc/self/maps").Contains("ptyshim.so"))
            {
                string testDll = new Uri(typeof(UsbBoardTests).Assembly.CodeBase).LocalPath;
                string root = Path.GetDirectoryName(testDll);
                // Walks up from the test assembly's folder until it reaches the folder that holds
                // the shim source.
                while (!File.Exists(Path.Combine(root, "stubs/PtyShim/ptyshim.c")))
                    root = Path.GetDirectoryName(root);
                string shim = Path.Combine(Path.GetDirectoryName(testDll), "ptyshim.so");
                // gcc must print nothing; any output or warning fails the test.
                Assert.Equal("", Run("gcc", $"-shared -fPIC -o \"{shim}\" \"{root}/stubs/PtyShim/ptyshim.c\" -ldl", null, 30, out int gccExit));
                // Reruns only this test in a child test host that has LD_PRELOAD set to the built
                // shim, waiting at most 90 s.
                string output = Run("dotnet", $"vstest \"{testDll}\" --TestCaseFilter:FullyQualifiedName={typeof(UsbBoardTests).FullName}.{nameof(SerialBoardDeliversAnAdcReport)}", shim, 90, out int exit);
                // The child counts only if it exits with 0 and reports exactly one passed test.
                Assert.True(exit == 0 && output.Contains("Passed:     1"), output);
                return;
            }

            string dir = Path.Combine(Path.GetTempPath(), "usbboard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string port = Path.Combine(dir, "COM7");
            string cnf = Application.StartupPath + @"\PortCnf.Xml";
            // socat links a raw pseudo-terminal without echo at the port path and relays it to its
            // own stdin and stdout, which SerialBoard uses as the board's two directions.
            Process socat = Process.Start(new ProcessStartInfo("socat", $"PTY,link={port},raw,echo=0 STDIO")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            BlockingCollection<byte[]> reports = new BlockingCollection<byte[]>();
            // Each report is copied into a blocking collection, so the test thread can wait for
            // data raised from another thread.
            EventHandler onData = (s, e) => reports.Add(((PortDataEventArgs)e).data.ToArray());
            try
            {
                Assert.True(WaitFor(() => File.Exists(port), 5), "socat made no pty");
                SerialBoard board = new SerialBoard(socat.StandardInput.BaseStream);
                new Thread(() => board.Run(socat.StandardOutput.BaseStream)) { IsBackground = true }.Start();
                using (StreamWriter sw = new StreamWriter(cnf))
                    new XmlSerializer(typeof(CommInterface.PortSetting)).Serialize(sw, new CommInterface.PortSetting { PortDia = port });

                ClsIOProcess.OnStationData += onData;
                ClsIOProcess.init();
                // The half-second pause gives the port time to open before the first write.
                Thread.Sleep(500);
                USBSERIAL usb = new USBSERIAL(new List<I2c> { new I2c(true, 0x20) });
                // The byte written at offset 15 of the DAC buffer is the value expected back at
                // offset 4 of the ADC report.
                usb.BufferDACWrite[14 + 1] = 200;
                ClsIOProcess.SendOP(usb.BufferDACWrite);
                ClsIOProcess.SendOP(usb.BufferADCRead);
                byte[] report;
                // Replies whose byte 1 is not 0x91 are skipped; each take waits up to 5 s.
                do
                    Assert.True(reports.TryTake(out report, 5000), "no ADC report came");
                while (report[1] != 0x91);
                Assert.Equal(0, report[2]);
                Assert.Equal(200, report[3 + 1]);
            }
            finally
            {
                // Cleanup unsubscribes first, closes the communication only if it was created,
                // then stops socat and removes the config file and temp folder.
                ClsIOProcess.OnStationData -= onData;
                if (ClsIOProcess.oclsCommunication != null)
                    ClsIOProcess.Close();
                socat.Kill();
                socat.WaitForExit();
                File.Delete(cnf);
                Directory.Delete(dir, true);
            }
        }

        static string Run(string file, string args, string preload, int seconds, out int exit)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            if (preload != null)
                psi.EnvironmentVariables["LD_PRELOAD"] = preload;
            using (Process p = Process.Start(psi))
            {
                // Both pipes are read asynchronously before waiting, so a child that fills one
                // pipe cannot block forever.
                var output = p.StandardOutput.ReadToEndAsync();
                var err = p.StandardError.ReadToEndAsync();
                // On timeout the child is killed, exit is set to -1 and "timed out" is returned;
                // otherwise stdout followed by stderr is returned.
                if (!p.WaitForExit(seconds * 1000))
                {
                    p.Kill();
                    exit = -1;
                    return "timed out";
                }
                exit = p.ExitCode;
                return output.Result + err.Result;
            }
        }
    }
}
