using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.Win32;

namespace MixLogicSettings
{
    /// <summary>
    /// Configuration shared by the server, the workstations and the tools, kept in the registry
    /// (HKLM\Software\MixLogicConfig on the server, MixLogicConfig_WS on a workstation, MixLogicConfig_Client
    /// for a client install). Every read and write goes to the registry, so all processes see the same values.
    /// </summary>
    public class Settings
    {
        /// <summary>Set by programs that run from a workstation (Client) folder.</summary>
        public static bool IsWorkStation = false;

        /// <summary>True when the web application runs in the application server (MixLogicService).</summary>
        public static bool APP_SERVER = true;

        /// <summary>True when the web application runs inside IIS.</summary>
        public static bool IIS_SERVER = false;

        /// <summary>Culture used to format numbers and dates for the user.</summary>
        public static CultureInfo UserCulture
        {
            get { return System.Threading.Thread.CurrentThread.CurrentCulture; }
        }

        /// <summary>Folder of the program files.</summary>
        public static string ExeDir
        {
            get { return new FileInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath).DirectoryName; }
        }

        /// <summary>Registry key below HKLM the settings are kept in.</summary>
        public static string KeyName
        {
            get
            {
                if (!IsWorkStation)
                    return @"Software\MixLogicConfig";
                return ExeDir.IndexOf("Client", StringComparison.OrdinalIgnoreCase) >= 0 ? @"Software\MixLogicConfig_Client" : @"Software\MixLogicConfig_WS";
            }
        }

        public static readonly Settings gs = new Settings();

        /// <summary>
        /// Mono's registry fails when threads open and close the same key at once ("marked for deletion", values
        /// read as missing), so the threads of a process (web requests, network scales) use it one at a time.
        /// </summary>
        private static readonly object RegistryLock = new object();

        private string Get(string name, string defaultValue)
        {
            lock (RegistryLock)
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyName))
            {
                object value = key == null ? null : key.GetValue(name);
                return value == null ? defaultValue : value.ToString();
            }
        }

        private void Set(string name, object value)
        {
            lock (RegistryLock)
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyName))
            {
                if (value == null) key.DeleteValue(name, false); // null: the setting is unset again
                else key.SetValue(name, value is bool ? ((bool)value ? 1 : 0) : value);
            }
        }

        private bool GetBool(string name, bool defaultValue)
        {
            string s = Get(name, defaultValue ? "1" : "0");
            bool b;
            return bool.TryParse(s, out b) ? b : s != "0" && s.Length > 0;
        }

        private long GetLong(string name)
        {
            long l;
            return long.TryParse(Get(name, "0"), out l) ? l : 0;
        }

        // Database connections
        public string MixLogicConfigConnectionString { get { return Get("MixLogicConfigConnectionString", ""); } set { Set("MixLogicConfigConnectionString", value); } }
        public string DataStoreConnectionString { get { return Get("DataStoreConnectionString", ""); } set { Set("DataStoreConnectionString", value); } }
        public string DataStoreName { get { return Get("DataStoreName", ""); } set { Set("DataStoreName", value); } }
        public string AMConnectionString { get { return Get("AMConnectionString", ""); } set { Set("AMConnectionString", value); } }

        // Account and market
        public string MarketName { get { return Get("MarketName", ""); } set { Set("MarketName", value); } }
        public string BrandKey { get { return Get("BrandKey", ""); } set { Set("BrandKey", value); } }
        // Unset, it reads as the registry's missing value (null), which no licence key matches.
        public string AccountNumber { get { return Get("AccountNumber", null); } set { Set("AccountNumber", value); } }
        public string AccountPassword { get { return Get("AccountPassword", ""); } set { Set("AccountPassword", value); } }
        public string WorkStationId { get { return Get("WorkStationId", ""); } set { Set("WorkStationId", value); } }
        public string LanguageKey { get { return Get("LanguageKey", ""); } set { Set("LanguageKey", value); } }
        public string Version { get { return Get("Version", ""); } set { Set("Version", value); } }

        // Where the workstation finds the application server
        public string PrimaryHostSite { get { return Get("PrimaryHostSite", "http://localhost:17300/"); } set { Set("PrimaryHostSite", value); } }
        public bool PrimaryHostLocal { get { return GetBool("PrimaryHostLocal", true); } set { Set("PrimaryHostLocal", value); } }
        public bool PrimaryHostRemote { get { return GetBool("PrimaryHostRemote", false); } set { Set("PrimaryHostRemote", value); } }
        public bool PrimaryHostInternet { get { return GetBool("PrimaryHostInternet", false); } set { Set("PrimaryHostInternet", value); } }
        public string ServerComputerName { get { return Get("ServerComputerName", ""); } set { Set("ServerComputerName", value); } }
        public bool AllowMultipleStartup { get { return GetBool("AllowMultipleStartup", false); } set { Set("AllowMultipleStartup", value); } }
        public bool AllowMessaging { get { return GetBool("AllowMessaging", false); } set { Set("AllowMessaging", value); } }

        // Automatchic (spectrophotometer)
        public string AMRegionCode { get { return Get("AMRegionCode", ""); } set { Set("AMRegionCode", value); } }
        public string AMVersionNumber { get { return Get("AMVersionNumber", ""); } set { Set("AMVersionNumber", value); } }
        public string AMVersionPublished { get { return Get("AMVersionPublished", ""); } set { Set("AMVersionPublished", value); } }
        public bool AMVEnabled { get { return GetBool("AMVEnabled", false); } set { Set("AMVEnabled", value); } }
        public string AMVDeviceName { get { return Get("AMVDeviceName", ""); } set { Set("AMVDeviceName", value); } }
        public string AMFirmwareVersion { get { return Get("AMFirmwareVersion", ""); } set { Set("AMFirmwareVersion", value); } }
        public string AMDeviceType { get { return Get("AMDeviceType", ""); } set { Set("AMDeviceType", value); } }
        public long AMDateTimeLastCalibrated { get { return GetLong("AMDateTimeLastCalibrated"); } set { Set("AMDateTimeLastCalibrated", value.ToString()); } }
        public long AMLastCalledStatus { get { return GetLong("AMLastCalledStatus"); } set { Set("AMLastCalledStatus", value.ToString()); } }
        public string AMDownloadServerAddress(string region) { return Get("AMDownloadServerAddress_" + region, Get("AMDownloadServerAddress", "")); }

        // Application features
        public bool ColorOnDisplayEnabled { get { return GetBool("ColorOnDisplayEnabled", false); } set { Set("ColorOnDisplayEnabled", value); } }
        public bool ColorVariantDescriptorEnabled { get { return GetBool("ColorVariantDescriptorEnabled", false); } set { Set("ColorVariantDescriptorEnabled", value); } }
        public bool UseInstrumentManager { get { return GetBool("UseInstrumentManager", false); } set { Set("UseInstrumentManager", value); } }
        public string DefaultSearchMethod { get { return Get("DefaultSearchMethod", "ALL"); } set { Set("DefaultSearchMethod", value); } }
        public bool UseBarGridlines { get { return GetBool("UseBarGridlines", false); } set { Set("UseBarGridlines", value); } }
        public bool UseActiveDirectory { get { return GetBool("UseActiveDirectory", false); } set { Set("UseActiveDirectory", value); } }
        public string ActiveDirectoryDomain { get { return Get("ActiveDirectoryDomain", ""); } set { Set("ActiveDirectoryDomain", value); } }
        public string ActiveDirectoryGroup { get { return Get("ActiveDirectoryGroup", ""); } set { Set("ActiveDirectoryGroup", value); } }

        // SyncLogic (update distribution)
        public string SyncLogicServer { get { return Get("SyncLogicServer", ""); } set { Set("SyncLogicServer", value); } }
        public int SyncLogicMaxUsers { get { return (int)GetLong("SyncLogicMaxUsers"); } set { Set("SyncLogicMaxUsers", value); } }
        public long SyncLogicUserMinutesToDownload { get { return GetLong("SyncLogicUserMinutesToDownload"); } set { Set("SyncLogicUserMinutesToDownload", value.ToString()); } }

        /// <summary>TCP port on 127.0.0.1 the named IPC listener waits on; empty when it is not known.</summary>
        public string IPCGetServerPort(string ipcname) { return Get("IPCPort_" + ipcname, ""); }

        /// <summary>Recorded by the IPC listener once it waits on its port.</summary>
        public void IPCSetServerPort(string ipcname, int port) { Set("IPCPort_" + ipcname, port.ToString()); }

        /// <summary>All values of the settings key, one "name=value" a line.</summary>
        public string Dump()
        {
            StringBuilder sb = new StringBuilder(KeyName + "\r\n");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyName))
            {
                if (key != null)
                    foreach (string name in key.GetValueNames())
                        sb.AppendFormat("{0}={1}\r\n", name, key.GetValue(name));
            }
            return sb.ToString();
        }
    }
}
