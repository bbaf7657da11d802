using System.Linq;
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
    }
}
