/*
 * Checks what the main window sets up by itself: an IO block named IO at index 0 and a serial
 * block named COM at index 1 of the shared block list. A block added from the toolbar gets a
 * drop-down button named after it. Clicking that button restores the block's window, and its first
 * item removes the block. Private toolbar handlers are called by name through reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IO_Plugin;
using Pid_IO_Parameters;
using PID_ControllerAPP;
using Xunit;

namespace PID_ControllerAPP.Tests
{
    [Collection("UI")]
    public class MainFormTests
    {
        [Fact]
        public void MainWindowCreatesTheIoAndComBlocks()
        {
            TestApp.Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    Application.DoEvents();
                    var blocks = ClsProfileManager.List_PID_IO_Graphs;
                    Assert.IsType<ClsIO>(blocks[0]);
                    Assert.Equal("IO", blocks[0].PID_IO_Name);
                    Assert.IsType<ClsModSerial>(blocks[1]);
                    Assert.Equal("COM", blocks[1].PID_IO_Name);
                    main.Close();
                }
            });
        }

        [Fact]
        public void BlockStripButtonOpensTheBlockAndItsCloseItemRemovesIt()
        {
            TestApp.Run(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    main.Show();
                    // The private handler adds a function generator, which the test then finds by
                    // type in the shared list.
                    typeof(FrmMain).GetMethod("toolStripButton4_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                    FuncGenrator fg = (FuncGenrator)ClsProfileManager.List_PID_IO_Graphs.Find(p => p is FuncGenrator);
                    ToolStrip strip = (ToolStrip)main.Controls.Find("toolStripPidControls", false)[0];
                    ToolStripDropDownButton button = strip.Items.OfType<ToolStripDropDownButton>().Single(b => b.Text == fg.PID_IO_Name);
                    Form settings = main.MdiChildren.Single();
                    // Minimizing first lets the click show that it brings the window back to
                    // Normal.
                    settings.WindowState = FormWindowState.Minimized;
                    button.PerformClick();
                    Assert.Equal(FormWindowState.Normal, settings.WindowState);
                    // The first drop-down item closes the block and must take it out of the shared
                    // list.
                    button.DropDownItems[0].PerformClick();
                    Assert.DoesNotContain(fg, ClsProfileManager.List_PID_IO_Graphs);
                    main.Close();
                }
            });
        }
    }
}
