/*
 * Collects log lines from any thread in one shared queue, and a single background thread writes
 * them to a per-process text file for each day under the common application-data folder. Callers
 * go through Instance. Each LogIt overload stamps the text with the time, the process id and the
 * calling assembly's name and version, queues it, and starts the worker if none is alive. The
 * worker checks the queue every five seconds, drains it under the queue's lock, and ends after the
 * thread that last started it has stopped. A new file first gets a system-information header, and
 * entries containing "EXCEPTION" are also copied, truncated, to the Windows event log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Collections.Generic;

namespace ZalroVex
{
  public class Log : IDisposable
  {
    #region CONSTANTS
    /// <summary>
    /// Appended directly to the CommonApplicationData path, so it starts with a backslash; Write,
    /// GetLogFolder and CleanUpLogFiles all build the folder this way.
    /// </summary>
    private const string LogFolder      = @"\SelreVex\LogInstaller";
    private const string SourceMixitPro = "MixitProLog";
    #endregion

    #region Singleton
    /// <summary>
    /// Lock guards only the creation in Instance. LoggerLock serializes starting and stopping the
    /// worker, so EnsureWorker and CloseDown never change _logMonitorThread at the same time.
    /// </summary>
    private static readonly object Lock       = new object();
    private static readonly object LoggerLock = new object();

    /// <summary>
    /// Each thread gets its own _instance and _disposed, so Instance builds one Log per thread. The
    /// worker thread is static, though; it is started whenever none is running.
    /// </summary>
    [ThreadStatic]
    private static Log _instance;

    [ThreadStatic]
    private static bool _disposed;
    #endregion

    #region FIELDS
    /// <summary>
    /// The thread that most recently started a worker; the worker watches its state and also locks
    /// on it.
    /// </summary>
    private static Thread _mainThread;
    private static Thread _logMonitorThread;
    #endregion

    #region LOG FIELDS
    /// <summary>
    /// Shared by all threads. Every access locks the queue itself, and each entry is already a
    /// fully formatted line.
    /// </summary>
    private static readonly Queue<string> Messages = new Queue<string>();
    #endregion

    #region CTOR, DTOR
    /// <summary>
    /// Log keeps no instance state, so its only job is to make sure the shared worker is running.
    /// </summary>
    private Log()
    {
      EnsureWorker();
    }

    /// <summary>
    /// DTor
    /// </summary>
    ~Log()
    {
      Dispose();
    }
    #endregion

    #region IMPLEMENTATION OF THE IDISPOSABLE
    public static Log Instance
    {
      get
      {
        // Double-checked under Lock. After Dispose on this thread, _disposed is true, so the next
        // access builds a new Log, and that restarts the worker.
        if (_instance == null || _disposed)
        {
          lock (Lock)
          {
            if (_instance == null || _disposed)
            {
              _instance = new Log();
            }
          }
        }

        return _instance;
      }
    }

    public void Dispose()
    {
      // Set before CloseDown so that Instance on this thread still replaces the object if
      // CloseDown throws.
      _disposed = true;
      try
      {
        CloseDown();
      }
      catch (Exception)
      {
      }
      finally
      {
        try
        {
          GC.SuppressFinalize(this);
        }
        catch (Exception)
        {
        }
      }
    }

    private static void CloseDown()
    {
      // ReSharper disable once ConditionIsAlwaysTrueOrFalse
      if (_logMonitorThread == null) return;
      lock (LoggerLock)
      {
        // The field is cleared under LoggerLock before the abort, so a later EnsureWorker sees no
        // worker and starts a fresh one.
        Thread t = _logMonitorThread;
        _logMonitorThread = null;
        try
        {
          if (t != null)
          {
            t.Abort();
          }

          // Runs on the disposing thread and writes whatever the worker had not yet written.
          WriteQueue();
        }
        catch (Exception ex)
        {
          WriteLogEvent(ex);
        }
      }
    }
    #endregion

    #region PRIVATE STATIC METHODS
    public static DirectoryInfo GetLogFolder
    {
      get
      {
        return new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LogFolder ) ;
      }
    }

    public void CleanUpLogFiles()
    {
      try
      {
        // Deletion is by creation time, with a cutoff 100 days before now; the log line about it
        // is only queued, not written yet.
        DateTime dt = DateTime.Now.AddDays(-100);
        Instance.LogIt("CleanUpLogFiles CreationTime < {0:yyyyMMdd}", dt);
        var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LogFolder);
        if (di.Exists)
        {
          foreach (var fi in di.GetFiles())
          {
            if (fi.CreationTime < dt)
            {
              fi.Delete();
            }
          }
        }
      }
      catch (Exception ex)
      {
        Instance.LogIt(ex);
      }
    }

    /// <summary>
    /// NoInlining keeps this method as its own frame, so GetCallingAssembly reports the assembly of
    /// the code that called LogIt.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LogIt(string format, params object[] args)
    {
      // A null format is dropped silently; bad placeholders end up in the catch below.
      if (format == null) return;
      try
      {
        QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), string.Format(format, args));
      }
      catch (Exception)
      {
        // For example, format "{0} {1}" with the single argument x throws, and the entry becomes
        // "STRING FORMAT ERROR Format={0} {1} Args=[x]".
        var sb = new StringBuilder();
        if (args != null)
        {
          foreach (object arg in args)
            sb.Append(string.Format("[{0}]", arg));
        }

        QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), string.Format("STRING FORMAT ERROR Format={0} Args={1}", format, sb));
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LogIt(Exception ex)
    {
      // The "EXCEPTION" prefix is what makes Write also send this entry to the event log.
      QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), string.Format("EXCEPTION: {0}\r\n{1}", ex.Message, ex.StackTrace));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LogIt(string message)
    {
      QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), message);      
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LogItFreeSpace(string disk)
    {
      // A null or empty disk reports every fixed drive instead of one.
      QueueLogIt(GetAssemblyName(Assembly.GetCallingAssembly()), GetFreeDiskSpace(disk));      
    }

    private static void QueueLogIt(string assembly, string message)
    {
      if (message == null) return;
      lock (Messages)
      {
        string preline = string.Format("{0:HH:mm:ss,fff}|{1}|{2}|{3}", DateTime.Now, GetProcessId, assembly, message);
        Messages.Enqueue(preline);
      }
      // Called after the queue lock is released, so queuing never waits on LoggerLock while it
      // holds Messages.
      EnsureWorker();
    }

    private static void EnsureWorker()
    {
      lock (LoggerLock)
      {
        // A live worker is reused; a dead or aborted one is replaced.
        if (_logMonitorThread != null && _logMonitorThread.IsAlive) return;
        _mainThread = Thread.CurrentThread;
        _logMonitorThread = new Thread(LogMonitorThread) { Name = "LoggingThread" };
        // The worker starts without the caller's execution context. CloseDown may abort it while
        // it is still starting, and under Mono an abort that lands while that context is being
        // switched in ends the whole process.
        using (ExecutionContext.SuppressFlow())
          _logMonitorThread.Start();
      }
    }

    private static string GetAssemblyName(Assembly assembly)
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

    private static int GetProcessId
    {
      get
      {
        try
        {
         // Used in every line and in the file name; -1 stands in when the process cannot be
         // queried.
         return Process.GetCurrentProcess().Id;
        }
        catch
        {
          return -1;
        }
      }
    }

    private static void LogMonitorThread()
    {
      try
      {
        Boolean doIt = true;
        while (doIt)
        {
          // The worker stops once the thread that started it has stopped. It still
          // makes one last pass, so anything queued is written before it exits.
          lock (_mainThread)
          {
            if (_mainThread.ThreadState == System.Threading.ThreadState.Stopped)
            {
              doIt = false;
            }
          }

          int cnt;
          lock (Messages)
          {
            cnt = Messages.Count;
          }

          // An empty queue sleeps five seconds unless this is the final pass, so an entry can wait
          // up to that long before it is written.
          if (cnt == 0)
          {
            if (doIt)
            {
              Thread.Sleep(5000);
            }
            continue;
          }

          // After a drain the loop checks again at once, without sleeping.
          WriteQueue();
        }
      }
      catch (Exception ex)
      {
        // Any exception, an abort included, ends the worker; the next queued message starts a new
        // one.
        WriteLogEvent(ex);
      }
    }

    private static void WriteQueue()
    {
      // The lock is held for the whole drain, including the file writes, so threads that log
      // meanwhile block until it finishes.
      lock (Messages)
      {
        while (Messages.Count > 0)
        {
          Write(Messages.Dequeue());
        }
      }
    }

    private static void Write(string msg)
    {
      try
      {
        // Log-Folder anlegen, falls nicht vorhanden
        var di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + LogFolder);
        if (!di.Exists)
        {
          di.Create();
        }

        // The name is the date as yyyyMMdd, a dot, the process id and ".txt", so each process gets
        // its own file and a new one each day.
        string path = string.Format("{0}\\{1:yyyyMMdd}.{2}.txt", di.FullName, DateTime.Now, GetProcessId);
        var fi = new FileInfo(path);

        // Header zusammenbauen
        var sb = new StringBuilder();

        // The header goes in only when the file does not exist yet, and this is checked for every
        // message.
        if (!fi.Exists)
        {
          GetSystemInformation(sb);
        }

        sb.Append(string.Format("{0}\r\n", msg));

        // The text is matched anywhere in the line, so any message containing "EXCEPTION"
        // qualifies; the copy may include the header and is cut to 200 characters.
        if (Environment.OSVersion.Version.Major >= 5 && msg.Contains("EXCEPTION"))
        {
          WriteLogEvent(SourceMixitPro, sb.ToString(), EventLogEntryType.Warning);
        }

        WriteLogFile(fi, sb);
      }
      catch (Exception ex)
      {
        WriteLogEvent(ex);
      }
    }

    /// <summary>
    /// Reads that may throw are wrapped one by one, so a failure writes its message in that place
    /// and the rest of the header still follows.
    /// </summary>
    private static void GetSystemInformation(StringBuilder sb)
    {
      sb.Append(string.Format("{0}\r\n", GetFreeDiskSpace(null)));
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
        sb.Append("LogicalDrives=");
        string[] drives = Environment.GetLogicalDrives();
        foreach (string drive in drives)
        {
          sb.Append(string.Format("{0} ", drive));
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
      sb.Append("\r\n");
    }

    private static string GetFreeDiskSpace(string disk)
    {
      try
      {
        if (!string.IsNullOrEmpty(disk))
        {
          var f = new DriveInfo(disk);
          // Integer division, for example 2,048,000,000 free bytes is reported as 2000.
          return string.Format("Disk={0} FreeSpace={1}[MB]", f.Name, f.AvailableFreeSpace / 1024000);
        }

        var sb = new StringBuilder();
        foreach (DriveInfo f in DriveInfo.GetDrives())
        {
          // Drives other than fixed ones are skipped, and the rest are joined with " / ".
          if (f.DriveType != DriveType.Fixed) { continue; }
          if (sb.Length > 0) sb.Append(" / ");
          sb.Append(string.Format("Disk={0} FreeSpace={1}[MB]", f.Name, f.AvailableFreeSpace / 1024000));
        }
        return sb.ToString();
      }
      catch
      {
        return "FREE DISK SPACE UNKNOWN";
      }
    }

    private static void WriteLogFile(FileSystemInfo fi, StringBuilder sb)
    {
      try
      {
        // Opens in append mode, which creates the file on the first write; any error is ignored.
        using (var sw = new StreamWriter(fi.FullName, true))
        {
          sw.Write(sb.ToString());
          sw.Flush();
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Writes a new entry in the Application log.
    /// </summary>
    /// <param name="ex">Object exception.</param>
    private static void WriteLogEvent(Exception ex)
    {
      // Only the message is sent, not the stack trace.
      WriteLogEvent(SourceMixitPro, ex.Message, EventLogEntryType.Warning);
    }


    private static void WriteLogEvent(string source, string message, EventLogEntryType type)
    {
      try
      {
        // An empty source or message skips the write, both are cut to 200 characters, and failures
        // are ignored so logging never throws.
        if (Environment.OSVersion.Version.Major >= 5 &&
            !string.IsNullOrEmpty(source) &&
            !string.IsNullOrEmpty(message)
            )
        {
          EventLog.WriteEntry(source.Length > 200 ? source.Substring(0, 200) : source, message.Length > 200 ? message.Substring(0, 200) : message, type);
        }
      }
      catch (Exception)
      {
      }
    }

    #endregion
  }
}
