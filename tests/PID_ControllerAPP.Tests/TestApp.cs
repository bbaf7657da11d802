using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PID_ControllerAPP.Tests
{
    /// <summary>Runs a test body on an STA thread, in the test's output folder with no saved state.</summary>
    public static class TestApp
    {
        public static void Run(Action body)
        {
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            Directory.SetCurrentDirectory(Application.StartupPath);
            foreach (string f in new[] { "Process.Xml", "Profile.xml", "PortCnf.Xml" })
            {
                File.Delete(Path.Combine(Application.StartupPath, f));
                File.Delete(Application.StartupPath + "\\" + f);   // the name the program writes (MONO_IOMAP is not on in the test host)
            }
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(TimeSpan.FromMinutes(2)), "the test body did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UiCollection { }
}
