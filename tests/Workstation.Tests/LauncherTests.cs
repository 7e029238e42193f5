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
    /// <summary>033: after the configuration wizard's OK, WSLauncher starts itself again with "pc".</summary>
    [Collection("Service")]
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
            var gs = MixLogicSettings.Settings.gs;
            gs.AccountNumber = "TESTSHOP";
            gs.AccountPassword = "pw";
            string site = gs.PrimaryHostSite;
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(LauncherTests).Assembly.Location), "mono-webkit.dll"));
            var runConfigure = Type.GetType("WSLauncher.Program, WSLauncher").GetMethod("RunConfigure");

            var thread = new Thread(() =>
            {
                // The wizard: the server typed in and Next; then its closing message box OKed.
                var started = false;
                var ui = new System.Windows.Forms.Timer { Interval = 200 };
                ui.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name != "Form1") { f.Close(); break; }
                        if (started || !f.Visible) continue;
                        started = true;
                        f.Controls["txtColorManagerServerName"].Text = site;
                        ((Button)f.Controls["btnNext"]).PerformClick();
                    }
                };
                ui.Start();
                runConfigure.Invoke(null, null);
                ui.Dispose();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)));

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
