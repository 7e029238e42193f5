using System;
using System.Configuration.Install;
using System.IO;
using System.Security.Principal;
using System.ServiceProcess;

namespace ZalroVex
{
    /// <summary>
    /// Steps run before the product is used (after the files are copied) and the service removal of the uninstall.
    /// </summary>
    internal static class PreInstall
    {
        private const string AppPathFullWorkstation = "\\JaltaVan\\JaltaVan CR Color Manager\\shared\\";

        /// <summary>Administrator, or the LocalSystem account the installer service runs as.</summary>
        internal static bool IsAdminOrSpecialUser
        {
            get
            {
                var id = WindowsIdentity.GetCurrent();
                var isAdmin = id != null && (id.IsSystem || new WindowsPrincipal(id).IsInRole(WindowsBuiltInRole.Administrator));
                Log.Instance.LogIt("IsAdminOrSpecialUser={0}", isAdmin);
                return isAdmin;
            }
        }

        /// <summary>Registers the COM controls, opens the firewall for the programs and SQL Server, and copies
        /// the assemblies of the installer folder the service needs into its folder (target\shared).</summary>
        internal static void PreInstallFullWorkstation(string source, string target)
        {
            Log.Instance.LogIt("PreInstallFullWorkstation Source={0} Target={1}", source, target);
            CheckActiveXComDlls.DoCheck(AppPathFullWorkstation);
            UpdateFirewallRules.MixitPro();
            UpdateFirewallRules.SqlServer(true);

            var shared = Directory.CreateDirectory(Path.Combine(target, "shared"));
            foreach (var fi in new DirectoryInfo(source).GetFiles("*.dll"))
            {
                Log.Instance.LogIt("Copy {0}", fi.Name);
                fi.CopyTo(Path.Combine(shared.FullName, fi.Name), true);
            }
        }

        /// <summary>A client only needs the COM controls and the firewall rules of its programs.</summary>
        internal static void PreInstallClientWorkstation()
        {
            Log.Instance.LogIt("PreInstallClientWorkstation");
            CheckActiveXComDlls.DoCheck(AppPathFullWorkstation);
            UpdateFirewallRules.MixitPro();
        }

        /// <summary>Stops the service and removes it with the installers of its executable.</summary>
        internal static void UnInstallService(string serviceName, string exePath)
        {
            try
            {
                Log.Instance.LogIt("UnInstallService Name={0} Exe={1}", serviceName, exePath);
                using (var sc = new ServiceController(serviceName))
                {
                    if (sc.Status != ServiceControllerStatus.Stopped)
                    {
                        sc.Stop();
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    }
                }
                ManagedInstallerClass.InstallHelper(new[] { "/u", exePath });
            }
            catch (Exception ex)
            {
                // A service that is not installed is not an error of the uninstall.
                Log.Instance.LogIt(ex);
            }
        }

        /// <summary>Sets every file and folder below di to Normal, so read-only or hidden ones can be deleted.</summary>
        internal static void ClearFileAttributes(DirectoryInfo di)
        {
            foreach (var fi in di.GetFiles())
                fi.Attributes = FileAttributes.Normal;
            foreach (var child in di.GetDirectories())
            {
                child.Attributes = FileAttributes.Normal;
                ClearFileAttributes(child);
            }
        }
    }
}
