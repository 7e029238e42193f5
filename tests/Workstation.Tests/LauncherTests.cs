using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>WSLauncher: after the configuration wizard's OK, WSLauncher starts itself again with "pc" (the PC workstation).</summary>
    public class LauncherTests
    {
        /// <summary>Child processes of this one whose command line names the program.</summary>
        private static int[] Children(string program)
        {
            string me = Process.GetCurrentProcess().Id.ToString();
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Where(d =>
            {
                try { return File.ReadAllText("/proc/" + d + "/stat").Split(')')[1].Split(' ')[2] == me && File.ReadAllText("/proc/" + d + "/cmdline").Contains(program); }
                catch (IOException) { return false; }
            }).Select(int.Parse).ToArray();
        }

        [Fact]
        public void Configure_StartsTheLauncherAgainForThePc()
        {
            var launcher = Type.GetType("WSLauncher.Program, WSLauncher");
            // The wizard's OK (ConfigureTests) leaves StartUpPC set and closes the wizard; here it is closed at once.
            launcher.Assembly.GetType("WSLauncher.Form1").GetField("StartUpPC", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            Assert.True(UiThread.Run(() =>
            {
                var ui = new System.Windows.Forms.Timer { Interval = 200 };
                ui.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible).ToArray()) f.Close(); };
                ui.Start();
                launcher.GetMethod("RunConfigure").Invoke(null, null);
                ui.Dispose();
            }, TimeSpan.FromSeconds(60)));

            // The launcher started again runs: it has loaded its libraries beside it (XHTML first).
            bool running = false;
            for (var sw = Stopwatch.StartNew(); !running && sw.Elapsed < TimeSpan.FromSeconds(30); Thread.Sleep(200))
                foreach (int pid in Children("WSLauncher.exe"))
                {
                    try { running = File.ReadAllText("/proc/" + pid + "/maps").Contains("XHTML.dll"); }
                    catch (IOException) { }
                    if (running) Process.GetProcessById(pid).Kill();
                }
            Assert.True(running);
        }
    }
}
