using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using log4net.Core;
using log4net.Layout;
using System.Linq;
using System.Threading;
using System.Diagnostics;

namespace Logger
{
    /// <summary>
    /// Logger.LogNet is a static wrapper around the log4net library that writes to a rolling log file.
    ///
    /// The log file name can be specified using the Initialize method.  If the specified file name is not 
    /// different than the existing file name, the reinitialization will be aborted which increases performance.  
    /// If a file name is not specified, the name used will be the base name of this executing assembly.
    /// In either case the folder used is the log folder below the common application data folder.
    ///
    /// The default pattern that is used is:
    ///
    ///     %date|%-2property{tid}|%-5p|%c|%m%n
    ///     
    /// where
    ///     - the date time is of the form yyyy-MM-dd HH:mm:ss,999;
    ///     - comes from a thread Id left justified with a minimum of 2 characters;
    ///     - the level comes with exactly 5 characters (INFO followed by a space ' ');
    ///     - the version and name of the calling assembly; and
    ///     - the actual message.
    /// </summary>
    public static class LogNet
    {
        private const string LogFolder = @"\SelreVex\LogValtaDex";

        private static bool _debugWriteSqlCommand;

        private static List<string> _debugSqlCommandContains;

        private static bool _isInitialized;

        public static bool DebugWriteLine = false;

        public static bool ConsoleWriteLine = false;

        /// <summary>
        /// Initialize the logging object.  If the filename is the same as the one already used, return.
        /// </summary>
        /// <param name="prefixFileName">If null, the default is the base name of the executing assembly.
        /// This is used as the prefix of the log file name in the log folder.</param>
        /// <param name="pattern">The logging pattern.</param>
        public static void Initialize(string prefixFileName = null, string pattern = null)
        {
            if (!string.IsNullOrEmpty(prefixFileName))
            {
                // Reinitialization is skipped only when an explicit prefix matches the current
                // one; a call without a prefix always rebuilds the appender.
                if (_isInitialized && prefixFileName == _prefixFileName) return;
                // The prefix is kept so that a later call without a prefix, and GetFileNamePrefix,
                // reuse it.
                _prefixFileName = prefixFileName; 
            }

            // The marker file is checked only here, so creating or deleting it takes effect on the
            // next Initialize call.
            var debugLog = File.Exists(Path.Combine(GetLogFolder.FullName, "EnableDebugLog.txt"));

            // The pid property is set globally, but the default pattern does not print it; a
            // custom pattern can use %property{pid}.
            GlobalContext.Properties["pid"] = Process.GetCurrentProcess().Id;

            var layout = new PatternLayout
                {
                    ConversionPattern = pattern ?? "%date|%-2property{tid}|%-5p|%c|%m%n"
                };
            // PatternLayout and RollingFileAppender must have ActivateOptions called after their
            // properties are set, or the settings are not applied.
            layout.ActivateOptions();

            var appender = new RollingFileAppender
            {
                Name = "MXPLogAppender",
                AppendToFile = true,
                File = Path.Combine(GetLogFolder.FullName, prefixFileName ?? GetFileNamePrefix),
                Layout = layout,
                MaxSizeRollBackups = 5,
                MaximumFileSize = "2MB",
                RollingStyle = RollingFileAppender.RollingMode.Composite,
                DatePattern = "yyyyMMdd'.log'",
                StaticLogFileName = false          // always rollover to a new log file
            };

            appender.ActivateOptions();

            var hier = (Hierarchy)LogManager.GetRepository();

            // All root appenders are removed first so that repeated initialization does not write
            // every line twice.
            hier.Root.RemoveAllAppenders();
            hier.Root.Level = debugLog ? Level.Debug : Level.Info;    // INFO is the default level
            hier.Root.AddAppender(appender);
            hier.Configured = true;

            // This must be set before the Info calls below, because WriteLog would otherwise call
            // Initialize again and recurse.
            _isInitialized = true;

            Info(new string('#', 100));
            Info("RootLevel={0}", hier.Root.Level);

            // The path read back from the appender is the one log4net resolved, which may differ
            // from the combined path given above.
            _rollerLogFile = appender.File;
        }

        /// <summary>
        /// Clean up the log files that are older than 100 days.
        /// </summary>
        public static void CleanUpFiles()
        {
            try
            {
                // Files count as old by their creation time, not their last write time, and every
                // file in the log folder is checked, whatever its name.
                var dt = DateTime.Now.AddDays(-100);

                Info("CleanUpFiles CreationTime < {0:yyyyMMdd}", dt);

                var di = GetLogFolder;
                if (di.Exists)
                {
                    foreach (var fi in di.GetFiles())
                    {
                        if (fi.CreationTime < dt)
                        {
                            Info("Delete File={0}", fi.FullName);

                            fi.Delete();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed delete stops the loop, so files after it stay until the next run.
                Exception(ex);
            }
        }

        /// <summary>
        /// Writes one multi-line Info entry. The members wrapped in try blocks put their exception
        /// message in place of the value, so one failing property does not lose the rest.
        /// </summary>
        public static void InfoSystemInformation()
        {
            var sb = new StringBuilder();

            sb.Append("SystemInformation\r\n");
            sb.Append(new string('=', 100));

            sb.Append(string.Format("\r\n{0}\r\n", GetFreeDiskSpace(null)));
            sb.Append(string.Format("LogFolder={0}\r\n", GetLogFolder.FullName));

            sb.Append(string.Format("CommandLine={0}\r\n", Environment.CommandLine));

            try
            {
                sb.Append(string.Format("CurrentDirectory={0}\r\n", Environment.CurrentDirectory));
            }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            try
            {
                sb.Append(@"LogicalDrives=");
                foreach (var s in Environment.GetLogicalDrives())
                {
                    sb.Append(string.Format("{0} ", s));
                }
                sb.Append("\r\n");
            }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            try
            {
                sb.Append(string.Format("MachineName={0}\r\n", Environment.MachineName));
            }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            try
            {
                sb.Append(string.Format("OSVersion={0}\r\n", Environment.OSVersion));
            }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            sb.Append(string.Format("SystemDirectory={0}\r\n", Environment.SystemDirectory));
            sb.Append(string.Format("ProcessorCount={0}\r\n", Environment.ProcessorCount));
            sb.Append(string.Format("TickCount={0}\r\n", Environment.TickCount));
            sb.Append(string.Format("UserInteractive={0}\r\n", Environment.UserInteractive));

            try
            {
                sb.Append(string.Format("UserDomainName={0}\r\n", Environment.UserDomainName));
            }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            sb.Append(string.Format("UserName={0}\r\n", Environment.UserName));
            sb.Append(string.Format("Version={0}\r\n", Environment.Version));
            sb.Append(string.Format("WorkingSet={0}\r\n", Environment.WorkingSet));

            sb.Append(new string('=', 100));

            // Each public method reads the calling assembly itself, because calling
            // GetCallingAssembly from inside WriteLog would always return this assembly.
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Info", sb.ToString());
        }

        /// <summary>
        /// Gets a text with the free megabytes (MB) of the given disk, or of all fixed disks if no disk is given.
        /// If the free space cannot be determined, a text saying so is returned.
        /// </summary>
        /// <param name="disk"></param>
        /// <returns></returns>
        private static string GetFreeDiskSpace(string disk)
        {
            try
            {
                if (!string.IsNullOrEmpty(disk))
                {
                    var di = new DriveInfo(disk);
                    // Dividing by 1024000 mixes decimal and binary units, so 2,048,000,000 free
                    // bytes are shown as 2000 MB.
                    return string.Format("Disk={0} FreeSpace={1}[MB]", di.Name, di.AvailableFreeSpace / 1024000);
                }
                
                var sb = new StringBuilder();
                foreach (var di in DriveInfo.GetDrives())
                {
                    // Removable, network and optical drives are skipped because they may be empty
                    // or slow to query.
                    if (di.DriveType != DriveType.Fixed) continue;

                    if (sb.Length > 0) sb.Append(" / ");

                    sb.Append(string.Format("Disk={0} FreeSpace={1}[MB]", di.Name, di.AvailableFreeSpace / 1024000));
                }

                return sb.ToString();
            }
            catch
            {
                // Any failure, such as a drive that is not ready or an invalid name, gives this
                // fixed text instead of an exception.
                return "FREE DISK SPACE UNKNOWN";
            }
        }

        public static void InfoFreeSpace(string disk)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Info", GetFreeDiskSpace(disk));
        }

        public static void Info(string message)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Info", message);
        }

        public static void Info(string format, params object[] args)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Info", DoFormat(format, args));
        }

        public static void Error(string message)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Error", message);
        }

        public static void Error(string format, params object[] args)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Error", DoFormat(format, args));
        }

        public static void Fatal(string message)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Fatal", message);
        }

        public static void Fatal(string format, params object[] args)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Fatal", DoFormat(format, args));
        }

        public static void Warn(string message)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Warn", message);
        }

        public static void Warn(string format, params object[] args)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Warn", DoFormat(format, args));
        }

        public static void Debug(string message)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Debug", message);
        }

        public static void Debug(string format, params object[] args)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Debug", DoFormat(format, args));
        }

        public static void DebugSql(string sqlCommand)
        {

        }

        public static void DebugSqlOn()
        {
            
        }

        public static void DebugSqlOn(params string[] args)
        {

        }

        /// <summary>
        /// This clears the SQL debug switches; the two DebugSqlOn overloads and DebugSql leave them
        /// unchanged.
        /// </summary>
        public static void DebugSqlOff()
        {
            _debugWriteSqlCommand = false;

            _debugSqlCommandContains = null;
        }

        public static bool IsDebugEnabled()
        {
            // This asks about the "InfoLog" logger, while entries are written to loggers named
            // after the caller; both inherit from the root level set in Initialize.
            return LogManager.GetLogger("InfoLog").IsDebugEnabled;
        }

        /// <summary>
        /// Write the exception to the log file along with stack trace.
        /// </summary>
        /// <param name="ex"></param>
        public static void Exception(Exception ex)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Error", null, ex);
        }

        public static void Exception(Exception ex, string message)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Error", message, ex);
        }

        public static void Exception(Exception ex, string format, params object[] args)
        {
            WriteLog(GetCaller(Assembly.GetCallingAssembly()), "Error", DoFormat(format, args), ex);
        }

        private static void WriteLog(string caller, string level, string message, Exception ex=null)
        {
            // The first write initializes lazily with the default prefix, so logging works without
            // an explicit Initialize call.
            if (!_isInitialized)
            {
                Initialize();   // call the public method because additional stuff is done   
            }

            if (ConsoleWriteLine)
            {
                // The exception part starts with ": " only when an exception is present; otherwise
                // a single space ends the line.
                Console.WriteLine("{0}|{1}|{2}|{3}", level, caller, message, ex != null ? ": " + ex.Message : " ");
            }

            var logger = LogManager.GetLogger(caller);
            if (null == logger) return;

            // The thread id is set for each call because the layout prints %property{tid} from the
            // thread context of the writing thread.
            ThreadContext.Properties["tid"] = Thread.CurrentThread.ManagedThreadId;

            // Any level not listed, including "Error", is written as Error.
            switch (level.ToLower())
            {
                case "info":
                    logger.Info(message, ex);
                    return;
                case "warn":
                    logger.Warn(message, ex);
                    return;
                case "fatal":
                    logger.Fatal(message, ex);
                    return;
                case "debug":
                    logger.Debug(message, ex);
                    return;
                default:
                    logger.Error(message, ex);
                    return;
            }
        }

        private static string DoFormat(string format, params object[] args)
        {
            try
            {
                // A format string that does not match the arguments would throw here; the fallback
                // logs the raw format and each argument in brackets so the entry is not lost.
                return string.Format(format, args);
            }
            catch (Exception)
            {
                var o = new StringBuilder();
                if (args != null)
                {
                    foreach (var arg in args)
                    {
                        o.Append(string.Format("[{0}]", arg));
                    }
                }

                return string.Format("** LOG FORMAT ERROR Format=[{0}] Args={1}", format, o);
            }
        }

        private static string GetCaller(Assembly assembly)
        {
            try
            {
                // Removing the culture and token suffix and turning ", Version=" into '|' leaves
                // "Name|Version"; a strong-named assembly keeps its culture and token text in the
                // version part.
                var name = assembly.FullName.Replace(", Culture=neutral, PublicKeyToken=null", "").Replace(", Version=", "|");

                var array = name.Split('|');

                return array.Count() > 1 ? string.Format("{1}|{0,-17}", array[0], array[1]) : array[0];
            }
            catch
            {
                return "#ErrorNoCaller#";
            }
        }


        public static string GetFileNamePrefix
        {
            get
            {
                try
                {
                    return _prefixFileName ?? Assembly.GetExecutingAssembly().GetName().Name;
                }
                catch
                {
                    return "#ErrorNoFilePrefix#";
                }
            }
        }

        public static DirectoryInfo GetLogFolder
        {
            get
            {
                return new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LogFolder.Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        public static string GetConfigLogFolder
        {
            get
            {
                var hier = (LogManager.GetRepository() as Hierarchy);

                var fileAppender =
                    (hier != null ? 
                        (
                            hier.Root.Repository.GetAppenders()
                                .Select(appender => new { appender, t = appender.GetType() })
                                .Where(a => a.t == typeof(FileAppender) || a.t == typeof(RollingFileAppender))
                                .Select(a => ((FileAppender) a.appender).File)
                        ).FirstOrDefault()
                        : null);

                // Returns the folder of the first plain or rolling file appender, or null when
                // log4net is not configured that way.
                return !string.IsNullOrEmpty(fileAppender) ? new FileInfo(fileAppender).DirectoryName : null;
            }
        }

        private static string _prefixFileName;

        private static string _rollerLogFile;

        public static string GetRollerLogFile
        {
            get
            {
                return _rollerLogFile;
            }
        }

        /// <summary>
        /// Convert a string array to a single string to log.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static string LogArrayToString(IEnumerable<string> array)
        {
            // A null sequence is logged as "<NULL>" and an empty one as an empty string, so the
            // two cases can be told apart.
            return array != null ? string.Join("|", array) : "<NULL>";
        }

        /// <summary>
        /// Convert an integer array to a single string to log.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static string LogArrayToString(IEnumerable<int> array)
        {
            return array != null ? string.Join("|", new List<int>(array).ConvertAll(i => i.ToString()).ToArray()) : "<NULL>";
        }

        /// <summary>
        /// Convert a double array to a single string to log.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static string LogArrayToString(IEnumerable<double> array)
        {
            // ToString uses the current culture, so decimal separators depend on the machine, for
            // example "1,5" under some cultures.
            return array != null ? string.Join("|", new List<double>(array).ConvertAll(i => i.ToString()).ToArray()) : "<NULL>";
        }
    }
}
