using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>
    /// WSLauncher: "WSLauncher configure" asks the server typed in for its account (GetAccountInfo.cli) through the
    /// window's WebBrowser control and writes the server and account into the settings. The control's page engine is
    /// the stand-in of stubs/MonoBrowserEngine.
    /// </summary>
    [Collection("Service")]
    public class ConfigureTests
    {
        [Fact]
        public void Configure_WritesTheServerAndItsAccountIntoTheSettings()
        {
            var gs = MixLogicSettings.Settings.gs;
            gs.AccountNumber = "TESTSHOP"; // what the server answers: the account it is authorised for
            gs.AccountPassword = "pw";
            string site = gs.PrimaryHostSite;
            gs.PrimaryHostSite = string.Empty;
            gs.PrimaryHostRemote = false;
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Assembly.LoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ConfigureTests).Assembly.Location), "mono-webkit.dll"));

            Assert.True(UiThread.Run(() =>
            {
                var form = (Form)Activator.CreateInstance(Type.GetType("WSLauncher.Form1, WSLauncher"), true);
                form.Shown += (s, e) => { form.Controls["txtColorManagerServerName"].Text = site; ((Button)form.Controls["btnNext"]).PerformClick(); };
                // The wizard ends with a message box: OK it.
                var ok = new System.Windows.Forms.Timer { Interval = 200 };
                ok.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f != form) { f.Close(); break; } };
                ok.Start();
                Application.Run(form);
            }, TimeSpan.FromSeconds(60)));
            Assert.True(gs.PrimaryHostRemote);
            Assert.Equal(site, gs.PrimaryHostSite);
            Assert.Equal(site, gs.ServerComputerName);
            Assert.Equal("TESTSHOP", gs.AccountNumber);
        }
    }
}
