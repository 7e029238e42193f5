/*
 * Each test runs InstallExample.Main against its own temp folder and a private registry folder,
 * the way the Windows installer would run its custom actions. The constructor builds a "setup"
 * source holding one assembly and a "target" holding "shared" and a default licence, and Dispose
 * deletes the whole folder. The tests pass the source and target paths plus a flag and an optional
 * "all". They check the copies into shared, which language's licence is picked, that uninstall
 * "all" removes the workstation key, and that RunUninstall without a target throws.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>ZalroVex: the installer's custom actions, run the way the Windows installer runs them (ZalroVexExample).</summary>
    public class InstallerTests : IDisposable
    {
        /// <summary>
        /// The Guid keeps every test instance in a folder of its own, because xUnit builds a new
        /// instance for each test.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "zalrovex-" + Guid.NewGuid().ToString("N"));
        private string Source { get { return Path.Combine(_dir, "setup"); } }
        private string Target { get { return Path.Combine(_dir, "target"); } }

        public InstallerTests()
        {
            // This must come before any registry access, so that Registry.LocalMachine writes in
            // this test go to the tests' own registry folder.
            Machine.UsePrivateRegistry();
            Directory.CreateDirectory(Source);
            File.WriteAllText(Path.Combine(Source, "Service.Helper.dll"), "dll");
            Directory.CreateDirectory(Path.Combine(Target, "shared"));
            Directory.CreateDirectory(Path.Combine(Target, "LicenseAgreements"));
            // With no Translations.ini in the target, this default licence is the one that ends up
            // as shared/LicAgree.rtf, as the first test checks.
            File.WriteAllText(Path.Combine(Target, "LicenseAgreements", "LicenseAgreement.rtf"), "{\\rtf1 licence}");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void FullInstall_CopiesServiceAssembliesAndLicenseIntoShared()
        {
            Assert.Equal(0, InstallExample.Main(new[] { Source, Target, "false" }));

            Assert.True(File.Exists(Path.Combine(Target, "shared", "Service.Helper.dll")));
            Assert.Equal("{\\rtf1 licence}", File.ReadAllText(Path.Combine(Target, "shared", "LicAgree.rtf")));
            // Without removecondition ALL the uninstall leaves the installation in place.
            Assert.True(Directory.Exists(Target));
        }

        [Fact]
        public void FullInstall_CopiesTheLicenseOfTheExactInstallerLanguage()
        {
            // The file is written as UTF-16 (Encoding.Unicode), with one tab-separated line whose
            // first field is the culture name en-US.
            File.WriteAllText(Path.Combine(Target, "Translations.ini"), "en-US\tEnglish\tEnglish\tOK\tOK\r\n", System.Text.Encoding.Unicode);
            Directory.CreateDirectory(Path.Combine(Target, "LicenseAgreements", "en-US"));
            File.WriteAllText(Path.Combine(Target, "LicenseAgreements", "en-US", "LicenseAgreement.rtf"), "{\\rtf1 en-US licence}");
            var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // The UI culture is set to en-US so the en-US folder's licence is chosen. The finally
            // block restores it even if Main throws.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                Assert.Equal(0, InstallExample.Main(new[] { Source, Target, "false" }));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            }

            Assert.Equal("{\\rtf1 en-US licence}", File.ReadAllText(Path.Combine(Target, "shared", "LicAgree.rtf")));
        }

        [Fact]
        public void WorkstationUninstallAll_DeletesWorkstationSettings()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"Software\MixLogicConfig_Client"))
                key.SetValue("ServerComputerName", "server1");

            // Here the third argument is "true" and the fourth is "all", and afterwards the key
            // written above must no longer exist.
            Assert.Equal(0, InstallExample.Main(new[] { Source, Target, "true", "all" }));

            using (var key = Registry.LocalMachine.OpenSubKey(@"Software\MixLogicConfig_Client"))
                Assert.Null(key);
        }

        [Fact]
        public void Uninstall_WithoutTarget_Fails()
        {
            var host = new InstallExample.Host { Context = new System.Configuration.Install.InstallContext() };
            // The context has no parameters and so no target. Assert.Throws passes only for
            // exactly Exception, not for a derived type.
            Assert.Throws<Exception>(() => host.RunUninstall(new System.Collections.Hashtable()));
        }
    }
}
