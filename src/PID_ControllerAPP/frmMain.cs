/*
 * Runs the main MDI window of the workbench around the shared list
 * ClsProfileManager.List_PID_IO_Graphs. The constructor restores that list from Process.Xml and
 * makes sure entry 0 is a ClsIO device object and, for a one-entry list, adds a "COM"
 * ClsModSerial; toolbar buttons then append tool objects that UpdateToolStip turns into buttons.
 * ClsIO's StartAdcDac event drives tIO_StartAdcDac and StartStop, which run a polling thread plus
 * a HID read worker. Every device reply, from HID events, the worker or serial station data, ends
 * in USBPort_OnDataRecieved on the UI thread, which scales bytes into entry 0's Inout array.
 * Closing writes the list back to Process.Xml.
 */
#region using statement.
using Modbus_Lib;
using PID_Controller;
using static PID_Controller.ClsPidCnf;
using UsbLibrary;
using XYGraph;
using Pid_IO_Parameters;
using USB;
using PolarGraph;
using CommInterface;
using USBIO;
using IO_Plugin;
using MPPTController;
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using DPM;
#endregion using statement

#region namespace

namespace PID_ControllerAPP
{
	#region frmMain Constructor

	[Serializable]
    public partial class FrmMain : Form
    {
        #region Variables Declaration...
        private const int WM_HOTKEY = 0x312;
        /// <summary>
        /// Runs once a second and rebuilds the tool buttons whenever the shared list's count has
        /// changed since the last tick.
        /// </summary>
        private Timer tmrMenuUpdater;
        /// <summary>
        /// Created in FrmMain_Load; holds the command buffers (BufferADCRead, BufferDACWrite) that
        /// are sent over whichever transport bUsbSerial selects.
        /// </summary>
        USBSERIAL usb;

        /// <summary>
        /// The ClsIO kept at entry 0 of the shared list; its HiIOMode chooses repeat streaming or
        /// the polling loop, and its LstICs sets the channel count.
        /// </summary>
        ClsIO pClsIO;

        public delegate void DeviceIOevent(object sender, DataRecievedEventArgs args);

        public event DeviceIOevent OnReciveEvent;

        /// <summary>
        /// Bound to AccessFormMarshal in the constructor.
        /// </summary>
        _simpleDelegate simpleDelegate;
        public delegate void _simpleDelegate(byte[] data);

        /// <summary>
        /// Used by AccessFormMarshal to call AccessForm on the UI thread with one byte array.
        /// </summary>
        private delegate void AccessFormMarshalDelegate(byte[] textToAdd);

        /// <summary>
        /// Serial transport, created in FrmMain_Load only when bUsbSerial is set; otherwise it
        /// stays null, which tIO_StartAdcDac reads as no serial transport.
        /// </summary>
        IO_plugin_USBSerial userial;

        /// <summary>
        /// Last list count seen by tmrMenuUpdater_Tick; starting at 0 makes the first tick with a
        /// non-empty list rebuild the buttons.
        /// </summary>
        int cntrlCount = 0;

        /// <summary>
        /// Polling thread; StartStop creates a new one on every start.
        /// </summary>
        System.Threading.Thread IO;
        int data;
        public int NoOfADC = 1;
        public int SelectedDAC = 0;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Public so FormPoloarGraph can be handed the same port; the designer sets its vendor and
        /// product ids and wires its four events to the handlers below.
        /// </summary>
        public UsbHidPort USBPort;
        private ToolStrip toolStripPidControls;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripBtnFG;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem startToolStripMenuItem;
        private Timer timerReader;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton8;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton10;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;

        private ToolStripButton toolButtonConState;
        private ToolStripLabel toolStriplblMsg;
        private ToolStripLabel toolStripLabelData;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private ToolStripButton toolStripBtnFileIO;
        private ToolStripButton toolStripButtonFuzzy;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblStatus;
        private ToolStripButton toolStripButtonDataLogger;
        private ToolStripButton toolStripBtnET;
        private ToolStripButton toolStripBtnHelp;
        private ToolStripButton toolStripButtonDpm;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripBtnMPPT;

        /// <summary>
        /// Cleared by IoEvent after each ADC read request and set again by USBPort_OnDataRecieved
        /// after each reply, so it is written from two threads.
        /// </summary>
        private volatile bool IOReady = true;
        /// <summary>
        /// Picks the serial plugin (true) or the HID port (false) for every send; copied from ClsIO
        /// in the constructor and read by the worker loop on another thread.
        /// </summary>
        private volatile bool bUsbSerial = true;

        /// <summary>
        /// True while repeat streaming is off, so a second start or stop request in a row sends
        /// nothing.
        /// </summary>
        bool isReadModeStop = true;

        #endregion Variables Declaration...

        /// <summary>
        /// Order matters: the list is restored, checked and completed before pClsIO is used to
        /// count channels and load the profile. The ClsIO timer tEvents is switched off at the end
        /// and only switched on in FrmMain_Load, after usb and userial exist.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // Stays visible until an arrival or reply handler replaces it.
            this.toolStriplblMsg.Text = "Searching for USB IO Device......";

            simpleDelegate = new _simpleDelegate(AccessFormMarshal);
            // Starts from an empty list; ReeadControlObj replaces it only if Process.Xml
            // deserializes, so any read failure leaves it empty.
            ClsProfileManager.List_PID_IO_Graphs = new List<ClsPidIOParameters>();
            // Not a designer control, so it is created and wired here.
            tmrMenuUpdater = new Timer();
            tmrMenuUpdater.Interval = 1000;
            tmrMenuUpdater.Tick += new EventHandler(tmrMenuUpdater_Tick);
            tmrMenuUpdater.Enabled = true;

            // Fills the shared list from Process.Xml when that file exists and parses.
            ReeadControlObj();

            //For switch between serial and hid
            if (ClsProfileManager.List_PID_IO_Graphs.Count != 0 && ClsProfileManager.List_PID_IO_Graphs[0].GetType() != typeof(ClsIO))
            {
                // A restored list whose first entry is not a ClsIO is dropped together with both
                // saved files, so the steps below rebuild it with a fresh ClsIO at index 0.
                ClsProfileManager.List_PID_IO_Graphs.Clear();

                if (File.Exists(Application.StartupPath + "\\Process.Xml"))
                    File.Delete(Application.StartupPath + "\\Process.Xml");
                if (File.Exists(Application.StartupPath + "\\XYGraph.setting"))
                    File.Delete(Application.StartupPath + "\\XYGraph.setting");
            }

            // On an empty list the new ClsIO gets key Count + 1, which is 1.
            if (ClsProfileManager.List_PID_IO_Graphs.Count == 0)
            {
                pClsIO = new ClsIO(ClsProfileManager.List_PID_IO_Graphs.Count + 1);
                pClsIO.PID_IO_Name = "IO";
                pClsIO.StartAdcDac += new ClsIO.ADCevent(tIO_StartAdcDac);
                ClsProfileManager.List_PID_IO_Graphs.Add(pClsIO);
            }
            else
            {
                // A restored ClsIO keeps its saved settings but needs its name and event handler
                // set again, since handlers are not part of the saved data.
                pClsIO = (ClsIO)ClsProfileManager.List_PID_IO_Graphs[0];
                pClsIO.PID_IO_Name = "IO";
                pClsIO.StartAdcDac += new ClsIO.ADCevent(tIO_StartAdcDac);
            }

            // A count of exactly 1 means only the IO entry exists, so the COM entry is added as
            // entry 1; with keys {1} in use, GenrateKey tries 1 + 1 = 2 and returns 2.
            if (ClsProfileManager.List_PID_IO_Graphs.Count == 1)
            {
                ClsModSerial Modbussrctrl = new ClsModSerial(GenrateKey());
                Modbussrctrl.PID_IO_Name = "COM";
                ClsProfileManager.List_PID_IO_Graphs.Add(Modbussrctrl);
            }

            // Both branches above already subscribed the handler; removing it and adding it again
            // leaves one subscription on entry 0.
            if (ClsProfileManager.List_PID_IO_Graphs.Count != 0)
            {
                ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).StartAdcDac -= new ClsIO.ADCevent(tIO_StartAdcDac);
                ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).StartAdcDac += new ClsIO.ADCevent(tIO_StartAdcDac);
            }

            // Each active I2c entry gives four channels, so two active ICs give NoChannels = 8;
            // case 145 of USBPort_OnDataRecieved uses this as its bound.
            pClsIO.NoChannels = pClsIO.LstICs.FindAll(p => p.Active == true).Count * 4;

            ClsProfileManager.LoadSetProfile();

            ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).tEvents.Enabled = false;

            // The transport is fixed here for the life of the process; the ClsIO settings path
            // asks for a restart when its settings change.
            bUsbSerial = ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).isUsbSerialDevice;
        }

        /// <summary>
        /// Serial transport's data event, subscribed in FrmMain_Load only for the serial case; it
        /// takes the byte list from PortDataEventArgs and posts it to the UI thread with
        /// BeginInvoke, so the caller is not blocked.
        /// </summary>
        private void ClsIOProcess_OnStationData(object sender, EventArgs e)
        {
            List<byte> data = ((PortDataEventArgs)e).data;
            this.BeginInvoke((EventHandler)(delegate
            {
                AccessForm(data.ToArray());
            }));
        }

        /// <summary>
        /// Wraps the bytes in DataRecievedEventArgs and passes them, with a null sender, to the
        /// same handler the HID port uses.
        /// </summary>
        private void AccessForm(byte[] data)
        {
            byte[] textToDisplay = data;
            DataRecievedEventArgs e1 = new DataRecievedEventArgs(textToDisplay.ToArray());
            USBPort_OnDataRecieved(null, e1);
        }

        /// <summary>
        /// Synchronous version of the hop to the UI thread; the caller waits until AccessForm has
        /// run, and any exception from Invoke is dropped.
        /// </summary>
        private void AccessFormMarshal(byte[] textToDisplay)
        {
            AccessFormMarshalDelegate DelegateFunction = new AccessFormMarshalDelegate(AccessForm);
            object[] parameters = new object[] { textToDisplay };
            try
            {
                this.Invoke(DelegateFunction, parameters);
            }
            catch (System.Exception ex) { }
        }


        /// <summary>
        /// The context menu caption acts as the state: "Start" means stopped, so the toggle runs
        /// only when the request differs, and repeating the same request does nothing.
        /// </summary>
        public void RemoteStart(bool doStart)
        {
            if (doStart && this.contextMenuStrip1.Items[0].Text == "Start")
                startToolStripMenuItem_Click(null, null);
            else if (!doStart && this.contextMenuStrip1.Items[0].Text != "Start")
                startToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Shared stop flag for the polling thread and the read worker; true means stopped, and
        /// StartStop checks it so a running loop is not started twice.
        /// </summary>
        private bool IsStop = true;

        /// <summary>
        /// Handler for ClsIO's StartAdcDac event. In repeat mode a start sends the read request and
        /// the repeat command and then launches the thread and worker, while a stop sends only the
        /// stop-repeat command; in polled mode both directions go straight to StartStop.
        /// </summary>
        void tIO_StartAdcDac(bool ReadMode, bool startStop)
        {
            // The caller's ReadMode is replaced by the current HiIOMode, so the device setting
            // decides the branch.
            ReadMode = pClsIO.HiIOMode;
            // With neither a HID device nor a serial plugin there is nothing to send to.
            if (this.USBPort.SpecifiedDevice == null && userial == null)
                return;
            if (ReadMode)
            {
                if (startStop)
                {
                    if (!isReadModeStop)
                    {
                        return;
                    }
                    isReadModeStop = false;
                    // Byte 5 of the read request is set to 1 for streaming and put back to
                    // usb.NoOfChannels on stop.
                    usb.BufferADCRead[5] = 1;
                    if (bUsbSerial)
                        userial.SendData(usb.BufferADCRead);
                    else
                        this.USBPort.SpecifiedDevice.SendData(usb.BufferADCRead);
                    // Keeps at least about a millisecond between the two commands.
                    Delay(1);
                    if (bUsbSerial)
                        userial.SendData(pClsIO.Repeat_cmd());
                    else
                        this.USBPort.SpecifiedDevice.SendData(pClsIO.Repeat_cmd());
                    // Forces the flag so that StartStop(true) passes its guard and starts the
                    // thread and reader even if the flag was left false.
                    IsStop = true;
                    StartStop(startStop);
                }
                else
                {
                    // Restored before the stop guard, so the buffer is reset even when streaming
                    // was already off.
                    usb.BufferADCRead[5] = (byte)usb.NoOfChannels;
                    if (isReadModeStop)
                        return;
                    isReadModeStop = true;
                    if (bUsbSerial)
                        userial.SendData(pClsIO.Stop_Repeat_cmd());
                    else
                        USBPort.SpecifiedDevice.SendData(pClsIO.Stop_Repeat_cmd());
                }
            }
            else
            {
                // Polled mode: the IoEvent loop does all sending, so only the thread is started or
                // stopped.
                StartStop(startStop);
            }
        }

        /// <summary>
        /// Start makes and runs a new IO thread unless one is marked running; stop sets IsStop,
        /// which the loop and the worker poll, then waits for the thread only if its state is
        /// exactly Running. A thread inside Sleep reports WaitSleepJoin, is not joined, and ends on
        /// its own at its next IsStop check. Exceptions are dropped.
        /// </summary>
        public void StartStop(bool state)
        {
            GC.RemoveMemoryPressure(1000);
            try
            {
                if (state)
                {
                    if (!IsStop)
                        return;

                    // A Thread object cannot be started twice, so each start needs a new one.
                    IO = new System.Threading.Thread(IoEvent);
                    IsStop = false;
                    IO.Start();
                }
                else
                {
                    if (IsStop)
                        return;
                    IsStop = true;
                    if (IO.ThreadState == System.Threading.ThreadState.Running)
                    {
                        IO.Join();
                    }
                    // This timer's Tick restarts the application, so it is turned off along with
                    // the loop.
                    timerReader.Enabled = false;
                }
            }
            catch (System.Exception ex) { }
        }

        /// <summary>
        /// Body of the IO thread. It first starts a BackgroundWorker for HID reads, then, while not
        /// stopped and in polled mode, each pass sends at most one queued DIO operation, at most
        /// one DAC write and one ADC read request. In HiIOMode the loop does no work and the device
        /// streams on its own.
        /// </summary>
        private void IoEvent()
        {
            BackgroundWorker backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += new DoWorkEventHandler(Readwrkr_DoWork);
            backgroundWorker1.RunWorkerAsync();
            while (!IsStop)
            {
                if (!pClsIO.HiIOMode)
                {
                    // Delay(1) plus Sleep(1) make each pass last at least about 2 ms. The list is
                    // shared with the UI thread, so it is checked again after each pause and an
                    // empty list ends the loop.
                    Delay(1);

                    if (ClsProfileManager.List_PID_IO_Graphs.Count == 0)
                    {
                        IsStop = true;
                        return;
                    }
                    System.Threading.Thread.Sleep(1);
                    if (ClsProfileManager.List_PID_IO_Graphs.Count == 0)
                    {
                        IsStop = true;
                        return;
                    }
                    // Each queue is trimmed by one extra item per pass once it holds more than 20;
                    // with 23 DIO items queued, one is dropped, one is sent and 21 remain.
                    if (((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DIOcount() > 20)
                        ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DeQueDIO(true);
                    DIOPara DIOdata;
                    if (((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DIOcount() > 0)
                    {
                        DIOdata = ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DeQueDIO(true);
                        this.usb.DIO_Operation(DIOdata);
                    }
                    if (((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DACcount() > 20)
                        ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DeQueDAC();
                    DACPara dacpara;
                    if (((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DACcount() > 0)
                    {
                        dacpara = ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).DeQueDAC(true);
                        if (dacpara != null)
                        {
                            // Only values 0..255 are stored, at offset 14 + DAC_Addr; DAC_Addr 2
                            // with DAC_Data 128 sets byte 16 to 128. A negative address stops the
                            // send.
                            if ((dacpara.DAC_Data >= 0) && (dacpara.DAC_Data <= 255))
                                this.usb.BufferDACWrite[14 + dacpara.DAC_Addr] = Convert.ToByte(dacpara.DAC_Data);
                            if (dacpara.DAC_Addr > -1)
                            {
                                if (bUsbSerial)
                                    this.userial.SendData(this.usb.BufferDACWrite);
                                else
                                    this.USBPort.SpecifiedDevice.SendData(this.usb.BufferDACWrite);
                            }
                        }
                    }
                    if (ClsProfileManager.List_PID_IO_Graphs.Count == 0)
                    {
                        IsStop = true;
                        return;
                    }
                    // Sent on every polled pass; IOReady stays false until a reply comes back.
                    if (bUsbSerial)
                        userial.SendData(usb.BufferADCRead);
                    else
                        this.USBPort.SpecifiedDevice.SendData(usb.BufferADCRead);
                    IOReady = false;                   
                }
            }
        }

        /// <summary>
        /// Reads only on the HID transport; on serial the condition is false at once, since serial
        /// data arrive through ClsIOProcess.OnStationData.
        /// </summary>
        private void Readwrkr_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!IsStop && !bUsbSerial)
                ReadDevice();
        }

        /// <summary>
        /// Reads one input report of InputReportLength bytes from the HID device's file handle and
        /// hands it to the reply handler. It is called from the worker loop and once on device
        /// arrival; any exception, such as no device, is dropped and no handler call is made.
        /// </summary>
        public void ReadDevice()
        {
            try
            {
                byte[] readBuffer = new byte[this.USBPort.SpecifiedDevice.InputReportLength];
                ((HIDDevice)this.USBPort.SpecifiedDevice).m_oFile.Read(readBuffer, 0, ((HIDDevice)this.USBPort.SpecifiedDevice).InputReportLength);
                USBPort_OnDataRecieved(this, new DataRecievedEventArgs(readBuffer));
            }
            catch (System.Exception ex) { }
        }

        /// <summary>
        /// Comparing counts lets changes made to the list outside this form's click handlers show
        /// up within about a second.
        /// </summary>
        void tmrMenuUpdater_Tick(object sender, EventArgs e)
        {
            if (ClsProfileManager.List_PID_IO_Graphs.Count != cntrlCount)
            {
                UpdateToolStip();

                cntrlCount = Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs.Count;
            }
        }

        /// <summary>
        /// Runs after the constructor has built the list: it registers the form with the profile
        /// manager, creates the one-slot semaphore and the transports, and only then switches on
        /// the ClsIO timer that the constructor left off.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            ClsProfileManager.SetProfile(this);
            this.MdiChildActivate += new EventHandler(FrmMain_MdiChildActivate);
            // Initial and maximum count 1, so one holder at a time.
            ClsProfileManager.semaphor = new System.Threading.Semaphore(1, 1);
            // Gets the same LstICs instance as ClsIO, so channel settings made there are seen by
            // the transport.
            usb = new USBSERIAL(USBPort, pClsIO.LstICs);
            if (bUsbSerial)
            {
                ClsIOProcess.OnStationData += new EventHandler(ClsIOProcess_OnStationData);
                userial = new IO_plugin_USBSerial(pClsIO.LstICs);
            }
            ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).tEvents.Enabled = true;
        }

        void FrmMain_MdiChildActivate(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Both GenrateKey calls run before the new object is added, so they see the same list and
        /// the suggested name's number matches the key.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            FrmInputBox obj = new FrmInputBox("Pid Controller" + GenrateKey().ToString());
            obj.ShowDialog();
            ClsPID pid = new ClsPID(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(pid);
            UpdateToolStip();
        }

        /// <summary>
        /// Rebuilds both button sets from scratch: one drop-down and one ControlButton per entry,
        /// skipping "COM". Each is tagged with PID_IO_Key, which the click handlers use to find the
        /// entry again. The IO entry is labelled "USB IO setting" whatever its name.
        /// </summary>
        private void UpdateToolStip()
        {
            toolStripPidControls.Items.Clear();
            flowLayoutPanel1.Controls.Clear();

            foreach (ClsPidIOParameters pid in ClsProfileManager.List_PID_IO_Graphs)
            {
                if (pid.PID_IO_Name == "COM")
                    continue;
                ToolStripDropDownButton toolStripDropDownButton1;
                if (pid.PID_IO_Name == "IO")
                    toolStripDropDownButton1 = new ToolStripDropDownButton("USB IO setting");
                else
                    toolStripDropDownButton1 = new ToolStripDropDownButton(pid.PID_IO_Name);
                toolStripDropDownButton1.Tag = pid.PID_IO_Key;

                ControlButton cntrlButton;
                if (pid.PID_IO_Name == "IO")
                    cntrlButton = new ControlButton("USB IO setting");
                else
                    cntrlButton = new ControlButton(pid.PID_IO_Name);
                cntrlButton.Tag = pid.PID_IO_Key;
                cntrlButton.btnControl.Click += new EventHandler(Menu_Click);
                cntrlButton.btnClose.Click += new EventHandler(MenuClose_Click);
                // This Close item's handler finds the entry through OwnerItem.Tag, the drop-down
                // button it belongs to.
                toolStripDropDownButton1.DropDownItems.Add("Close", null, MenuClose_Click);
                toolStripDropDownButton1.Click += new EventHandler(btn1_Click);
                this.toolStripPidControls.Items.Add(toolStripDropDownButton1);

                this.flowLayoutPanel1.Controls.Add(cntrlButton);
            }

            // Expects at least one button, which the IO entry supplies. If the row of buttons is
            // as wide as the panel, two rows are allowed: 8 buttons of 120 px give 960 < 1026, one
            // row; 9 give 1080, two rows, each row being button height + 5.
            if ((flowLayoutPanel1.Controls[0].Width * flowLayoutPanel1.Controls.Count) >= this.panel1.Width)
                panel1.Height = (flowLayoutPanel1.Controls[0].Height + 5) * 2;
            else
                panel1.Height = flowLayoutPanel1.Controls[0].Height + 5;
        }

        /// <summary>
        /// The drop-down button runs the same action as the ControlButton.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            Menu_Click(sender, e);
        }

        /// <summary>
        /// Finds the entry whose name equals the owning menu item's text, flips the item caption
        /// between Start and Stop, and switches on the entry's tm timer; the cast needs that entry
        /// to be a ClsModSerial.
        /// </summary>
        private void FrmMain_Click(object sender, EventArgs e)
        {
            ClsPidIOParameters pid = ClsProfileManager.List_PID_IO_Graphs.Find(delegate(ClsPidIOParameters p)
            {
                return p.PID_IO_Name.Equals(((ToolStripDropDownItem)sender).OwnerItem.Text);
            });

            if (((ToolStripDropDownItem)sender).Text == "Start")
            {
                ((ToolStripDropDownItem)sender).Text = "Stop";
            }
            else
            {
                ((ToolStripDropDownItem)sender).Text = "Start";
            }
            ((ClsModSerial)pid).tm.Enabled = true;
        }

        /// <summary>
        /// Opens the settings or interface for the clicked entry, chosen by its runtime type,
        /// compared by type name or by typeof.
        /// </summary>
        private void Menu_Click(object sender, EventArgs e)
        {
            ClsPidIOParameters pid = ClsProfileManager.List_PID_IO_Graphs.Find(
                    delegate(ClsPidIOParameters p)
                    {
                        // A ControlButton's inner button carries no tag itself, so the key is read
                        // from its parent; toolbar items carry the tag directly.
                        return p.PID_IO_Key.Equals(sender is Button ? ((Button)sender).Parent.Tag : ((ToolStripItem)sender).Tag);
                    }
                );
            if (pid.GetType().Name == "ClsPID")
            {
                ((ClsPID)pid).ShowInterface(this);
            }
            if (pid.GetType().Name == "ClsFuzzyControl")
            {
                ((FuzzyControl.ClsFuzzyControl)pid).ShowInterface(this);
            }
            if (pid.GetType().Name == "ClsMPPTControl")
            {
                ((ClsMPPTControl)pid).ShowInterface(this);
            }
            if (pid.GetType().Name == "ClsIO")
            {
                // A true result means settings changed that the constructor and FrmMain_Load read
                // only once, so the application exits.
                if (((ClsIO)pid).ShowSettings(this))
                {
                    MessageBox.Show("Please Restart Application to take effect");
                    Application.Exit(); 
                }
            }
            if (pid.GetType().Name == "GraphUtilsXY")
            {
                ((GraphUtilsXY)pid).Start(this);
            }
            if (pid.GetType() == typeof(FuncGenrator))
            {
                ((FuncGenrator)pid).ShowSettings(this);
            }
            if (pid.GetType().Name == "Modbus_Control")
            {
                ((Modbus_Control)pid).ShowSettings(this);
            }
            if (pid.GetType() == typeof(ClsModSerial))
                ((ClsModSerial)pid).ShowSettings();
            if (pid.GetType() == typeof(ClsFileIODevice))
                ((ClsFileIODevice)pid).ShowSettings(this);
            if (pid.GetType() == typeof(DataLogger.ClsDataLogger))
                ((DataLogger.ClsDataLogger)pid).ShowSettings(this);
            if (pid.GetType() == typeof(EventTrigger.ClsEventTrigger))
                ((EventTrigger.ClsEventTrigger)pid).ShowSettings(this);
            if (pid.GetType() == typeof(DPM.ClsDPM))
                ((DPM.ClsDPM)pid).ShowSettings(this);
        }

        /// <summary>
        /// Disposes the chosen entry and removes it from the list, then rebuilds the buttons; the
        /// IO entry is neither disposed nor removed, so index 0 keeps holding the ClsIO.
        /// </summary>
        private void MenuClose_Click(object sender, EventArgs e)
        {
            ClsPidIOParameters pid = ClsProfileManager.List_PID_IO_Graphs.Find(delegate(ClsPidIOParameters p)
            {
                // A ControlButton's close button is inside the tagged control; the drop-down's
                // Close item belongs to the tagged drop-down button.
                return p.PID_IO_Key.Equals(sender is Button ? ((Button)sender).Parent.Tag : ((ToolStripItem)sender).OwnerItem.Tag);
            });

            if (pid.GetType().Name == "ClsPID")
            {
                ((ClsPID)pid).Dispose();
            }
            if (pid.GetType().Name == "ClsIO")
            {

            }
            if (pid.GetType().Name == "GraphUtilsXY")
            {
                ((GraphUtilsXY)pid).Dispose();
            }
            if (pid.GetType() == typeof(FuncGenrator))
            {
                ((FuncGenrator)pid).Dispose();
            }
            if (pid.GetType().Name == "Modbus_Control")
            {
                pid.Dispose();
            }
            if (pid.GetType() == typeof(ClsFileIODevice))
            {
                pid.Dispose();
            }
            if (pid.GetType() == typeof(FuzzyControl.ClsFuzzyControl))
            {
                pid.Dispose();
            }
            if (pid.GetType() == typeof(ClsMPPTControl))
            {
                pid.Dispose();
            }
            if (pid.GetType() == typeof(DataLogger.ClsDataLogger))
            {
                pid.Dispose();
            }
            if (pid.GetType() == typeof(EventTrigger.ClsEventTrigger))
            {
                pid.Dispose();
            }
            if (pid.GetType() == typeof (DPM.ClsDPM))
            {
                pid.Dispose();
            }
            if (pid.GetType().Name != "ClsIO")
                ClsProfileManager.List_PID_IO_Graphs.Remove(pid);

            UpdateToolStip();
        }

        /// <summary>
        /// Finds its entry by display name instead of key, so with two entries of the same name the
        /// first one in the list is used; a ClsIO settings change restarts the application here.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            ClsPidIOParameters pid = ClsProfileManager.List_PID_IO_Graphs.Find(delegate(ClsPidIOParameters p)
            {
                return p.PID_IO_Name.Equals(((ToolStripButton)sender).Text);
            });

            if (pid.GetType().Name == "ClsPID")
            {
                ((ClsPID)pid).ShowInterface(this);
            }
            if (pid.GetType().Name == "ClsIO")
            {
                if (((ClsIO)pid).ShowSettings(this))
                    Application.Restart();
            }
            if (pid.GetType().Name == "GraphUtilsXY")
            {
                ((GraphUtilsXY)pid).Start(this);
            }
            if (pid.GetType() == typeof(FuncGenrator))
            {
                ((FuncGenrator)pid).ShowSettings(this);
            }
            if (pid.GetType() == typeof(ClsModSerial))
                ((ClsModSerial)pid).ShowSettings();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        #region Draw Line

        #region HID USB Overrides..
        /// <summary>
        /// Every message goes to the HID port first so it can see device-change notifications. With
        /// the HID transport and no device yet, each message also triggers a fresh presence check.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            USBPort.ParseMessages(ref m);
            base.WndProc(ref m);
            if (bUsbSerial)
                return;
            if (this.USBPort.SpecifiedDevice == null)
                USBPort.CheckDevicePresent();
        }

        /// <summary>
        /// The port can register for notifications only once a window handle exists; the check
        /// after it raises arrival for a device that is already plugged in.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.USBPort.RegisterHandle(this.Handle);
            this.USBPort.CheckDevicePresent();
        }

        /// <summary>
        /// Calls itself again on the UI thread when needed. It then resets and configures the
        /// device, reads one report at once so the first reply is handled, and turns the indicator
        /// green.
        /// </summary>
        private void USBPort_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new DataRecievedEventHandler(USBPort_OnSpecifiedDeviceArrived), new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                return;
            }
            usb.SendStatus_ResetCommand(1, 1);
            usb.ConfigureDevice();
            ReadDevice();
            this.toolStriplblMsg.Text = "USB IO Device Connected..";
            this.toolButtonConState.Image = PID_ControllerAPP.Properties.Resources.green_bl;
        }

        /// <summary>
        /// Waits at least temp milliseconds by sleeping 1 ms at a time until the deadline passes,
        /// so the real wait is often longer; it blocks the calling thread, the UI thread included.
        /// </summary>
        public void Delay(double temp)
        {
            DateTime presenttime;
            presenttime = DateTime.Now.AddMilliseconds(temp);
            while (presenttime > System.DateTime.Now)
            {
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Runs on the UI thread, turns the indicator red and shows the search message again.
        /// </summary>
        private void USBPort_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new DataRecievedEventHandler(USBPort_OnSpecifiedDeviceRemoved), new object[] { sender, e });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                return;
            }
            this.toolButtonConState.Image = PID_ControllerAPP.Properties.Resources.red_bl;
            this.toolStriplblMsg.Text = "Searching for USB IO Device......";

        }

        private void USBPort_OnDeviceRemoved(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Decodes every reply on the UI thread. Byte 1 picks the reply kind, and byte 2 equal to 0
        /// selects the data path. Raw bytes 0..255 become 0..100 as value * 100 / 255, so 255 gives
        /// 100.0 and 128 gives about 50.196.
        /// </summary>
        private void USBPort_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new DataRecievedEventHandler(USBPort_OnDataRecieved), new object[] { sender, args });
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                return;
            }

            #region check ADC Data by Commands

            // Reply codes not listed here only reach the IOReady and error prompt steps below.
            switch (args.data[1])
            {
                case 128:
                    {
                        if (args.data[2] == 0)
                        {
                            ((object[])ClsProfileManager.List_PID_IO_Graphs[0].Inout)[0] = (args.data[3] * 100.0) / 255.0;
                        }
                        break;
                    }
                case 145:
                    {
                        if (args.data[2] == 0)
                        {
                            // Needs at least NoChannels bytes after the three header bytes; with 8
                            // channels a reply shorter than 11 bytes is ignored.
                            if (args.data.Length - 3 < (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).NoChannels)
                                break;
                            for (int i = 0; i < (ClsProfileManager.List_PID_IO_Graphs[0] as ClsIO).NoChannels; i++)
                            {
                                ((object[])ClsProfileManager.List_PID_IO_Graphs[0].Inout)[i] = (args.data[3 + i] * 100.0) / 255.0;
                                // In HiIOMode only slot 0 is updated per report.
                                if (pClsIO.HiIOMode)
                                    break;
                            }

                            ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).usb_OnReciveEvent(this, args);
                        }
                        else
                        {
                            usb.ErroPromts(args.data);
                        }
                        break;
                    }

                // Slot 32 takes the raw byte unscaled.
                case 150:
                    {
                        if (args.data[2] == 0)
                        {
                            ((object[])ClsProfileManager.List_PID_IO_Graphs[0].Inout)[32] = (double)args.data[3];
                            ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).usb_OnReciveEvent(this, args);
                        }
                        break;
                    }
                case 177:
                    {
                        this.toolStriplblMsg.Text = "Device Reset";
                        break;
                    }
                case 146:
                    {
                        if (args.data[2] != 0)
                            usb.ErroPromts(args.data);
                        break;
                    }
                case 178:
                    {
                        this.toolStriplblMsg.Text = "USB Serial Device Connected..";
                        this.toolButtonConState.Image = PID_ControllerAPP.Properties.Resources.green_bl;
                        if (args.data[2] != 0)
                            this.toolStriplblMsg.Text = "Device Not Connected..";
                        break;
                    }
            }
            #endregion
            // Any reply, decoded or not, marks the device ready for the next poll.
            IOReady = true;
            try
            {
                // Hands every reply to the active transport's error prompt check; exceptions there
                // are dropped.
                if (bUsbSerial)
                    userial.userial.ErroPromts(args.data);
                else
                    usb.ErroPromts(args.data);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion


        /// <summary>
        /// Its button is hidden in the designer.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            FormLangProfile frm = new FormLangProfile();
            frm.Show();
        }
        #endregion

        #region FrmMain ToolStripButton Controls

        #region toolStripBtnMPPT_Click
        /// <summary>
        /// Same pattern as the PID button: suggest a name, build the controller with a fresh key,
        /// add it and rebuild the buttons.
        /// </summary>
        private void toolStripBtnMPPT_Click(object sender, EventArgs e)
        {
            FrmInputBox obj = new FrmInputBox("MPPT" + GenrateKey().ToString());
            obj.ShowDialog();
            ClsMPPTControl Mppt = new ClsMPPTControl(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(Mppt);
            UpdateToolStip();
        }
        #endregion
        #region toolBtnFG_Click
        //FG
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // No name dialog; the function generator is named "FG" plus its own key, so key 5
            // gives "FG5".
            FuncGenrator fg = new FuncGenrator(GenrateKey(), this);
            fg.PID_IO_Name = "FG" + fg.PID_IO_Key.ToString();
            ClsProfileManager.List_PID_IO_Graphs.Add(fg);
            UpdateToolStip();
        }
        #endregion
        #region FrmMain_FormClosing
        /// <summary>
        /// Stops every entry, then writes the whole list to Process.Xml for the next start. For
        /// each ClsPID, the ObjScrCls references in Inout slots 4 and 5 of its settings object are
        /// set to null first, so they are not written. Errors in this part are dropped.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                foreach (ClsPidIOParameters pid in ClsProfileManager.List_PID_IO_Graphs)
                {
                    pid.StopAll();
                    if (pid.GetType() == typeof(ClsPID))
                    {
                        ClsPID controller = (ClsPID)pid;
                        ((ClsMVSPSources)((object[])((ClsPidIOParameters)controller.objSetting).Inout)[5]).ObjScrCls = null;
                        ((ClsMVSPSources)((object[])((ClsPidIOParameters)controller.objSetting).Inout)[4]).ObjScrCls = null;
                    }
                }

                if (File.Exists(Application.StartupPath + "\\Process.Xml"))
                    File.Delete(Application.StartupPath + "\\Process.Xml");
                // This is the file ReeadControlObj reads on the next start.
                TextWriter writer = new StreamWriter(Application.StartupPath + "\\Process.Xml");
                XmlSerializer serializer = new XmlSerializer(typeof(List<ClsPidIOParameters>));
                serializer.Serialize(writer, Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs);
                writer.Close();
                ClsIOProcess.Close();
            }
            catch (System.Exception ex) { }
            // The loop ends only if each Dispose removes its entry from the shared list.
            while (ClsProfileManager.List_PID_IO_Graphs.Count > 0)
                ClsProfileManager.List_PID_IO_Graphs[0].Dispose();
            tmrMenuUpdater.Enabled = false;
            Dispose();
        }
        #endregion

        #region SaveControlObj

        /// <summary>
        /// Writes the PID controllers, XY graphs and function generators to three separate files,
        /// grouped by exact type, so subclasses of these types are not included.
        /// </summary>
        void SaveControlObj()
        {
            List<ClsPID> lstPID = new List<ClsPID>();
            List<GraphUtilsXY> listGraphs = new List<GraphUtilsXY>();
            List<FuncGenrator> listFG = new List<FuncGenrator>();

            foreach (ClsPidIOParameters pid in ClsProfileManager.List_PID_IO_Graphs)
            {
                if (pid.GetType() == typeof(ClsPID))
                {
                    lstPID.Add((ClsPID)pid);
                }
                if (pid.GetType() == typeof(GraphUtilsXY))
                {
                    listGraphs.Add((GraphUtilsXY)pid);
                }
                if (pid.GetType() == typeof(FuncGenrator))
                {
                    listFG.Add((FuncGenrator)pid);
                }
            }
            TextWriter writer = new StreamWriter(Application.StartupPath + "\\Process.Xml");
            // ClsIO is passed as an extra known type so the serializer accepts it in this object
            // graph.
            Type[] allTypes = { typeof(ClsPID), typeof(ClsIO) };
            XmlSerializer serializer = new XmlSerializer(typeof(List<ClsPID>), allTypes);
            serializer.Serialize(writer, lstPID);
            writer.Close();

            writer = new StreamWriter(Application.StartupPath + "\\XyGraph.Xml");
            serializer = new XmlSerializer(typeof(List<GraphUtilsXY>));
            serializer.Serialize(writer, listGraphs);
            writer.Close();

            writer = new StreamWriter(Application.StartupPath + "\\FG.Xml");
            serializer = new XmlSerializer(typeof(List<FuncGenrator>));
            serializer.Serialize(writer, listFG);
            writer.Close();
        }

        /// <summary>
        /// Replaces entry 0's LstICs with the list in I2C.Xml; if parsing fails the reader is
        /// closed and the previous list stays.
        /// </summary>
        void LoadI2C()
        {
            if (File.Exists(Application.StartupPath + "\\I2C.Xml"))
            {
                TextReader reader = null;
                try
                {
                    reader = new StreamReader(Application.StartupPath + "\\I2C.Xml");
                    XmlSerializer serializer = new XmlSerializer(typeof(List<I2c>)); ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).LstICs = (List<I2c>)serializer.Deserialize(reader);
                    reader.Close();
                }
                catch (Exception ex)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Writes entry 0's LstICs to I2C.Xml, the file LoadI2C reads.
        /// </summary>
        void SaveI2C()
        {
            TextWriter writer = null;
            try
            {
                writer = new StreamWriter(Application.StartupPath + "\\I2C.Xml");
                XmlSerializer serializer = new XmlSerializer(typeof(List<I2c>));
                serializer.Serialize(writer, ((ClsIO)ClsProfileManager.List_PID_IO_Graphs[0]).LstICs);
                writer.Close();
            }
            catch (Exception ex)
            {
                writer.Close();
            }
        }

        #endregion

        #region ReeadControlObj

        /// <summary>
        /// Replaces the whole shared list with the one in Process.Xml; if parsing fails the reader
        /// is closed and the list keeps its previous value.
        /// </summary>
        void ReeadControlObj()
        {
            XmlSerializer serializer;
            TextReader reader;

            if (File.Exists(Application.StartupPath + "\\Process.Xml"))
            {
                reader = new StreamReader(Application.StartupPath + "\\Process.Xml");
                try
                {

                    serializer = new XmlSerializer(typeof(List<Pid_IO_Parameters.ClsPidIOParameters>));
                    Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs = (List<Pid_IO_Parameters.ClsPidIOParameters>)serializer.Deserialize(reader);
                    reader.Close();

                }
                catch (Exception ex)
                {
                    reader.Close();
                }
            }            
        }

        #endregion

        #region startToolStripMenuItem_Click

        /// <summary>
        /// The menu caption holds the state. Start subscribes pClsIO_IOEvent and Stop unsubscribes
        /// it; removing with a new delegate works because delegates with the same target and method
        /// compare equal.
        /// </summary>
        private void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (contextMenuStrip1.Items[0].Text == "Start")
            {
                contextMenuStrip1.Items[0].Text = "Stop";
                pClsIO.IOEvent += new EventHandler(pClsIO_IOEvent);
            }
            else
            {
                contextMenuStrip1.Items[0].Text = "Start";
                pClsIO.IOEvent -= new EventHandler(pClsIO_IOEvent);
            }
        }

        #endregion

        #region pClsIO_IOEvent

        /// <summary>
        /// Raised off the UI thread, so the update is posted with BeginInvoke. Slot 0 of entry 0 is
        /// parsed from its text and shown with three decimals, so 50.19607 becomes "50.196".
        /// </summary>
        void pClsIO_IOEvent(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)(() =>
            toolStripLabelData.Text = Double.Parse(((object[])ClsProfileManager.List_PID_IO_Graphs[0].Inout)[0].ToString()).ToString("0.000")));
        }

        #endregion
        #region toolStripButton7_Click

        /// <summary>
        /// Disabled first so the tick does not fire again during the restart; the designer sets a 1
        /// ms interval, so it ticks as soon as it is enabled.
        /// </summary>
        private void timerReader_Tick(object sender, EventArgs e)
        {
            timerReader.Enabled = false;
            Application.Restart();
        }

        /// <summary>
        /// Wired to the Graph button in the designer. The graph gets the whole shared list and is
        /// shown before its key and name are set and it is added.
        /// </summary>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            GraphUtilsXY util = new GraphUtilsXY(ClsProfileManager.List_PID_IO_Graphs);
            util.ObjfrmGraph.MdiParent = this;
            util.Start(this);
            util.PID_IO_Key = GenrateKey();
            util.PID_IO_Name = "Graph" + util.PID_IO_Key.ToString();
            ClsProfileManager.List_PID_IO_Graphs.Add(util);
            UpdateToolStip();
        }

        #endregion

        #region GenrateKey

        /// <summary>
        /// Tries keys Count + 1, Count + 2, ... and returns the first one no entry uses, so the
        /// result is always above the list count. With keys 1, 2 and 4 in a list of three, 4 is
        /// taken and 5 is returned.
        /// </summary>
        private int GenrateKey()
        {
            int x = 1;
            for (int i = 1; ; i++)
            {
                if (Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs.Find(delegate(Pid_IO_Parameters.ClsPidIOParameters p) { return p.PID_IO_Key == Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs.Count + i; }) == null)
                {
                    x = Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs.Count + i;
                    break;
                }
            }
            return x;
        }

        #endregion

        #region toolStripModbus_Click

        /// <summary>
        /// Same add pattern for a Modbus controller; both GenrateKey calls see the unchanged list
        /// and agree.
        /// </summary>
        private void toolStripModbus_Click(object sender, EventArgs e)
        {
            FrmInputBox obj = new FrmInputBox("Modbus Controller" + GenrateKey().ToString());
            obj.ShowDialog();
            Modbus_Control mac = new Modbus_Control(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(mac);
            UpdateToolStip();
        }

        #endregion


        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        #endregion


        private void toolStripButton10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops ADC streaming or polling first, then gives the polar graph form the same port and
        /// usb objects so it talks to the device directly.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            tIO_StartAdcDac(pClsIO.HiIOMode, false);
            FormPoloarGraph form = new FormPoloarGraph();
            form.USBPort = this.USBPort;
            form.usb = this.usb;
            form.MdiParent = this;
            form.Show();
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            // Starts testgrp.exe from the application folder in a maximized window.
            Process MyProcess = new Process();            
            MyProcess.StartInfo.FileName = Application.StartupPath + "\\testgrp.exe";            
            MyProcess.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            MyProcess.Start();
        }

        public EventHandler MenuStart_Click { get; set; }



        #region str
        /// <summary>
        /// Same add pattern as the other tools: name dialog, object built with a fresh key, list
        /// append, button rebuild.
        /// </summary>
        private void toolStripBtnFileIO_Click(object sender, EventArgs e)
        {
            FrmInputBox obj = new FrmInputBox("File IO" + GenrateKey().ToString());
            obj.ShowDialog();
            ClsFileIODevice fileIODevice = new ClsFileIODevice(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(fileIODevice);
            UpdateToolStip();
        }

        /// <summary>
        /// Builds a fuzzy controller with the name typed in the dialog.
        /// </summary>
        private void toolStripButtonFuzzy_Click(object sender, EventArgs e)
        {
            FrmInputBox obj = new FrmInputBox("Fuzzy Controller" + GenrateKey().ToString());
            obj.ShowDialog();
            FuzzyControl.ClsFuzzyControl Ofz = new FuzzyControl.ClsFuzzyControl(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(Ofz);
            UpdateToolStip();
        }

        /// <summary>
        /// Builds a data logger with the name typed in the dialog.
        /// </summary>
        private void toolStripButtonDataLogger_Click(object sender, EventArgs e)
        {
            FrmInputBox obj = new FrmInputBox("Data Logger" + GenrateKey().ToString());
            obj.ShowDialog();
            DataLogger.ClsDataLogger cDataLogger = new DataLogger.ClsDataLogger(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(cDataLogger);
            UpdateToolStip();
        }
        /// <summary>
        /// Builds an event trigger with the name typed in the dialog.
        /// </summary>
        private void toolStripBtnET_Click(object sender, EventArgs e)
        {
            FrmInputBox obj = new FrmInputBox("Event Trigger" + GenrateKey().ToString());
            obj.ShowDialog();
            EventTrigger.ClsEventTrigger cET = new EventTrigger.ClsEventTrigger(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(cET);
            UpdateToolStip();
        }

        /// <summary>
        /// Builds a DPM entry with the name typed in the dialog.
        /// </summary>
        private void toolStripButtonDpm_Click(object sender, EventArgs e)
        {
            FrmInputBox obj = new FrmInputBox("DPM" + GenrateKey().ToString());
            obj.ShowDialog();
            ClsDPM cET = new ClsDPM(obj.txtName.Text, GenrateKey(), this);
            ClsProfileManager.List_PID_IO_Graphs.Add(cET);
            UpdateToolStip();
        }

        /// <summary>
        /// Opens Help.pdf from the application folder with its default viewer; any failure is shown
        /// in a message box.
        /// </summary>
        private void toolStripBtnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\Help.pdf");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion


    }

    #endregion frmMain Constructor
}
#endregion namespace
