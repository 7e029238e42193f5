using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Logger
{
    /// <summary>
    /// This class is a special implementation of the singleton pattern.
    /// The singleton pattern is used to make sure that there is only one instance of
    /// a log being used. The instance allows exceptions and messages
    /// to be logged, regardless of the class.
    /// i.e. LogOld.Instance.LogIt(exception)
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public class LogOld : IDisposable
    {
        #region Private Members & Constructor
        /// <summary>
        /// The Object Lock
        /// </summary>
        private static readonly Object Lock = new Object();

        private const string LogFolder = @"\SelreVex\LogValtaDex";
        private const string SourceMixitPro = "MixitProLog";

        /// <summary>
        /// The instance and the disposed flag are per thread, so each thread that calls Instance
        /// builds its own LogOld. The queue, the marker flags and the worker thread below are
        /// static and shared by all of them.
        /// </summary>
        [ThreadStatic]
        private static LogOld _instance;

        /// <summary>
        /// Indicates the singleton has been disposed
        /// </summary>
        [ThreadStatic]
        private static Boolean _disposed;

        /// <summary>
        /// Tells us if logging is enabled
        /// </summary>
        private static Boolean _enabledInfoLog;

        /// <summary>
        /// Tells us if debug logging is enabled
        /// </summary>
        private static Boolean _enabledDebugLog;

        /// <summary>
        /// Used to lock logging
        /// </summary>
        private static readonly Object LoggerLock = new Object();

        /// <summary>
        /// Our messages
        /// </summary>
        private static readonly Queue<string> Messages = new Queue<string>();

        /// <summary>
        /// The main thread
        /// </summary>
        private static Thread _mainThread;

        /// <summary>
        /// These flags are static, not per thread, so only the first construction in the process
        /// reads the marker files. Creating or deleting a marker file later has no effect until the
        /// process restarts.
        /// </summary>
        private static bool _checkFileEnableInfoLog = true;
        private static bool _checkFileEnableDebugLog = true;

        /// <summary>
        /// The logging thread
        /// </summary>
        private static Thread _logMonitorThread;

        /// <summary>
        /// Constructor .
        /// </summary>
        private LogOld()
        {
            if (_checkFileEnableInfoLog)
            {
                _checkFileEnableInfoLog = false; // NEVER CHECK AGAIN, ONLY CHECK ONCE AT APPLICATION STARTUP
                _enabledInfoLog = File.Exists(Path.Combine(GetLogFolder.FullName, @"EnableInfoLog.txt"));
            }

            if (_checkFileEnableDebugLog)
            {
                _checkFileEnableDebugLog = false; // NEVER CHECK AGAIN, ONLY CHECK ONCE AT APPLICATION STARTUP
                _enabledDebugLog = File.Exists(Path.Combine(GetLogFolder.FullName, @"EnableDebugLog.txt"));
            }

            // Only the first construction starts a worker thread, or the first one after CloseDown
            // has cleared it or the worker has ended. Every other instance shares the running worker.
            StartLogMonitor();
        }
        #endregion

        #region Destructors & IDisposable
        /// <summary>
        /// Destructor.
        /// </summary>
        ~LogOld()
        {
            // This also stops the worker thread shared by all instances and writes the queue.
            Dispose();
        }

        /// <summary>
        /// Returns the current instance.
        /// </summary>
        /// <returns>Instance</returns>
        public static LogOld Instance
        {
            get
            {
                if (_instance != null && _disposed == false)
                    return _instance;

                // We need to lock since several threads
                // could theoreticaly hit this code at about the same moment...
                lock (Lock)
                {
                    // The if statement needs to be doubled otherwise we will risk resetting
                    // the same singleton after it already has been created by another thread
                    if (_instance == null || _disposed)
                    {
                        _instance = new LogOld();
                    }

                }
                return _instance;
            }
        }

        /// <summary>
        /// Implementation of IDispose.
        /// Makes sure that all resources are freed.
        /// </summary>
        public void Dispose()
        {
            // Set disposed to TRUE so that any new calls to 
            // Instance will create a new instance.
            _disposed = true;

            // Failures are swallowed so Dispose never throws, including when it is called from the
            // finalizer.
            try
            {
                // Close log down
                CloseDown();
            }
            catch (Exception)
            {
            }
            finally
            {
                try
                {
                    // Get the GC to leave us alone!
                    GC.SuppressFinalize(this);
                }
                catch (Exception)
                {
                }
            }
        }

        private static void CloseDown()
        {

            if (_logMonitorThread == null) return;

            // The reference is cleared under this lock, so only one caller aborts the worker and
            // drains the queue. Later calls return at the null check.
            lock (LoggerLock)
            {
                var mThread = _logMonitorThread;
                _logMonitorThread = null;
                try
                {
                    //Kill the logging thread if it's running.
                    if (mThread != null)
                    {
                        // After the abort, the rest of the queue is written on this thread, so
                        // messages queued before Dispose still reach the file.
                        mThread.Abort();
                    }

                    //Write the queue
                    WriteQueue();
                }
                catch (Exception ex)
                {
                    WriteLogEvent(ex);
                }
            }
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Returns the disk location of the log folder.
        /// </summary>
        public static DirectoryInfo GetLogFolder
        {
            // Plain concatenation is used because LogFolder begins with a backslash. Path.Combine
            // would treat it as rooted and drop the data folder. E.g. C:\ProgramData +
            // \SelreVex\LogValtaDex.
            get { return new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LogFolder); }
        }

        /// <summary>
        /// Deletes the oldest LOG files
        /// </summary>
        public void CleanUpLogFiles()
        {
            try
            {
                const int numDays = 100;
                // Age is judged by file creation time, not by the date in the name, and every file
                // in the folder is checked.
                var thresholdDate = DateTime.Now.AddDays(-numDays);
                Instance.LogIt("CleanUpLogFiles CreationTime < {0:yyyyMMdd}", thresholdDate);

                var dir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LogFolder);

                if (dir.Exists)
                {
                    var fileList = dir.GetFiles();
                    foreach (var itm in fileList)
                    {
                        //make sure we're only dealing with files that
                        //were created before our threshold date
                        if (itm.CreationTime >= thresholdDate) continue;

                        //files that are older than the threshold,
                        //get the boot!
                        itm.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed Delete ends the loop. The remaining old files wait for the next call.
                Instance.LogIt(ex);
            }
        }

        /// <summary>
        /// Converts a string array to a pipe delimited string.
        /// </summary>
        /// <param name="array">Array</param>
        /// <returns>Pipe Delimited String</returns>
        public static string LogArrayToString(IEnumerable<string> array)
        {
            // Null gives "<NULL>" and an empty sequence gives an empty string.
            return array != null ? String.Join("|", array) : "<NULL>";
        }

        /// <summary>
        /// Converts an integer array to a pipe delimited string.
        /// </summary>
        /// <param name="array">Array</param>
        /// <returns>Pipe Delimited String</returns>
        public static string LogArrayToString(IEnumerable<int> array)
        {
            return array != null ? String.Join("|", (new List<int>(array)).ConvertAll(delegate (int i) { return i.ToString(); }).ToArray()) : "<NULL>";
        }

        /// <summary>
        /// Converts a double array to a pipe delimited string.
        /// </summary>
        /// <param name="array">Array</param>
        /// <returns>Pipe Delimited String</returns>
        public static string LogArrayToString(IEnumerable<double> array)
        {
            // Current culture is used, so 1.5 may print as 1,5. The pipe keeps values apart either
            // way.
            return array != null ? String.Join("|", (new List<double>(array)).ConvertAll(delegate (double i) { return i.ToString(CultureInfo.CurrentCulture); }).ToArray()) : "<NULL>";
        }
        #endregion

        #region Public Logging Methods

        /// <summary>
        /// Logs to disk.
        /// </summary>
        /// <param name="assembly">The assembly</param>
        /// <param name="format">The format</param>
        /// <param name="args">The arguments</param>
        private void LogData(string assembly, string format, params object[] args)
        {

            // A null format is dropped without any entry.
            if (format == null) return;

            try
            {
                // A placeholder without a matching argument, e.g. "{1}" with one arg, throws
                // FormatException. The fallback logs the raw format and each arg in brackets.
                QueueLogIt(assembly, string.Format(format, args));
            }
            catch (Exception)
            {
                var sb = new StringBuilder();
                if (args != null)
                {
                    foreach (var item in args)
                    {
                        sb.Append(String.Format("[{0}]", item));
                    }
                }
                QueueLogIt(assembly, string.Format("** LOG FORMAT ERROR Format=[{0}] Args={1}", format, sb));
            }
        }

        /// <summary>
        /// Logs a formatted message.
        /// </summary>
        /// <param name="format">The Format</param>
        /// <param name="args">The Arguments</param>
        public void LogIt(string format, params object[] args)
        {
            // GetCallingAssembly has to run in this public method to name the caller's assembly;
            // inside LogData it would name this one. A call with a single string and no args binds
            // to LogIt(string message), which skips string.Format, so braces stay literal.
            LogData(GetAssemblyName(Assembly.GetCallingAssembly()), format, args);
        }

        /// <summary>
        /// Logs a formatted message.
        /// </summary>
        /// <param name="format">The Format</param>
        /// <param name="args">The Arguments</param>
        public void LogInfo(string format, params object[] args)
        {
            // This is checked at call time against the flag fixed at first construction.
            if (!_enabledInfoLog) return;
            LogData(GetAssemblyName(Assembly.GetCallingAssembly()), format, args);
        }

        /// <summary>
        /// Logs a formatted message.
        /// </summary>
        /// <param name="format">The Format</param>
        /// <param name="args">The Arguments</param>
        public void LogDebug(string format, params object[] args)
        {
            if (!_enabledDebugLog) return;
            LogData(GetAssemblyName(Assembly.GetCallingAssembly()), format, args);
        }

        /// <summary>
        /// Logs an exception.
        /// </summary>
        /// <param name="ex">The Exception</param>
        public void LogIt(Exception ex)
        {
            // ex must not be null. Write matches the "EXCEPTION" prefix to copy the entry into the
            // event log, so changing the prefix stops that.
            QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), !String.IsNullOrEmpty(ex.StackTrace) ? String.Format("EXCEPTION: {0}\r\n{1}", ex.Message, ex.StackTrace) : String.Format("EXCEPTION: {0}", ex.Message));
        }

        /// <summary>
        /// Logs an exception.
        /// </summary>
        /// <param name="ex">The Exception</param>
        public void LogInfo(Exception ex)
        {
            if (!_enabledInfoLog) return;
            QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), !String.IsNullOrEmpty(ex.StackTrace) ? String.Format("EXCEPTION: {0}\r\n{1}", ex.Message, ex.StackTrace) : String.Format("EXCEPTION: {0}", ex.Message));
        }

        /// <summary>
        /// Logs an exception.
        /// </summary>
        /// <param name="ex">The Exception</param>
        public void LogDebug(Exception ex)
        {
            if (!_enabledDebugLog) return;
            QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), !String.IsNullOrEmpty(ex.StackTrace) ? String.Format("EXCEPTION: {0}\r\n{1}", ex.Message, ex.StackTrace) : String.Format("EXCEPTION: {0}", ex.Message));
        }

        /// <summary>
        /// Logs a message.
        /// </summary>
        /// <param name="message">The message</param>
        public void LogIt(string message)
        {
            QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), message);
        }

        /// <summary>
        /// Logs an informational message.
        /// </summary>
        /// <param name="message">The message</param>
        public void LogInfo(string message)
        {
            if (!_enabledInfoLog) return;
            QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), message);
        }

        /// <summary>
        /// Logs a debug message
        /// </summary>
        /// <param name="message">The message</param>
        public void LogDebug(string message)
        {
            if (!_enabledDebugLog) return;
            QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), message);
        }

        /// <summary>
        /// Outputs free disk space
        /// </summary>
        /// <param name="disk">Disk Letter</param>
        public void LogItFreeSpace(string disk)
        {
            QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), GetFreeDiskSpace(disk));
        }

        /// <summary>
        /// Queue a logging item
        /// </summary>
        /// <param name="message">The message to queue</param>
        private static void QueueLogIt(string assembly, string message)
        {
            // Null messages are dropped. Empty ones are still written with time, process id and
            // assembly.
            if (message == null) return;

            //Enqueue the message
            lock (Messages)
            {
                var msg = string.Format("{0:HH:mm:ss,fff}|{1}|{2}|{3}", DateTime.Now, ProcessId, assembly, message);
                Messages.Enqueue(msg);
            }

            // Start a worker again if the shared one has ended or been stopped.
            var worker = _logMonitorThread;
            if (worker == null || !worker.IsAlive) StartLogMonitor();
        }

        /// <summary>
        /// Starts the logging thread unless one is already running.
        /// </summary>
        private static void StartLogMonitor()
        {
            lock (LoggerLock)
            {
                if (_logMonitorThread != null && _logMonitorThread.IsAlive) return;

                // The worker exits once this thread stops. This is whichever thread first asked for
                // Instance, which is not necessarily the application's main thread.
                _mainThread = Thread.CurrentThread;
                _logMonitorThread = new Thread(LogMonitorThread)
                {
                    Name = "LoggingThread"
                };
                ValtaDex.SetDefaultCulture.Apply(_logMonitorThread);
                try
                {
                    // A failed start is ignored. Messages then stay queued until FlushQueue or Dispose
                    // writes them.
                    _logMonitorThread.Start();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region Queue & Write
        /// <summary>
        /// Returns the assembly that the logger is logging for.
        /// </summary>
        /// <param name="assembly">The calling assembly</param>
        /// <returns>The assembly that the logger is logging for</returns>
        public static string GetAssemblyName(Assembly assembly)
        {
            try
            {
                return assembly.FullName.Replace(", Culture=neutral, PublicKeyToken=null", "").Replace(", Version=", "|");
            }
            catch
            {
                return "<<ERROR>>";
            }
        }

        /// <summary>
        /// Returns the process id
        /// </summary>
        private static int ProcessId
        {
            get
            {
                try
                {
                    return (Process.GetCurrentProcess().Id);
                }
                catch
                {
                    // With -1, the file name becomes yyyyMMdd.-1.txt.
                    return -1;
                }
            }
        }

        /// <summary>
        /// Monitors the logging queue.
        /// </summary>
        private static void LogMonitorThread()
        {
            try
            {
                // The loop runs while doExit is true. It becomes false once the watched thread has
                // stopped.
                var doExit = true;
                while (doExit)
                {
                    lock (_mainThread)
                    {
                        //If the main thread has stopped we will quit too.
                        if (_mainThread.ThreadState == System.Threading.ThreadState.Stopped)
                        {
                            // After the stop is seen, the loop makes one last pass without
                            // sleeping, so anything still queued is written before the thread
                            // ends.
                            doExit = false;
                        }
                    }

                    //Write the queue to log if needed
                    int cnt;
                    lock (Messages)
                    {
                        cnt = Messages.Count;
                    }
                    if (cnt == 0)
                    {
                        //Sleep until we're needed again.
                        if (doExit)
                        {
                            // Messages may wait up to 5 seconds before reaching disk. FlushQueue
                            // writes them at once.
                            Thread.Sleep(5000);
                        }
                    }
                    else WriteQueue();
                }
            }
            catch (Exception ex)
            {
                // The abort from CloseDown is caught here too, so it also leaves an event log
                // entry.
                WriteLogEvent(ex);
            }
        }

        /// <summary>
        /// Writes the queue.
        /// </summary>
        public static void FlushQueue()
        {
            int cnt;
            lock (Messages)
            {
                cnt = Messages.Count;
            }
            // The count is read outside the write. Anything queued meanwhile is drained by
            // WriteQueue anyway.
            if (cnt <= 0) return;

            // This runs on the calling thread. WriteQueue holds the Messages lock during disk I/O,
            // so logging calls on other threads wait until the drain ends.
            WriteQueue();
        }

        /// <summary>
        /// Writes the queue.
        /// </summary>
        private static void WriteQueue()
        {
            //Write the queue to log 
            lock (Messages)
            {
                while (Messages.Count > 0)
                {
                    var msg = Messages.Dequeue();
                    Write(msg);
                }
            }
        }

        /// <summary>
        /// Logs the message to disk.
        /// </summary>
        /// <param name="msg">The message</param>
        private static void Write(string msg)
        {
            try
            {
                // The folder is checked for every message, so it is recreated if removed while
                // running.
                var dir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LogFolder);

                if (!dir.Exists)
                {
                    dir.Create();
                }

                //append each process into its own log file.
                string fileName = String.Format(@"{0}\{1:yyyyMMdd}.{2}.txt", dir.FullName, DateTime.Now, ProcessId);
                //get it.
                var fi = new FileInfo(fileName);

                // The file name is yyyyMMdd.<process id>.txt under the log folder, with the date
                // taken at write time.
                var sb = new StringBuilder();

                //Record some useful environment information, but only for the first message of the day.
                if (!fi.Exists)
                {
                    // The header goes only into a file that doesn't exist yet, i.e. with the first
                    // message per day and process. If that write fails, the next message tries the
                    // header again.
                    GetSystemInformation(sb);
                }

                sb.Append(string.Format("{0}\r\n", msg));

                //Log event to Windows Log Events
                if (Environment.OSVersion.Version.Major >= 5 && msg.Contains("EXCEPTION"))
                {
                    // Any line containing "EXCEPTION" (case-sensitive) is copied here, even when
                    // the text is in a plain message or an assembly name. The entry holds the
                    // whole buffer, so for a file's first message the system header comes first,
                    // and the 200-character cut in WriteLogEvent can leave out the exception text.
                    WriteLogEvent(SourceMixitPro, sb.ToString(), EventLogEntryType.Warning);
                }

                //Write to the end of the file.
                WriteLogFile(fi, sb);
            }
            catch (Exception ex)
            {
                //Something went wrong... deal with it silently
                WriteLogEvent(ex);
            }
        }

        /// <summary>
        /// Gets some useful system information.
        /// </summary>
        /// <param name="sb">Stringbuilder</param>
        private static void GetSystemInformation(StringBuilder sb)
        {

            // A line outside a try block throws to Write's catch, and then the current message is
            // not written to the file.
            sb.Append(string.Format("{0}\r\n", GetFreeDiskSpace(null)));
            sb.Append(string.Format("LogFolder={0}\r\n", GetLogFolder.FullName));

            sb.Append(string.Format("CommandLine={0}\r\n", Environment.CommandLine));
            try { sb.Append(string.Format("CurrentDirectory={0}\r\n", Environment.CurrentDirectory)); }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }
            try
            {
                sb.Append("LogicalDrives=");
                foreach (var drive in Environment.GetLogicalDrives())
                {
                    sb.Append(string.Format("{0} ", drive));
                }
                sb.Append("\r\n");
            }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            try { sb.Append(string.Format("MachineName={0}\r\n", Environment.MachineName)); }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            try { sb.Append(string.Format("OSVersion={0}\r\n", Environment.OSVersion)); }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            sb.Append(string.Format("SystemDirectory={0}\r\n", Environment.SystemDirectory));
            sb.Append(string.Format("ProcessorCount={0}\r\n", Environment.ProcessorCount));
            sb.Append(string.Format("TickCount={0}\r\n", Environment.TickCount));
            sb.Append(string.Format("UserInteractive={0}\r\n", Environment.UserInteractive));

            try { sb.Append(string.Format("UserDomainName={0}\r\n", Environment.UserDomainName)); }
            catch (Exception ex)
            {
                sb.Append(ex.Message + "\r\n");
            }

            sb.Append(string.Format("UserName={0}\r\n", Environment.UserName));
            sb.Append(string.Format("Version={0}\r\n", Environment.Version));
            sb.Append(string.Format("WorkingSet={0}\r\n", Environment.WorkingSet));
            // A row of 100 '=' separates the header from the messages.
            sb.Append(new String('=', 100));
            sb.Append("\r\n");
        }

        /// <summary>
        /// Gets the available disk space
        /// </summary>
        /// <param name="disk">The disk</param>
        /// <returns>Disk information</returns>
        private static string GetFreeDiskSpace(string disk)
        {
            try
            {
                if (!string.IsNullOrEmpty(disk))
                {
                    var di = new DriveInfo(disk);
                    // This is integer division by 1,024,000, so 2,048,000,000 free bytes shows as
                    // 2000 [MB].
                    return string.Format("Disk={0} FreeSpace={1}[MB]", di.Name, di.AvailableFreeSpace / 1024000);
                }
                else
                {
                    var sb = new StringBuilder();
                    foreach (var di in DriveInfo.GetDrives())
                    {
                        // Only fixed drives are listed. With none, the result is an empty string.
                        if (di.DriveType != DriveType.Fixed) continue;
                        if (sb.Length > 0) sb.Append(" / ");
                        sb.Append(string.Format("Disk={0} FreeSpace={1}[MB]", di.Name, di.AvailableFreeSpace / 1024000));
                    }
                    return sb.ToString();

                }
            }
            catch
            {
                // One failing drive, or an invalid letter, replaces the whole line with this text.
                return "FREE DISK SPACE UNKNOWN";
            }
        }

        /// <summary>
        /// Logs the message to disk.
        /// </summary>
        /// <param name="fi">File Info</param>
        /// <param name="sb">The message</param>
        private static void WriteLogFile(FileSystemInfo fi, StringBuilder sb)
        {
            try
            {
                // Append mode creates the file if it is missing. The file is opened and closed per
                // message, so no handle stays open between writes.
                using (var sw = new StreamWriter(fi.FullName, true))
                {
                    sw.Write(sb.ToString());
                    sw.Flush();
                }
            }
            catch (Exception)
            {
                //Something went wrong... deal with it silently
            }
        }

        /// <summary>
        /// Logs the message to the Windows Event Log System
        /// </summary>
        /// <param name="ex">Exception</param>
        private static void WriteLogEvent(Exception ex)
        {
            // Only the message goes to the event log, not the stack trace.
            WriteLogEvent(SourceMixitPro, ex.Message, EventLogEntryType.Warning);
        }

        /// <summary>
        /// Logs the message to Event Log
        /// </summary>
        /// <param name="source">Event Source</param>
        /// <param name="message">Message to log</param>
        /// <param name="type">Event Log Entry Type</param>
        private static void WriteLogEvent(string source, string message, EventLogEntryType type)
        {
            try
            {
                if (Environment.OSVersion.Version.Major < 5 || string.IsNullOrEmpty(source) || string.IsNullOrEmpty(message)) return;
                // Source and message are cut to 200 characters. WriteEntry registers an unknown
                // source, which needs rights the process may lack, and that failure is swallowed
                // here.
                EventLog.WriteEntry(source.Length > 200 ? source.Substring(0
                    , 200) : source, message.Length > 200 ? message.Substring(0, 200) : message, type);
            }
            catch (Exception)
            {
                //Something went wrong... deal with it silently
            }
        }
        #endregion
    }
}
