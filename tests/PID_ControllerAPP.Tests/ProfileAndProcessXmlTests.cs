/*
 * Checks that settings survive a restart of the main form: each test builds state in one FrmMain,
 * closes it, then opens a second FrmMain and reads the state back. The language profile test edits
 * a profile through private fields and handlers of FormLangProfile. The process test adds blocks
 * through toolbar handlers and changes one setting on each kind of block. Both read through
 * ClsProfileManager's static members, so the order of resets, closes and new forms matters.
 * Reflection helpers reach private controls and handlers, and a timer answers name dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataLogger;
using DPM;
using EventTrigger;
using FuzzyControl;
using IO_Plugin;
using Modbus_Lib;
using MPPTController;
using Pid_IO_Parameters;
using PID_Controller;
using XYGraph;
using PID_ControllerAPP;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class ProfileAndProcessXmlTests
    {
        /// <summary>
        /// Reads a private instance field by exact name; a misspelt name makes GetField return
        /// null, so the GetValue call throws.
        /// </summary>
        static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Invokes a private event handler with a null sender and EventArgs.Empty, matching the
        /// usual (object, EventArgs) signature.
        /// </summary>
        static void Call(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        [Fact]
        public void AProfileSavedInFormLangProfileIsReadAtTheNextStart()
        {
            TestApp.Run(() =>
            {
                // Clearing the static profile list first makes FrmMain start without profiles left
                // over from another test.
                ClsProfileManager.objLngPflMgr = null;
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    FormLangProfile form = new FormLangProfile();
                    // The private Profile field is set directly, so the dialog edits a known
                    // profile with an empty spelling list.
                    form.GetType().GetField("Profile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form,
                        new ClassLaguageProfile { LangugeName = "Deutsch", FontName = "Arial", LstCmpSpell = new List<CompSpell>() });
                    ((ComboBox)Field(form, "comboBox1")).Text = "FrmMain";
                    ((DataGridView)Field(form, "dataGridView1")).Rows.Add("lblStatus", "Label", "Ready", "Bereit");
                    // Add runs before Set, so the grid row is in the profile before it is applied.
                    Call(form, "buttonAdd_Click");
                    Call(form, "buttonSet_Click");
                    form.Dispose();
                    main.Close();
                }
                // Cleared again, so the second FrmMain can only get the profile by reading what
                // the first one saved.
                ClsProfileManager.objLngPflMgr = null;
                using (FrmMain main = new FrmMain())
                {
                    // Exactly one profile must be read back, with the single row's translated text
                    // "Bereit".
                    ClassLaguageProfile profile = Assert.Single(ClsProfileManager.objLngPflMgr);
                    Assert.Equal("Deutsch", profile.LangugeName);
                    Assert.Equal("Bereit", Assert.Single(profile.LstCmpSpell).CltSpell);
                    main.Close();
                }
            });
        }
            /// <summary>Runs a toolbar button's handler; a block's name box that it opens is answered with OK.</summary>
        static void Toolbar(FrmMain main, string handler)
        {
            // A Forms timer ticks on the UI thread while the handler's modal name box runs its own
            // message loop, so it can press that box's OK button.
            Timer answer = new Timer { Interval = 20 };
            answer.Tick += (s, e) =>
            {
                // The open forms are copied into a list first, because clicking OK closes a form
                // and changes Application.OpenForms.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f is FrmInputBox box && box.Visible)
                        box.AcceptButton.PerformClick();
            };
            answer.Start();
            Call(main, handler);
            // Disposing stops the timer before the next handler; DoEvents then lets pending UI
            // messages finish.
            answer.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the first block of type T in the shared list, or null when there is none.
        /// </summary>
        static T Block<T>() where T : ClsPidIOParameters => (T)ClsProfileManager.List_PID_IO_Graphs.Find(p => p is T);

        [Fact]
        public void EveryKindOfBlockComesBackFromProcessXmlWithItsSettings()
        {
            TestApp.Run(() =>
            {
                // Ten handlers run, but twelve blocks are expected below, so two entries come from
                // somewhere other than these clicks.
                string[] handlers = { "toolStripButton1_Click", "toolStripButtonFuzzy_Click", "toolStripBtnMPPT_Click",
                    "toolStripButton4_Click", "toolStripBtnFileIO_Click", "toolStripModbus_Click", "toolStripButtonDataLogger_Click",
                    "toolStripButtonDpm_Click", "toolStripBtnET_Click", "toolStripLabel1_Click" };
                List<string> saved;
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    foreach (string h in handlers)
                        Toolbar(main, h);
                    ClsPID pid = Block<ClsPID>();
                    ClsMPPTControl mppt = Block<ClsMPPTControl>();
                    pid.Inout[(int)ClsPID.InputsIO.Pb] = 12.5;
                    // The PID and the MPPT controller take each other as sources.
                    pid.objSetting.Inout[(int)ClsPidCnf.InputsIO.Cn_Class] = new ClsPidCnf.ClsMVSPSources(mppt.PID_IO_Key, 0, mppt.PID_IO_Name, mppt);
                    // The PID and MPPT point at each other by key, so reloading must resolve
                    // references in both directions.
                    mppt.objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vs_Class] = new ClsMPPTCnf.ClsMPPTVSPSources(pid.PID_IO_Key, 1, pid.PID_IO_Name, pid);
                    mppt.objSetting.Inout[(int)ClsMPPTCnf.InputsIO.RESMaxVolt] = 42.0;
                    Block<ClsFuzzyControl>().objSetting.Inout[(int)ClsFuzzyCnf.InputsIO.LHcenter] = 11.0;
                    Block<FuncGenrator>().Ampli = 33;
                    Block<ClsFileIODevice>().FileName = "data.csv";
                    Block<Modbus_Control>().Port = "COM7";
                    Block<ClsDataLogger>().SamplingTime = 1234;
                    Block<ClsDPM>().SamplingTime = 4321;
                    Block<ClsEventTrigger>().degreePerPlot = 5;
                    Block<GraphUtilsXY>().GraphSetting.SampleOnPID_IO_Key = pid.PID_IO_Key;
                    // The type name, key and name of each block are saved as strings, so the list
                    // can be compared after restart without keeping old objects.
                    saved = ClsProfileManager.List_PID_IO_Graphs.ConvertAll(p => p.GetType().Name + " " + p.PID_IO_Key + " " + p.PID_IO_Name);
                    Assert.Equal(12, saved.Count);
                    main.Close();
                }
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    // The same strings in the same order show that every block came back with its
                    // key and name.
                    Assert.Equal(saved, ClsProfileManager.List_PID_IO_Graphs.ConvertAll(p => p.GetType().Name + " " + p.PID_IO_Key + " " + p.PID_IO_Name));
                    ClsPID pid = Block<ClsPID>();
                    ClsMPPTControl mppt = Block<ClsMPPTControl>();
                    Assert.Equal(12.5, (double)pid.Inout[(int)ClsPID.InputsIO.Pb]);
                    Assert.Equal(mppt.PID_IO_Key, ((ClsPidCnf.ClsMVSPSources)pid.objSetting.Inout[(int)ClsPidCnf.InputsIO.Cn_Class]).Scr_PID_IO_KEY);
                    Assert.Equal(pid.PID_IO_Key, ((ClsMPPTCnf.ClsMPPTVSPSources)mppt.objSetting.Inout[(int)ClsMPPTCnf.InputsIO.Vs_Class]).Scr_PID_IO_KEY);
                    Assert.Equal(42.0, (double)mppt.objSetting.Inout[(int)ClsMPPTCnf.InputsIO.RESMaxVolt]);
                    Assert.Equal(11.0, (double)Block<ClsFuzzyControl>().objSetting.Inout[(int)ClsFuzzyCnf.InputsIO.LHcenter]);
                    Assert.Equal(33f, Block<FuncGenrator>().Ampli);
                    Assert.Equal("data.csv", Block<ClsFileIODevice>().FileName);
                    Assert.Equal("COM7", Block<Modbus_Control>().Port);
                    Assert.Equal(1234, Block<ClsDataLogger>().SamplingTime);
                    Assert.Equal(4321, Block<ClsDPM>().SamplingTime);
                    Assert.Equal(5f, Block<ClsEventTrigger>().degreePerPlot);
                    Assert.Equal(pid.PID_IO_Key, Block<GraphUtilsXY>().GraphSetting.SampleOnPID_IO_Key);
                    // a restored block runs again
                    FuncGenrator fg = Block<FuncGenrator>();
                    // Interlocked is used because IOEvent may be raised off the test thread.
                    int events = 0;
                    fg.IOEvent += (s, e) => System.Threading.Interlocked.Increment(ref events);
                    fg.SetFG(0.02, 50);
                    // The wait runs DoEvents on each spin for up to 5000 ms, so events raised
                    // through the UI loop can still arrive.
                    Assert.True(System.Threading.SpinWait.SpinUntil(() => { Application.DoEvents(); return events > 0; }, 5000));
                    main.Close();
                    // Closing the form must leave the shared block list empty for the next test.
                    Assert.Empty(ClsProfileManager.List_PID_IO_Graphs);
                }
            });
        }
    }
}
