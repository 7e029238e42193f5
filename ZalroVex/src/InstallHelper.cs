using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.AccessControl;
using System.Threading;
using MixLogicSettings;
using ZalroVex;

[RunInstaller(true)]
public class InstallHelper : System.Configuration.Install.Installer
{
    // The Installer attribute is required for this class to be detected by installers such as InstallUtil.exe
    // The constructor should be used to add Installers to the collection in the Installers property
    public InstallHelper()
    {
        try
        {
            Log.Instance.LogIt("InstallHelper");
            ServiceStop();
            AfterInstall += InstallHelper_AfterInstall;
            AfterUninstall += InstallHelper_AfterUninstall;

            // Check for null data store
            if (Settings.gs.DataStoreName.Length == 0 &&
                Settings.gs.DataStoreConnectionString.IndexOf("datastore", 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                Settings.gs.DataStoreName = "DataStore";
            }
        }
        catch (Exception e)
        {
            Log.Instance.LogIt(e);
            throw;
        }
    }

    internal static void ServiceStop()
    {
        try
        {
            Log.Instance.LogIt("ServiceStop");
            // Check for service and stop it first if running
            var req = (HttpWebRequest) WebRequest.Create("http://localhost:17300/stopservice.cli");
            req.ServicePoint.Expect100Continue = false;
            req.UserAgent = "msie";
            var response = (HttpWebResponse) req.GetResponse();
        }
        catch (Exception)
        {
            Log.Instance.LogIt("Service Not Running");
        }

        Thread.Sleep(1000);

        try
        {
            var pStartInfo = new ProcessStartInfo("sc", "stop \"EvveVikAppServer\"")
                             {
                                 CreateNoWindow = true,
                                 WindowStyle = ProcessWindowStyle.Hidden
                             };
            var p = Process.Start(pStartInfo);
            if (p != null && !p.HasExited)
            {
                p.WaitForExit();    // Do not leave windows open
            }
        }
        catch (Exception e)
        {
            // Just log any problem and let the install/uninstall continue.
            Log.Instance.LogIt(e);
        }

        Thread.Sleep(1000);
    }

    private void InstallHelper_AfterUninstall(object sender, InstallEventArgs e)
    {
        try
        {
            Log.Instance.CleanUpLogFiles();
            Log.Instance.LogIt("InstallHelper_AfterUninstall");

            // Read the installation parameters
            string target = Context.Parameters["destinationdir"];
            Log.Instance.LogIt("Target={0}", target);

            var removeCondition = Context.Parameters["removecondition"];
            Log.Instance.LogIt("RemoveCondtion={0}", removeCondition);

            // May be null if the engine just removes the product, without installing a new version
            // This ensures the product will not be uninstalled if the installer is run to install another version (upgrade)
            if (string.IsNullOrEmpty(target))
                throw new Exception("Invalid target directory");

            // Null for full installation, true for workstation installation
            var workstationValue = Context.Parameters["isworkstation"];
            var isWorkstationInstall = workstationValue != null && string.Compare(workstationValue, "true", true) == 0;
            Log.Instance.LogIt("IsWorkstationInstall={0}", isWorkstationInstall);

            Shortcuts.UninstallShortCuts(target, isWorkstationInstall);
            if (!isWorkstationInstall)
            {
                // Full installation
                new PostUninstall(target.Trim(), removeCondition);
            }
            else
            {
                // WorkstationInstallation
                if (removeCondition != null && string.Compare(removeCondition, "all", true) == 0)
                    PostUninstall.DeleteRegistryKeysForWorkstation();
            }
        }
        catch (Exception ex)
        {
            Log.Instance.LogIt(ex);
            throw; // Mark the instalation has failed.
        }
        finally
        {
            Log.Instance.Dispose();
        }
    }

    private void InstallHelper_AfterInstall(object sender, InstallEventArgs e)
    {
        try
        {
            Log.Instance.CleanUpLogFiles();
            Log.Instance.LogIt("InstallHelper_AfterInstall");

            string source = Context.Parameters["installerdir"];
            Log.Instance.LogIt("Source={0}", source);

            string target = Context.Parameters["destinationdir"];
            Log.Instance.LogIt("Target={0}", target);

            if (string.IsNullOrEmpty(source))
                throw new Exception("Invalid source directory");

            if (string.IsNullOrEmpty(target))
                throw new Exception("Invalid target directory");

            // Null for full installation, true for workstation installation
            var workstationValue = Context.Parameters["isworkstation"];
            var isWorkstationInstall = workstationValue != null && string.Compare(workstationValue, "true", true) == 0;
            Log.Instance.LogIt("IsWorkstationInstall={0}", isWorkstationInstall);

            // Pre-Install
            if (!isWorkstationInstall)
            {   // Full installation
                // Call the required COM installer, and copy assembies required by the service
                PreInstall.PreInstallFullWorkstation(source.Trim(), target.Trim());

                // Make the directory world writable
                var di = new DirectoryInfo(target) {Attributes = FileAttributes.Normal};
                AccessControlList.Force(di, FileSystemRights.Modify, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
            }
            else
            {   // Client Workstation installation
                PreInstall.PreInstallClientWorkstation();
            }

            var target1 = target;

            // The language of the languages.ini file determines
            // the default language of the client
            Translator.TranslationsIniDirectory = target1;

            var lang = Settings.gs.LanguageKey;
            // If a language has been passed to setup, then use it.
            // Otherwise, use the language of the Windows installer thread.
            Translator.TX = string.IsNullOrEmpty(lang) ? new Translator(Thread.CurrentThread.CurrentUICulture.IetfLanguageTag, true) : new Translator(lang, false);

            Shortcuts.TranslateShortCuts(target, isWorkstationInstall);

            // Get license agreement
            var licenseFolderPath = target1 + "\\LicenseAgreements\\" + Translator.TX.RfcCode;
            Log.Instance.LogIt("LicenseFolder={0}", licenseFolderPath);
            var licenseFolder = new DirectoryInfo(licenseFolderPath);
            if (!licenseFolder.Exists)
            {
                licenseFolderPath = target1 + "\\LicenseAgreements\\" + Translator.TX.RfcCode.Split('-')[0];
                Log.Instance.LogIt("LicenseFolder={0}", licenseFolderPath);
                licenseFolder = new DirectoryInfo(licenseFolderPath);
            }

            if (licenseFolder.Exists)
            {
                var licenseFile = new FileInfo(licenseFolder.FullName + "\\LicenseAgreement.rtf");
                if (licenseFile.Exists)
                {
                    licenseFile.CopyTo(target + "\\shared\\LicAgree.rtf", true);
                }
                else
                {
                    Log.Instance.LogIt("LicenseAgreementNotFound {0}", licenseFile.FullName);
                }
            }
            else
            {
                Log.Instance.LogIt("LicenseAgreementFolderNotFound {0}", licenseFolder.FullName);
            }
        }
        catch (Exception ex)
        {
            Log.Instance.LogIt(ex);
            throw; // Mark the instalation has failed.
        }
        finally
        {
            Log.Instance.Dispose();
        }
    }

    public override void Install(IDictionary savedState)
    {
        base.Install(savedState);
    }

    public override void Commit(IDictionary savedState)
    {
        base.Commit(savedState);
    }

    public override void Rollback(IDictionary savedState)
    {
        base.Rollback(savedState);
    }
}
