/*
 * Runs as a hidden, minimized form with a tray icon that tracks one hosted instance of the
 * application per configured scale port. Startup reads port records, builds a ThreadPort per
 * record, then starts the status timer and opens the scale manager form. Each ThreadPort listens
 * for named change notifications that update its session count and critical-section flag. Its
 * Start method runs the hosted executable in a separate AppDomain on an STA thread. Every timer
 * tick reads the ThreadPort fields to build a status summary, switches the tray icon between green
 * and yellow, and shows a balloon when the summary changes.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Net.Sockets;
using System.Collections.Generic;
using SelreVex.IPC;
using ValtaDex;
using System.Text;

#endregion // Using Directives

namespace JalteNo
{
  internal class frmEcoMixStatus : Form
  {
    #region TypeDefs

// - For some reason MS chooses not to define a suitable delegate.
    delegate void DelNoParams();

    #endregion // TypeDefs

    #region ThreadPort

    /// <summary>
    /// Holds the state of one scale's hosted JalteNo instance. The public fields are written by the
    /// event listener and the worker thread and read by the UI timer, without locking.
    /// </summary>
    internal class ThreadPort
    {
      #region Constructors

      public ThreadPort(string scaleType, string scaleLocation, string scaleBrand, string scaleModel, string scalePort)
      {
        // Gives each instance a distinct number, used to name its AppDomain, e.g. "EcoMix_1" for
        // the first one created.
        _instance = Interlocked.Increment(ref _instanceCount);
        ScaleType = scaleType;
        ScaleLocation = scaleLocation;
        ScaleBrand = scaleBrand;
        ScaleModel = scaleModel;
        ScalePort = scalePort;

        // Subscribes to notifications named after the port, e.g. "COM3_NotifyChange" for port
        // COM3.
        new EventListener(ScalePort +"_NotifyChange", new EventListener.AcceptHandler(ChangeNotification));
      }

      #endregion // Constructors

      #region Event Methods

      private void ChangeNotification(Socket socket)
      {
        // Messages are matched case-insensitively and unrecognised ones are ignored.
        // ActiveSessions counts logins minus logouts, so two logins and one logout leave 1.
        string message = EventManage.ReadMessage(socket);
        switch (message.ToLower())
        {
          case "userlogin":
            ++ActiveSessions;
            break;
          case "userlogout":
            ActiveSessions--;
            break;
          case "criticalsection_entered":
            InCriticalSection = true;
            break;
          case "noncriticalsection_entered":
            InCriticalSection = false;
            break;
        }
      }

      #endregion // Event Methods

      #region Member Methods

      public void Start()
      {
        // STA must be set before Start because apartment state cannot change once the thread runs;
        // Windows Forms code in the hosted program needs STA.
        _workerThread = new Thread(RunJalteNo);
        _workerThread.SetApartmentState(ApartmentState.STA);
        _workerThread.Start();
      }

      private void RunJalteNo()
      {
        try
        {
          // The start time is recorded before the hosted program runs so the status timer can
          // report the port as connecting for its first 10 seconds.
          ConnectionStartTime = System.DateTime.Now.Ticks;
          Connected = true;
          AppDomain appDomain = AppDomain.CreateDomain("EcoMix_"+ _instance);
          // ExecuteAssembly blocks until the hosted program's entry point returns, keeping
          // Connected true for that whole time. On a workstation the arguments are "WorkStation"
          // and the port, otherwise just the port.
          appDomain.ExecuteAssembly(Program.ExeDir + "\\JalteNo.exe", (MixLogicSettings.Settings.IsWorkStation ? new string[] { "WorkStation", ScalePort } : new string[] { ScalePort }));
        }
        catch (Exception ex)
        {
          Logger.LogNet.Exception(ex);
        }
        finally
        {
          // Runs on normal return and on failure, so the timer shows the port as disconnected
          // either way.
          Connected = false;
        }
      }

      #endregion // Member Methods

      #region Members

      /// <summary>
      /// Shared across all ThreadPort objects and incremented atomically, so concurrent
      /// construction still yields distinct numbers.
      /// </summary>
      private static int _instanceCount;
      // - attributes:
      [NonSerialized]
      private Thread _workerThread;

// - values:
      public bool FirstTimeConnect = true;
      public bool InCriticalSection = false;
      public bool Connected = false;
      /// <summary>
      /// DateTime ticks of the latest start, which the timer compares against now minus 10 seconds.
      /// </summary>
      public long ConnectionStartTime = 0;
      public int ActiveSessions = 0;
      public string ScaleType = string.Empty;
      public string ScaleLocation = string.Empty;
      public string ScaleBrand = string.Empty;
      public string ScaleModel = string.Empty;
      public string ScalePort = string.Empty;
      private readonly int _instance = -1;

      #endregion // Members
    }

    #endregion // ThreadPort

    #region Public Properties

    /// <summary>
    /// True when any port reports being in a critical section; false for an empty list.
    /// </summary>
    public bool InCriticalSection
    {
      get
      {
        foreach (var scaleThread in ScaleThreads)
        {
          if (scaleThread.InCriticalSection)
          {
            return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// True when any port has a positive session count; false for an empty list.
    /// </summary>
    public bool AreThereActiveSessions
    {
      get
      {
        foreach (var scaleThread in ScaleThreads)
        {
          if (scaleThread.ActiveSessions > 0)
          {
            return true;
          }
        }
        return false;
      }
    }

    #endregion // Public Properties

    #region Members

    internal List<ThreadPort> ScaleThreads = new List<ThreadPort>();
    public string[] Port = new string[0];
    private frmManageScales _fms;
    private Icon _iconYellow;
    private Icon _iconGreen;

    #endregion // Members

    #region Constructors

    public frmEcoMixStatus()
    {
      InitializeComponent();
    }

    #endregion Constructors

    #region Event Methods

    private void EcoDesktopIconClicked(Socket sck)
    {
      if (_fms != null && !_fms.IsDisposed)
      {
        // Called on the listener's thread, so each step is marshalled to the manager form's UI
        // thread in order: restore, show, then bring to front.
        _fms.Invoke(new DelNoParams(() => _fms.WindowState = FormWindowState.Normal));
        _fms.Invoke(new DelNoParams(_fms.Show));
        _fms.Invoke(new DelNoParams(_fms.BringToFront));
      }
    }

    // Allow this form to start out invisible
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Reacts to the desktop icon click notification by restoring the manager form.
      var el = new EventListener("EcoDesktopIconClick", EcoDesktopIconClicked);
      // Both icons come from embedded resources. Yellow means no port has been connected for over
      // 10 seconds; green means at least one has.
      _iconYellow = new Icon(Assembly.GetAssembly(typeof(frmEcoMixStatus)).GetManifestResourceStream("JalteNo.EcoMixYellow.ico"));
      _iconGreen = new Icon(Assembly.GetAssembly(typeof(frmEcoMixStatus)).GetManifestResourceStream("JalteNo.EcoMixGreen.ico"));
      ecomixNotifyIcon.Icon = _iconYellow;
      // Startup runs during load, when the form's handle already exists, so its later Invoke call
      // can reach this form's thread.
      Startup();
    }

    private void StartupTimer()
    {
      // Start monitoring the change notification
      tmrNotifyChange.Enabled = true;
      // Each 5-second tick rebuilds the port status summary.
      tmrNotifyChange.Start();

      _fms = new frmManageScales();
      _fms.EMS = this;
      _fms.Show();
    }

    #endregion // Event Methods

    #region Base Methods

    protected override void OnClosing(CancelEventArgs e)
    {
      base.OnClosing(e);
      // Stops the timer so no further ticks run while the form is torn down.
      tmrNotifyChange.Stop();
      tmrNotifyChange.Enabled = false;
      Thread.Sleep(0);
    }

    protected override void OnClosed(EventArgs e)
    {
      // Killing the process afterwards also ends worker threads still running hosted programs,
      // which as foreground threads would otherwise keep it alive.
      base.OnClosed(e);
      // Making sure the process goes away
      Process.GetCurrentProcess().Kill();
    }

    #endregion // Base Methods

    #region Member Methods

    public void Startup()
    {
      Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;
      try
      {
        Program.SharedDir = Program.ExeDir + @"\Shared";
        // When srvcom.exe is absent from the executable folder, every file in the Shared subfolder
        // is copied there. CopyTo does not overwrite, so an existing target throws, is logged, and
        // the remaining files are still copied.
        if (!File.Exists(Program.ExeDir + "\\srvcom.exe"))
        {
          DirectoryInfo sharedDi = new DirectoryInfo(Program.SharedDir);
          if (sharedDi.Exists)
          {
            foreach (FileInfo file in sharedDi.GetFiles())
            {
              try
              {
                file.CopyTo(Program.ExeDir + "\\" + file.Name);
              }
              catch (Exception ex)
              {
                Logger.LogNet.Exception(ex);
              }
            }
          }
        }
        var data = new Screens.Data();
        var ports = data.GetComPorts();
        // - There may be 1 or more scales that may be setup
        if (ports.Length > 0)
        {
          foreach (var s in ports)
          {
            // Each record is "type|location|brand|model|port", e.g. "Mixer|Line1|B|M|COM3";
            // records without exactly five parts are skipped.
            var split = s.Split('|');
            if (split.Length == 5)
            {
              var scaleType = split[0];
              var scaleLocation = split[1];
              var scaleBrand = split[2];
              var scaleModel = split[3];
              var port = split[4];
              var threadPort = new ThreadPort(scaleType, scaleLocation, scaleBrand, scaleModel, port);
              threadPort.ScalePort = port;
              ScaleThreads.Add(threadPort);
            }
          }
          // Runs whenever at least one record exists, even if every record was skipped for a wrong
          // part count.
          Invoke(new DelNoParams(this.StartupTimer));
        }
        else
        {
          MessageBox.Show(Translator.TX.Translate("There is no EcoMix currently setup."));
        }
      }
      catch (Exception ex)
      {
        Logger.LogNet.Exception(ex);
      }
    }

    #endregion // Member Methods

    private void timer1_Tick(object sender, EventArgs e)
    {
      bool AtLeastOneConnection = false;
      var sb = new StringBuilder();
      // Iterates a snapshot so changes to the list during the loop do not break enumeration.
      foreach (var ep in ScaleThreads.ToArray())
      {
        if (ep.Connected)
        {
          long cst = ep.ConnectionStartTime;
          var dt = DateTime.Now;
          dt = dt.AddSeconds(-10.0);
          // Example: a port started 4 seconds ago has ticks later than now minus 10 seconds and
          // shows Connecting; after 12 seconds it shows Connected and turns the icon green.
          if (cst > dt.Ticks)
          {
            sb.Append(ep.ScalePort + " " + Translator.TX.Translate("Connecting") + "\r\n");
          }
          else
          {
            sb.Append(ep.ScalePort + " " + Translator.TX.Translate("Connected") + "\r\n");
            AtLeastOneConnection = true;
          }
        }
        else
        {
          sb.Append(ep.ScalePort + " " + Translator.TX.Translate("Disconnected") + "\r\n");
        }
      }
      
      // Update the EcoMix icon
      var oldIcon = ecomixNotifyIcon.Icon;
      ecomixNotifyIcon.Icon = AtLeastOneConnection ? _iconGreen : _iconYellow;

      if (sb.Length > 0)
      {
        // The balloon appears only when the summary text differs from the last one shown.
        // BalloonTipText holds that last text for the comparison, and the first comparison is
        // against the designer's default text.
        if (ecomixNotifyIcon.BalloonTipText != sb.ToString())
        {
          ecomixNotifyIcon.ShowBalloonTip(5000, "EcoMix", sb.ToString(), ToolTipIcon.Info);
          ecomixNotifyIcon.BalloonTipText = sb.ToString();
        }
      }
    }

    private void ecomixNotifyIcon_DoubleClick(object sender, EventArgs e)
    {
      // Reuses the existing manager form if there is one, otherwise creates and shows a new one.
      if (_fms != null)
      {
        _fms.WindowState = FormWindowState.Normal;
        _fms.Show();
        _fms.BringToFront();
      }
      else
      {
        _fms = new frmManageScales();
        _fms.WindowState = FormWindowState.Normal;
        _fms.Show();
      }
    }

    #region Windows Forms Designer Generated Code

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // Also releases the form icon and both tray icons loaded in OnLoad, none of which are held
      // by components.
      if (Icon != null)
      {
        Icon.Dispose();
      }
      if (_iconYellow != null)
      {
        _iconYellow.Dispose();
      }
      if (_iconGreen != null)
      {
        _iconGreen.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEcoMixStatus));
      this.ecomixNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
      this.tmrNotifyChange = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // ecomixNotifyIcon
      // 
      this.ecomixNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.ecomixNotifyIcon.BalloonTipText = "Identifies the status of your EcoMix";
      this.ecomixNotifyIcon.BalloonTipTitle = "EcoMix Status";
      this.ecomixNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("ecomixNotifyIcon.Icon")));
      this.ecomixNotifyIcon.Text = "EcoMix";
      this.ecomixNotifyIcon.Visible = true;
      this.ecomixNotifyIcon.DoubleClick += new System.EventHandler(this.ecomixNotifyIcon_DoubleClick);
      // 
      // timer
      // 
      this.tmrNotifyChange.Interval = 5000;
      this.tmrNotifyChange.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // frmEcoMixStatus
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 262);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "frmEcoMixStatus";
      this.ShowInTaskbar = false;
      this.Text = "EcoMix Session Manager";
      this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
      this.ResumeLayout(false);

    }

    #endregion
    /// <summary>
    /// Container holding the tray icon and timer so Dispose releases them.
    /// </summary>
    private IContainer components = null;
    private NotifyIcon ecomixNotifyIcon;
    private System.Windows.Forms.Timer tmrNotifyChange;
  }
}
