/*
 * Hosts the web application in a WebBrowser control and exposes a WorkStationInfo object to page
 * script, which calls back into this form for sync progress, user switching and script execution.
 * The first window constructed becomes TopWindow with the status strip and an Action menu; later
 * windows are fixed dialogs. Loading goes to about:blank, then WebLocation. Each later completed
 * document updates the status strip, title, workstation id and optional content size. Per-user
 * sessions live in two static tables keyed by user id, shared by every instance, holding a
 * WebBrowser and its cookie string.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using SelreVex;
using SelreVex.IPC;

namespace AppBrowser
{
	/// <summary>
	/// Main browser window hosting the web application.
	/// </summary>

	public class frmBrowser : Form
	{
		// Eco is loaded by default the first time through.
		private static bool _ecoLoaded = true;

		/// <summary>
		/// When set, this process is killed once the first userlogin.cli page completes; when null,
		/// a "CloseSplash" event is raised instead.
		/// </summary>
		public static Process SplashProcess = null;
        private bool _closedSplash;

        /// <summary>
        /// Write-once with its flag: the first assignment through UserDefaultLocale wins, so
        /// setting "de-DE" then "fr-FR" leaves "de-DE".
        /// </summary>
        static string _userDefaultLocale = "en-US";
        private static bool _isLocaleSet;

        static string _userLocaleShortDatePattern = "M/d/yyyy";
        private static bool _isLocaleShortDatePatternSet;

        /// <summary>
        /// Static, so every frmBrowser shares them: user id to WebBrowser, and user id to the
        /// cookie string captured when that browser was first saved.
        /// </summary>
        static readonly Hashtable HtUserWindows = new Hashtable();
		static readonly Hashtable HtUserCookies = new Hashtable();
		private readonly frmLoading _fLoading = new frmLoading();
		/// <summary>
		/// Cleared for every window after the first by both constructors.
		/// </summary>
		public bool ReallyClose = true;
		public bool ResizeToContent = false;
		private AMSyncWait _amSyncWaitWindow;
		private readonly MainMenu _mm = new MainMenu();
        public static Form TopWindow=null;
        /// <summary>
        /// Points at the most recently constructed or activated window.
        /// </summary>
        public static frmBrowser CurrentWindow=null;
        /// <summary>
        /// True until the first DocumentCompleted, which replaces the initial about:blank with
        /// WebLocation.
        /// </summary>
        private bool _needToLoadLocation = true;
	    internal WorkStationInfo Wsi;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser wb;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel tsslDate;
		private System.Windows.Forms.Timer timer1;
		protected System.Windows.Forms.StatusStrip statusStrip;

	    /// <summary>
	    /// Assigned only by SaveUserState and SwitchToUserScreen in this class, so it stays null
	    /// until the first user switch.
	    /// </summary>
	    public WebBrowser CurrentBrowser;
	    public AMSyncWait StartSyncReceiveProgress(WorkStationInfo wsi, string filename, string arguments,
                                                 string textForStdin, string callBackFunction,
                                                 string synchronizationInProcessText)
		{
            Logger.LogNet.Info("frmBrowser.StartSyncReceiveProgress");

            // A new dialog is created for each receive. The field keeps it for
            // StartSyncTransferProgress and EndSyncProgress, so those depend on this call coming
            // first.
            _amSyncWaitWindow = new AMSyncWait();
			_amSyncWaitWindow.Show(this);
			_amSyncWaitWindow.StartReceive(wsi, filename,arguments, textForStdin, callBackFunction, synchronizationInProcessText);

			return _amSyncWaitWindow;
		}

		public void StartSyncTransferProgress(WorkStationInfo wsi, string filename, string arguments,
										string textForStdin, string callBackFunction)
		{
            Logger.LogNet.Info("frmBrowser.StartSyncTransferProgress");

          // Requires a prior StartSyncReceiveProgress, since it uses the stored dialog.
          _amSyncWaitWindow.StartTransfer(wsi, filename, arguments, textForStdin, callBackFunction);
		}

		private delegate void DelNoParams();

		public void EndSyncProgress()
		{
            Logger.LogNet.Info("frmBrowser.EndSyncProgress");

		  if (_amSyncWaitWindow == null)
              return;

          try
		  {
              // CanClose comes first, otherwise the dialog's OnClosing cancels the close.
              _amSyncWaitWindow.CanClose = true;
              _amSyncWaitWindow.Invoke(new DelNoParams(_amSyncWaitWindow.Close));

              // Reached only when Invoke succeeded; after an exception the field still holds the
              // dialog.
              _amSyncWaitWindow = null;
		  }
          catch (Exception ex)
          {
              Logger.LogNet.Exception(ex);
          }
	    }

        public static string UserDefaultLocale
        {
	            set
	            {
                    if (!_isLocaleSet)
                    {
                        _isLocaleSet = true;
                        _userDefaultLocale = value;
                    }
                }
                get 
                {
                    return _userDefaultLocale;
                }
        }

        /// <summary>
        /// Same write-once rule as UserDefaultLocale; the default pattern applies until the first
        /// assignment.
        /// </summary>
        public static string UserLocaleShortDatePattern
        {
            set
            {
                if (!_isLocaleShortDatePatternSet)
                {
                    _isLocaleShortDatePatternSet = true;
                    _userLocaleShortDatePattern = value;
                }
            }
            get 
            {
                return _userLocaleShortDatePattern;
            }
        }
        
        private static string _localCurrencySymbol = "$";
        /// <summary>
        /// Unlike the locale properties, this can be reassigned any number of times.
        /// </summary>
        public static string LocalCurrencySymbol
        {
			set
			{
                _localCurrencySymbol = value;
            }
            get 
            {
                return _localCurrencySymbol;
            }
        }

       		private static string _webAddress;
		public static string WebAddress
		{
			get
			{
			    // Computed once and cached: with WorkStationId "42" the result is PrimaryHostSite
			    // + "userlogin.cli?Mixit_WorkStationId=42", and an empty id gives the bare page. A
			    // later id change has no effect unless the setter assigns null.
			    if (_webAddress == null)
			    {
			        // ReSharper disable ConditionIsAlwaysTrueOrFalse
			        if (MixLogicSettings.Settings.gs.WorkStationId != string.Empty)
			            // ReSharper restore ConditionIsAlwaysTrueOrFalse
			            _webAddress = MixLogicSettings.Settings.gs.PrimaryHostSite
			                          + "userlogin.cli?Mixit_WorkStationId=" + MixLogicSettings.Settings.gs.WorkStationId;
			        else
			            _webAddress = MixLogicSettings.Settings.gs.PrimaryHostSite + "userlogin.cli";
			    }

			    return _webAddress;
			}
			set { _webAddress = value; }
		}

        private static string _webLocation;
        public static string WebLocation
		{
			get
			{
			    // Same rule and result as WebAddress but cached separately, so each can be
			    // replaced through its own setter.
			    if (_webLocation == null)
			    {
			        // ReSharper disable ConditionIsAlwaysTrueOrFalse
			        if (MixLogicSettings.Settings.gs.WorkStationId != string.Empty)
			            // ReSharper restore ConditionIsAlwaysTrueOrFalse
			            _webLocation = MixLogicSettings.Settings.gs.PrimaryHostSite
			                           + "userlogin.cli?Mixit_WorkStationId=" + MixLogicSettings.Settings.gs.WorkStationId;
			        else
			            _webLocation = MixLogicSettings.Settings.gs.PrimaryHostSite + "userlogin.cli";
			    }

			    return _webLocation;
			}
			set { _webLocation = value; }
		}

        protected override void OnActivated(EventArgs e)
        {
            Logger.LogNet.Info("frmBrowser.OnActivated");

            base.OnActivated(e);
            // Set after base.OnActivated so CurrentWindow names the form most recently activated.
            CurrentWindow = this;
        }

	    /// <summary>
	    /// Static: once any window reads the id from a cookie, no window reads it again in this
	    /// process.
	    /// </summary>
	    private static bool _workStationIdSet;

        public void ShowWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
        }

        public void HideWaitCursor()
        {
            Cursor = Cursors.Default;
        }

        public static string DefaultTitle="";

        /// <summary>
        /// Windows message numbers; WndProc treats WM_USER with WParam equal to
        /// SyncDownloadComplete as a download notice.
        /// </summary>
        public const int WM_USER = 0x0400;
    	public const int WM_COPYDATA = 0x4A;
		public const int SyncDownloadComplete = 1;

		public frmBrowser(string title)
		{
            CurrentWindow = this;
            // Are we the first window born for this application
            if (TopWindow == null)
                TopWindow = this;

			InitializeComponent();
			Text = title;
            // Secondary windows get a fixed dialog border with no minimize or maximize box.
            if (TopWindow != this)
            {
                // Not the top window!
                MaximizeBox = false;
                MinimizeBox = false;
                FormBorderStyle = FormBorderStyle.FixedDialog;

                // Prevent Closing
                ReallyClose = false;
            }

			// Only the top window gets the visible status strip, the Action menu and KeyPreview.
			if (TopWindow == this)
			{
				statusStrip.Visible = true;

				var mi = new MenuItem("Action");
				_mm.MenuItems.Add(mi);

				var mic = new MenuItem("Clear Workstation GUID");
				mi.MenuItems.Add(mic);

				mic.Click += MenuItemClearCookieClick;

				KeyPreview = true;
			}
		}

        /// <summary>
        /// Same setup as the titled constructor, but it uses DefaultTitle and clears ReallyClose
        /// before InitializeComponent rather than after.
        /// </summary>
        public frmBrowser()
        {
            CurrentWindow = this;
            // Are we the first window born for this application
            if (TopWindow == null)
                TopWindow = this;
            else // TopWindow already exists
                ReallyClose = false;

            InitializeComponent();
			Text = DefaultTitle;
			if (TopWindow != this) // Are we the top window?
            {
                // Not the top window!
                MaximizeBox = false;
                MinimizeBox = false;
                FormBorderStyle = FormBorderStyle.FixedDialog;
            }

			if (TopWindow == this)
			{
				statusStrip.Visible = true;

				var mi = new MenuItem("Action");
				_mm.MenuItems.Add(mi);

				var mic = new MenuItem("Clear Workstation GUID");
				mi.MenuItems.Add(mic);

				mic.Click += MenuItemClearCookieClick;

				KeyPreview = true;
			}
        }

		private void MenuItemClearCookieClick(object sender, EventArgs e)
		{
			// Runs the page's ClearWorkstation script function; nothing happens before a document
			// exists.
			if (wb.Document != null)
				wb.Document.InvokeScript("ClearWorkstation");
		}

		public void ExecuteScript(string method, params string[] param)
		{
            // Invoke blocks until the UI thread has run the script, so this can be called from any
            // thread. The array is wrapped in object[] so it arrives whole as MExecuteScript's
            // params array.
            Invoke(new DelExecuteScript(MExecuteScript), new object[] { method, param });
        }

        private delegate void DelExecuteScript(string method, params string[] param);
        private void MExecuteScript(string method, params string[] param)
        {
            // Each string becomes one argument of the script function.
            if (wb.Document != null)
                wb.Document.InvokeScript(method, param);
        }
        
		protected override void OnLoad(EventArgs e)
		{
            Logger.LogNet.Info("frmBrowser.OnLoad");
			base.OnLoad(e);
			// The terminal application starts only while _ecoLoaded is false and the executable
			// exists. A failed start is logged and leaves the flag false, so the next window load
			// tries again.
			if (_ecoLoaded == false)
			{
				if (File.Exists(Program.ExeDir + @"\TerminalApplication.exe"))
				{
					try
					{
						Process.Start(Path.Combine(Program.ExeDir, "TerminalApplication.exe"), WebAddress);
						_ecoLoaded = true;
					}
					catch ( Exception ex )
					{
                        Logger.LogNet.Exception( ex );
					}
				}
			}

      // Created per window and exposed to page script through ObjectForScripting; MainWindow lets
      // it call back into this form.
      Wsi = new WorkStationInfo();
      Wsi.MainWindow = this;


			wb.ScrollBarsEnabled = false;
			wb.IsWebBrowserContextMenuEnabled = false;
			wb.AllowWebBrowserDrop = false;
			wb.ObjectForScripting = Wsi;
			wb.DocumentCompleted += WbDocumentCompleted;
			// The blank page's completion triggers the real navigation in WbDocumentCompleted.
			wb.Navigate("about:blank");
		}

        private void WbDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			// Runs once per window: the first completed URL containing userlogin.cli, matched
			// case-insensitively, ends the splash and maximizes the form, which
			// InitializeComponent leaves minimized.
			if (_closedSplash == false)
				if (e.Url.AbsoluteUri.ToLower().IndexOf("userlogin.cli") >= 0)
				{
					if (SplashProcess != null)
					{
						if (!(SplashProcess.HasExited))
							SplashProcess.Kill();
					}
					else
						EventManage.RaiseEvent("CloseSplash");

					_closedSplash = true;

                    WindowState = FormWindowState.Maximized; // Time to show this thing
				}

            // The first completion (about:blank) only starts navigation to WebLocation and reveals
            // the browser; nothing else is updated for it.
            if (_needToLoadLocation)
            {
                _needToLoadLocation = false;
                wb.Navigate(WebLocation);
                wb.Visible = true;
                return;
            }

			if (wb.Document!=null)
			{
				// Retrieve possible workstation guid

				if (_workStationIdSet==false)
				{
					string cookies = wb.Document.Cookie;
					if (cookies != null)
					{
						// Cookie text looks like "a=1; Mixit_WorkStationId=ABC". Entries are
						// trimmed and split on '=', and only an exact name=value pair with a
						// case-insensitive name match sets WorkStationId, here to "ABC". A value
						// containing '=' yields three parts and is skipped.
						string[] cookiesArray = cookies.Split(';');
						foreach (string cookie in cookiesArray)
						{
							string cookieValue = cookie.Trim();
							string[] cookieAssing = cookieValue.Split('=');
							if (cookieAssing.Length == 2)
							{
								if (cookieAssing[0].ToLower()== "mixit_workstationid")
								{
									MixLogicSettings.Settings.gs.WorkStationId = cookieAssing[1];

									// Never assign it again during this session
									_workStationIdSet = true;
								} 
							}
						}
					}
			  }


				SetStatus();
				Text = wb.Document.Title;
				if (ResizeToContent == true)
				{
					try
					{
						// The page marks its intended size with a SizeFactor element; without it
						// the window size is left alone.
						var he = wb.Document.GetElementById("SizeFactor");
						if (he != null)
						{
							MinimumSize = new Size(100, 100);

							if ((ClientSize.Width != he.OffsetRectangle.Width) ||
								(ClientSize.Height != he.OffsetRectangle.Height))
							{
								// Resizes only when the size differs, so a repeated completion
								// with the same size does not move the window.
								ClientSize = new Size(he.OffsetRectangle.Width,
													  he.OffsetRectangle.Height);
								wb.Dock = DockStyle.Fill;

								Invalidate();
								Application.DoEvents();

								WindowState = FormWindowState.Normal;
								// Places the window against the right edge of the primary screen,
								// 100 px from the top: a 400 px wide form on a 1920 px screen goes
								// to x = 1520.
								Location = new Point(Screen.PrimaryScreen.Bounds.Width - Width, 100);
								Show();
							}
						}
					}
					catch (Exception oe)
					{
						Logger.LogNet.Exception(oe);
					}

				}
			}
			else
			{
				Text = "MixLogic";
			}

			// Starts the clock timer after the first real document.
			if (timer1.Enabled == false)
			{
				timer1.Enabled = true;
				timer1.Start();
			}
		}

		 
		public void SetStatus()
		{
		    if ((wb == null)
		        || (wb.Document == null)
                || (wb.Document.Url == null))
		        return;

			// Keeps the last two path segments joined by ':', so ".../shop/main.cli" becomes
			// "shop:main.cli"; a URL without '/' is used whole.
			string[] page = (wb.Document.Url.ToString().Split('/'));
			string theAddress = wb.Document.Url.ToString();
			if (page.Length > 1)
				theAddress = page[page.Length - 2] + ":" + page[page.Length - 1];

			// 	Also tack on process and status information
			string[] adrs = (theAddress + ":" + WorkStationInfo.StatusInformation).Split(':');
			// Inserting at index 1 keeps the first label in place and pushes the date label to the
			// end, and the + 2 leaves that last label outside the range written below. The strip
			// only grows, so labels past adrs.Length keep earlier text.
			while (statusStrip.Items.Count < adrs.Length + 2)
			{
				var tsItem = new ToolStripStatusLabel();
				statusStrip.Items.Insert(1, tsItem);
			}
			for (int i = 0; i < adrs.Length; i++)
			{
				string s = adrs[i].ToLower();
				string stsItem = adrs[i];

				// Parts containing "login" or "password", case-insensitively, are shown blank.
				if ((s.IndexOf("login") >= 0) || (s.IndexOf("password") >= 0))
				{
					stsItem = "";
				}
			    statusStrip.Items[i].Text = stsItem;
			    statusStrip.Items[i].Visible = true;
			}
		}

		private static void SetCurrentCookies(WebBrowser wb, string cookies)
		{
			// Turns "a=1; b=2" into tab-separated entries and keeps the part before any ';'
			// attribute. Each name=value pair is written back to the document, skipping names that
			// contain "workstation" with that exact casing.
			string[] cookieArray = ((string)cookies).Replace("; ", "\t").Split('\t');
			foreach (string cookie in cookieArray)
			{
				string[] cookieAttribs = cookie.Split(';');
				string[] cookieVal = cookieAttribs[0].Split('=');
				if ((cookieVal.Length == 2) && (cookieVal[0].IndexOf("workstation") < 0))
					if (wb.Document != null) 
					   wb.Document.Cookie = cookieAttribs[0];
			}
			
			return;
		}

		public void SaveUserState(string curuserid, string nextuserid)
		{
			// Only the first call for a user stores its browser and cookie snapshot; later calls
			// keep the earlier snapshot.
			if (!(HtUserWindows.ContainsKey(curuserid)))
			{ 

			  /* Save cookies */
			  HtUserWindows.Add(curuserid, wb);
			  if ((wb.Document == null) || (wb.Document.Cookie == null))
			    HtUserCookies.Add(curuserid, "");
			  else
			    HtUserCookies.Add(curuserid, wb.Document.Cookie);
			}

			if(wb.Document != null)
				  if(wb.Document.Cookie != null)
				  { 

					  // Expires every cookie of the outgoing session whose name lacks
					  // "workstation" by rewriting it with value 1 and a 1970 expiry in RFC 1123
					  // form, so the next user's pages don't see them.
					  string[] cookieArray = wb.Document.Cookie.Replace("; ", "\t").Split('\t');
					  foreach (string cookie in cookieArray)
					  {
						  string[] ca = cookie.Split(';');
						  string[] cookieVal = ca[0].Split('=');
						  if ((cookieVal.Length == 2) && (cookieVal[0].IndexOf("workstation") < 0))
							  wb.Document.Cookie = cookieVal[0] + "=1;expires=" + new DateTime(1970, 12, 28).ToString("R");
					  }
				  }
			
			wb.Hide();
			Application.DoEvents();

			// Returning user: the saved browser is shown again with its saved cookies restored.
			if (HtUserWindows.ContainsKey(nextuserid))
			{
				
				wb = (WebBrowser)HtUserWindows[nextuserid];
				SetCurrentCookies(wb, (string)HtUserCookies[nextuserid]);
				CurrentBrowser = wb;

				if (wb != null)
					wb.Show();
				return;
			}


            // New user: a fresh browser set up like the one in OnLoad, navigated straight to
            // WebAddress because _needToLoadLocation is already false.
            wb = new WebBrowser();
			CurrentBrowser = wb;
			wb.IsWebBrowserContextMenuEnabled = false;
			wb.AllowWebBrowserDrop = false;
			wb.ObjectForScripting = Wsi;
			wb.DocumentCompleted += WbDocumentCompleted;

			wb.ScrollBarsEnabled = false;
			
			
			wb.Dock = DockStyle.Fill;
			Controls.Add(wb);
			wb.Show();
			wb.BringToFront();

			// mixit_sessionid=null is appended with '&' if WebAddress already has a query,
			// otherwise with '?'.
			if (WebAddress.IndexOf("?") >=0)
			  wb.Navigate(WebAddress + "&mixit_sessionid=null");
			else
			  wb.Navigate(WebAddress + "?mixit_sessionid=null");
		  
			// Hidden browsers that are neither current nor stored for any user, such as ones
			// dropped by LogoutUser, are removed and disposed. They are collected first because
			// Controls can't change while it is enumerated.
			var ar = new ArrayList();
			foreach (Control c in Controls)
			{
				var w = c as WebBrowser;
				if ((w != null) && (c != wb) && (w.Visible == false))
					if (!(HtUserWindows.ContainsValue(w)))
						ar.Add(w);
			}
			foreach (Control c in ar)
			{
				Controls.Remove(c);
				c.Dispose();
			}
		}

		public bool SwitchToUserScreen(string userid)
		{
			// Unknown user ids leave the current screen untouched and return false.
			if (!(HtUserWindows.ContainsKey(userid)))
				return false;

			wb.Visible = false;

			wb = (WebBrowser)HtUserWindows[userid];
			if (wb != null)
			{
				if(wb.Document != null)
					Text = wb.Document.Title;
				
				SetCurrentCookies(wb, (string)HtUserCookies[userid]);
				CurrentBrowser = wb;
				wb.Visible = true;
			}
			
			return true;
		}

		public void LogoutUser(string userid)
		{
            Logger.LogNet.Info("frmBrowser.LogoutUser {0}", userid);

            // Only forgets the user's browser and cookies; the control stays in Controls until a
            // later SaveUserState disposes it.
            if (HtUserWindows.ContainsKey(userid))
			{
				HtUserWindows.Remove(userid);
				HtUserCookies.Remove(userid);
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			Logger.LogNet.Info("frmBrowser.OnClosing");

			// base.OnClosing runs first so e.Cancel reflects every Closing handler before shutdown
			// is decided.
			base.OnClosing(e);

			// Killing the remoting channels
			if ((this == TopWindow) && !e.Cancel)
				EventManage.Shutdown();

			// Any window stops weighing, but only the top window closes, disposes and clears the
			// shared scale form.
			if (WorkStationInfo.ScaleForm != null)
			{
				Wsi.KeepWeighing = false;
				if (this == TopWindow)
				{
					WorkStationInfo.ScaleForm.CloseScale();
					WorkStationInfo.ScaleForm.Dispose();
					WorkStationInfo.ScaleForm = null;
				}
			}
		}

		static bool _freeMemoryWorking=true;
		private static void FreeMemory()
		{
			// After one failure the trim is never tried again in this process.
			if( _freeMemoryWorking == false)
				return;
			try
			{
				// With -1 for both sizes, Windows removes as many pages as it can from the working
				// set.
				SafeNativeMethods.SetProcessWorkingSetSize
				(SafeNativeMethods.GetCurrentProcess(
					),-1,-1);
			}
			catch(Exception oe)
			{
				Logger.LogNet.Exception(oe);
				_freeMemoryWorking = false;
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
		    // Uses the write-once UserLocaleShortDatePattern for the date and the current culture
		    // for the time.
		    tsslDate.Text = string.Format("{0} {1}", DateTime.Now.ToString(UserLocaleShortDatePattern), DateTime.Now.ToShortTimeString());
			_countToFreeMemory++;
			// At the 3000 ms interval, 100 ticks are 300 s. The counter is static, so with two
			// windows ticking it reaches 100 in half the time.
			if (_countToFreeMemory >= 100)
			{
				_countToFreeMemory = 0;
				FreeMemory();
			}
		}

		private static int _countToFreeMemory;

        public static bool IsNetworkAvailable()
        {
            return IsNetworkAvailable(0);
        }

        public static bool IsNetworkAvailable(long minimumSpeed)
        {
            // Returns early when the system reports no network at all.
            if (!NetworkInterface.GetIsNetworkAvailable())
                return false;

            // The first interface that is up, not loopback or tunnel, at least minimumSpeed bits
            // per second, and not named or described as virtual makes the result true.
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // discard virtual cards (VMWare, Hamachi, ...) and very slow connections
                if ((ni.OperationalStatus == OperationalStatus.Up) &&
                    (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback) &&
                    (ni.NetworkInterfaceType != NetworkInterfaceType.Tunnel) &&
                    (ni.Speed >= minimumSpeed) &&
                    (ni.Description.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0) &&
                    (ni.Name.IndexOf("virtual", StringComparison.OrdinalIgnoreCase) < 0) &&
                    (!ni.Description.Equals("Microsoft Loopback Adapter", StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }
            return false;
        }   

		protected override void WndProc(ref Message m)
		{
			int msg = m.Msg;
			if (msg == WM_USER)
			{
				// For WM_USER the command code is carried in WParam.
				msg = (int) m.WParam;
				if (msg == SyncDownloadComplete)
				{
                    Logger.LogNet.Info("frmBrowser.WndProc.SyncDownloadComplete");

                    string mes1 = EventManage.RaiseEventWithReturn("TranslateText", "New updates are available.");
					string mes2 = EventManage.RaiseEventWithReturn("TranslateText", "Restart Color Manager to apply updates.");
					string ct = EventManage.RaiseEventWithReturn("TranslateText", "A&AC / Fenbelix Selrifen Automotive & Aerospace Coatings");

					// Falls back to the English text when translation returns nothing.
					if (string.IsNullOrEmpty(mes1))
						mes1 = "New updates are available.";

					if (string.IsNullOrEmpty(mes2))
						mes2 = "Restart Color Manager to apply updates.";

					MessageBox.Show(this, mes1 + "  " + mes2, ct);
				}
			}

			// Every message, handled or not, still reaches the default processing.
			base.WndProc(ref m);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowser));
			this.wb = new System.Windows.Forms.WebBrowser();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslDate = new System.Windows.Forms.ToolStripStatusLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// wb
			// 
			this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wb.Location = new System.Drawing.Point(0, 0);
			this.wb.MinimumSize = new System.Drawing.Size(20, 20);
			this.wb.Name = "wb";
			this.wb.Size = new System.Drawing.Size(1008, 730);
			this.wb.TabIndex = 0;
			this.wb.Visible = false;
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslDate});
			this.statusStrip.Location = new System.Drawing.Point(0, 708);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(1008, 22);
			this.statusStrip.TabIndex = 1;
			this.statusStrip.Text = "ABCD";
			this.statusStrip.Visible = false;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tsslDate
			// 
			this.tsslDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsslDate.Name = "tsslDate";
			this.tsslDate.Size = new System.Drawing.Size(993, 17);
			this.tsslDate.Spring = true;
			this.tsslDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timer1
			// 
			this.timer1.Interval = 3000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmBrowser
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.wb);
			this.Controls.Add(this.statusStrip);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			try
            {
                Icon = ((Icon)(resources.GetObject("$this.Icon")));
            }
            catch (Exception)
            {
            }
			this.MinimumSize = new System.Drawing.Size(700, 500);
			this.Name = "frmBrowser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MixLogic";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		[SuppressUnmanagedCodeSecurity]
		internal static class SafeNativeMethods
		{
			[DllImport("KERNEL32.DLL", EntryPoint = "SetProcessWorkingSetSize",
			   SetLastError = true,
			   CallingConvention = CallingConvention.StdCall)]
			internal static extern bool SetProcessWorkingSetSize(IntPtr pProcess,
			   int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);

			/// <summary>
			/// Returns a pseudo-handle for the current process.
			/// </summary>
			[DllImport("KERNEL32.DLL", EntryPoint = "GetCurrentProcess",
			   SetLastError = true,
			   CallingConvention = CallingConvention.StdCall)]
			internal static extern IntPtr GetCurrentProcess();
		}
	}
}
