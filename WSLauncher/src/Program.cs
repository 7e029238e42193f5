/*
 * Entry point that sets up logging, translation and locale values, then runs one mode chosen by
 * the first command-line argument. "configure" shows Form1 and relaunches this exe with "pc" on
 * success. "ecomix" starts JalteNo under a named mutex, and "pc" starts the browser app at a login
 * URL. Both read version data from the database first. Any argument other than "configure" passes
 * through frmCheckVersion, but only when PrimaryHostRemote is set; otherwise the mode falls back
 * to configure. Settings are shared with the forms through MixLogicSettings.Settings.
 */
namespace WSLauncher
{
    using ValtaDex.Utilities;
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.DirectoryServices;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;
    using XHTML;

    internal static class Program
    {
        /// <summary>
        /// Path fragment with a leading and a trailing backslash, so it can be placed directly
        /// between the Program Files folder and a file name.
        /// </summary>
        private const string AppPathJaltaVanClientWorkstation = "\\JaltaVan\\JaltaVan CR Color Manager Client App\\shared\\";
        private const string MsgBoxTitle = "VELDEZO / JaltaVan Automotive & Aerospace Coatings";
        /// <summary>
        /// Held in a static field so the owned mutex stays reachable for the life of the process
        /// while JalteNo runs.
        /// </summary>
        private static Mutex _ecoMixMutex;

        private static bool IsUnityInstall
        {
            get
            {
                // Builds the path to Unity.ini in the shared folder under Program Files. The file
                // is checked again on every read.
                var s = string.Format(@"{0}{1}Unity.ini", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), AppPathJaltaVanClientWorkstation);
                var b = File.Exists(s);
                Logger.LogNet.Info("IsUnityInstall={0}", b);
                return b;
            }
        }

        [STAThread]
        public static void Main()
        {
            try
            {
                Logger.LogNet.Initialize("WSLauncher");
                Logger.LogNet.InfoSystemInformation();
                Logger.LogNet.CleanUpFiles();

                Logger.LogNet.Info("Start");
                if (!IsUnityInstall)
                {
                    // The COM check runs only when Unity.ini is absent.
                    CheckActiveXComDlls.DoCheck(AppPathJaltaVanClientWorkstation);
                }
                // Built from the current culture tag, for example "de-DE", in RFC 4646 mode. This
                // happens before any Trx call would create the default en-us instance.
                Translator.TX = new Translator(Thread.CurrentThread.CurrentCulture.IetfLanguageTag, true);
                MixLogicSettings.Settings.IsWorkStation = true;

                // A failure here is only logged and startup continues.
                // SetCompatibleTextRenderingDefault throws if a window already exists.
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                }
                catch (Exception exception)
                {
                    Logger.LogNet.Exception(exception);
                }

                AppBrowser.frmBrowser.UserDefaultLocale = Thread.CurrentThread.CurrentCulture.ToString();
                AppBrowser.frmBrowser.UserLocaleShortDatePattern = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
                AppBrowser.frmBrowser.LocalCurrencySymbol = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;

                // Element 0 is the program path, so argsAll[1] is the first user argument.
                var argsAll = Environment.GetCommandLineArgs();
                Logger.LogNet.Info("Args={0}", argsAll != null ? string.Join("|", argsAll) : string.Empty);
                
                string command;
                // The "configure" test is case-sensitive, but the switch lowers the argument. So
                // "Configure" with a remote host still passes the version check and then runs
                // configure.
                if (argsAll.Length > 1 && argsAll[1] != "configure" && MixLogicSettings.Settings.gs.PrimaryHostRemote)
                {
                    using (var f = new frmCheckVersion())
                    {
                        f.ShowDialog();
                        // A failed or cancelled version check ends the program before any mode
                        // runs.
                        if (!f.AllGood) return;
                    }

                    command = argsAll[1].ToLower();
                }
                else
                {
                    command = "configure";
                }


                Logger.LogNet.Info("Cmd={0}", command);

                switch (command)
                {
                    case "configure":
                        RunConfigure();
                        break;
                    case "ecomix":
                        RunEcoMix(argsAll);
                        break;
                    case "pc":
                        RunMixitPro();
                        break;
                    default:
                        // An unknown command only logs and exits.
                        Logger.LogNet.Info("Invalid Arguments");
                        return;
                }
            }
            catch (Exception e)
            {
                // Any exception from setup or from a mode is logged and shown in a plain message
                // box. The finally block then logs Exit.
                Logger.LogNet.Exception(e);
                MessageBox.Show(e.Message);
            }
            finally
            {
                Logger.LogNet.Info("Exit");
            }
        }

        public static void RunConfigure()
        {
            Logger.LogNet.Info("RunConfigure");
            // Blocks until Form1 closes.
            Application.Run(new Form1());
            if (Form1.StartUpPC)
            {
                // The new process enters Main again with "pc". With PrimaryHostRemote set, it
                // passes the version check before starting the browser app.
                Process.Start(Path.Combine(ExeDir, "WSLauncher.exe"), "pc");
            }
        }

        public static void RunEcoMix(string[] args)
        {
            Logger.LogNet.Info("RunEcoMix");
            // The result is not tested here. The call only fills the version settings, and the
            // launch goes on when it fails.
            VerifyDbConnectionAutomatchic();
            if (JalteNoRunning) return;

            // Created as owned under the same name that JalteNoRunning probes, so a later launch
            // finds it.
            _ecoMixMutex = new Mutex(true, "JALTENO");
            // Only the third argument is passed on. For example, {exe, "ecomix", "job"} becomes
            // {"job"}, and a shorter array becomes an empty one.
            JalteNo.Program.Main(args.Length > 2 ? new[] {args[2]} : new string[] {});
        }

        public static void RunMixitPro()
        {
            Logger.LogNet.Info("RunMixitPro");
            VerifyDbConnectionAutomatchic();

            // A login URL is set only when an account number is stored. A workstation id takes
            // precedence over the account login.
            if (MixLogicSettings.Settings.gs.AccountNumber != string.Empty)
            {
                if (MixLogicSettings.Settings.gs.WorkStationId != string.Empty)
                {
                    AppBrowser.frmBrowser.WebLocation = MixLogicSettings.Settings.gs.PrimaryHostSite +
                                                        "userlogin.cli?Mixit_WorkStationId=" +
                                                        MixLogicSettings.Settings.gs.WorkStationId;
                    AppBrowser.frmBrowser.WebAddress = MixLogicSettings.Settings.gs.PrimaryHostSite +
                                                       "userlogin.cli?Mixit_WorkStationId=" +
                                                       MixLogicSettings.Settings.gs.WorkStationId;
                }
                else
                {
                    AppBrowser.frmBrowser.WebLocation = MixLogicSettings.Settings.gs.PrimaryHostSite +
                                                        "pb_login.cli?loginname=" +
                                                        URL.Encode(MixLogicSettings.Settings.gs.AccountNumber) +
                                                        "&loginpassword=" +
                                                        URL.Encode(MixLogicSettings.Settings.gs.AccountPassword);
                    AppBrowser.frmBrowser.WebAddress = MixLogicSettings.Settings.gs.PrimaryHostSite +
                                                       "pb_login.cli?loginname=" +
                                                       URL.Encode(MixLogicSettings.Settings.gs.AccountNumber) +
                                                       "&loginpassword=" +
                                                       URL.Encode(MixLogicSettings.Settings.gs.AccountPassword);
                }
            }
            // Runs the browser app in this process with the addresses set above.
            AppBrowser.Program.Main();
        }

        public static string ExeDir {
            get
            {
                // CodeBase is a file URI. LocalPath turns it into a file system path, whose
                // directory is returned.
                var codebase = Assembly.GetExecutingAssembly().CodeBase;
                var uri = new Uri(codebase);
                var localPath = uri.LocalPath;
                var fileInfo = new FileInfo(localPath);
                return fileInfo.DirectoryName;
            }
        }

        /// <summary>
        /// Creating a mutex without ownership reports createdNew false when a mutex with that name
        /// already exists. Access denied also means it exists. Any other error is logged and
        /// treated as not existing.
        /// </summary>
        static bool MutexExists(string mutexName)
        {
            try
            {
                bool exists;
                // The handle is released at once, so the probe does not keep the mutex alive.
                using (new Mutex(false, mutexName, out exists))
                {
                    Logger.LogNet.Info("Mutex Name={0} Exists={1}", mutexName, !exists);
                    return !exists;
                }
            }
            catch (UnauthorizedAccessException)
            {
                Logger.LogNet.Info("Mutex Name={0} Exists=True", mutexName);
                return true;
            }
            catch (DirectoryNotFoundException e)
            {
                Logger.LogNet.Exception(e);
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
            Logger.LogNet.Info("Mutex Name={0} Exists=False", mutexName);
            return false;
        }

        private static bool JalteNoRunning
        {
            get
            {
                Logger.LogNet.Info("JalteNoRunning");
                // When multiple startups are allowed, the mutex is not checked.
                if (MixLogicSettings.Settings.gs.AllowMultipleStartup)
                {
                    return false;
                }
                if (MutexExists("JALTENO"))
                {
                    MessageBox.Show(
                        Trx("An instance of the software is running.  Close all instances and try again."),
                        MsgBoxTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    Logger.LogNet.Info("JalteNoRunning=True");
                    return true;
                }
                Logger.LogNet.Info("JalteNoRunning=False");
                return false;
            }
        }

        /// <summary>
        /// Binds to the directory as the given user and searches the subtree for a person whose
        /// sAMAccountName matches. A match returns true. Bad credentials, an unreachable domain and
        /// any other exception all give false.
        /// </summary>
        private static bool UserExists(string domain, string username, string password)
        {
            try
            {
                Logger.LogNet.Info("UserExists Domain={0} User={1}", domain, username);
                #region LDAP filter
                /*http://msdn.microsoft.com/en-us/library/aa746475(VS.85).aspx*/
                var safeName = username == null ? null : username.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
                // Special filter characters are escaped as hex first, with the backslash replaced
                // before the others so their escapes are not doubled. For example, "a*b" gives
                // "(&(ObjectClass=person)(sAMAccountName=a\2ab))".
                var filter = string.Format("(&(ObjectClass={0})(sAMAccountName={1}))", "person", safeName);
                /*http://msdn.microsoft.com/en-us/library/aa746482(l=en-us,vs.85).aspx*/
                var props = new[] {"fullname"};
                #endregion
                using (var directoryEntry = new DirectoryEntry("LDAP://" + domain, null, null, AuthenticationTypes.Secure))
                {
                    using (var searcher = new DirectorySearcher(directoryEntry))
                    {
                        // The credentials are set on the entry after construction. The bind
                        // happens when FindOne runs.
                        directoryEntry.Username = username;
                        directoryEntry.Password = password;
                        searcher.SearchScope = SearchScope.Subtree;
                        // Referrals are followed, so matches held in other domains can be found.
                        searcher.ReferralChasing = ReferralChasingOption.All;
                        searcher.PropertiesToLoad.AddRange(props);
                        searcher.Filter = filter;
                        if (searcher.FindOne() != null)
                        {
                            Logger.LogNet.Info("UserExists=True");
                            return true;
                        }
                    }
                }
            }
            catch(Exception e)
            {
                Logger.LogNet.Info(e.Message);
            }
            Logger.LogNet.Info("UserExists=False");
            return false;
        }

        /// <summary>
        /// Returns true when no connection string is set, since there is nothing to check.
        /// Otherwise it reads DBVersion, and with several rows the last row's values remain.
        /// </summary>
        private static bool VerifyDbConnectionAutomatchic()
        {
            Logger.LogNet.Info("VerifyDbConnectionAutomatchic");
            var result = true;
            var s = AutomatchicConnectionString;
            if (!string.IsNullOrEmpty(s))
            {
                try
                {
                    using (var sqlConnection = new SqlConnection(s))
                    {
                        sqlConnection.Open();
                        using (var sqlCommand = new SqlCommand("Select * from DBVersion", sqlConnection))
                        {
                            using (var sqlDataReader = sqlCommand.ExecuteReader())
                            {
                                while (sqlDataReader.Read())
                                {
                                    MixLogicSettings.Settings.gs.AMRegionCode = sqlDataReader["AMRegionCode"].ToString();
                                    MixLogicSettings.Settings.gs.AMVersionNumber = sqlDataReader["VersionNr"].ToString();
                                    MixLogicSettings.Settings.gs.AMVersionPublished = sqlDataReader["VersionPublished"].ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogNet.Exception(ex);
                    Logger.LogNet.Warn("Automatchic Database Connection Error");
                    result = false;
                }
            }

            Logger.LogNet.Info("VerifyDbConnectionAutomatchic={0}", result);
            return result;
        }

        /// <summary>
        /// An empty string is logged as a warning and returned. The caller then skips the database
        /// check.
        /// </summary>
        private static string AutomatchicConnectionString
        {
            get
            {
                var connectionString = MixLogicSettings.Settings.gs.AMConnectionString;
                if (string.IsNullOrEmpty(connectionString)) Logger.LogNet.Warn("Automatchic ConnectionString Empty");
                return connectionString;
            }
        }

        private static string Trx(string text)
        {
            return Translator.TX.Translate(text);
        }
    }
}
