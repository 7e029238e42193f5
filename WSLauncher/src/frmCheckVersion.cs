/*
 * Modal wait dialog that asks the configured host for its software version and compares it with
 * this assembly's version. AllGood tells Program.Main whether to continue. Load starts the request
 * in the hidden browser, and DocumentCompleted parses the reply, sets AllGood and closes. On a
 * mismatch, OK starts the installer from the host but still leaves AllGood false, so the launcher
 * exits.
 */
namespace WSLauncher
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    internal class frmCheckVersion : Form
    {
        /// <summary>
        /// Stays false unless the versions match. Program.Main reads it after ShowDialog returns.
        /// </summary>
        internal bool AllGood = false;
        private const string MsgBoxTitle = "VELDEZO / JaltaVan Automotive & Aerospace Coatings";
        private Label lblInfo;
        private System.ComponentModel.IContainer components = null;
        private WebBrowser wb;
        
        public frmCheckVersion()
        {
            this.InitializeComponent();            
        }

        private void frmCheckVersion_Load(object sender, EventArgs e)
        {
            // The tick count makes each request URL different, so a cached reply to an earlier URL
            // is not reused.
            this.wb.Navigate(MixLogicSettings.Settings.gs.PrimaryHostSite + "getsoftversion.cli?NewGuid=" + DateTime.Now.Ticks);
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckVersion));
            this.lblInfo = new System.Windows.Forms.Label();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            this.lblInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInfo.Location = new System.Drawing.Point(13, 13);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(321, 44);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Please wait...Verifying Server Connection...";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfo.UseMnemonic = false;
            this.wb.Location = new System.Drawing.Point(26, 60);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(166, 34);
            this.wb.TabIndex = 1;
            this.wb.Visible = false;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(346, 86);
            base.ControlBox = false;
            base.Controls.Add(this.wb);
            base.Controls.Add(this.lblInfo);
            base.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCheckVersion";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELDEZO / JaltaVan Automotive & Aerospace Coatings Version Check";
            base.TopMost = true;
            this.UseWaitCursor = true;
            base.Load += new System.EventHandler(this.frmCheckVersion_Load);
            this.ResumeLayout(false);
        }
        
        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string sData = this.wb.DocumentText;            
            if (sData.ToLower().IndexOf("version") == 0)
            {
                string[] saData = sData.Split(new char[] { '\t' });

                if (saData.Length == 2)
                {
                    string sVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    string sWebVersion = saData[1];

                    if (string.Compare(sWebVersion, sVersion) == 0)
                    {
                        AllGood = true;
                        Invoke(new DelNoParams(Close));
                    } else
                    {
                        Logger.LogNet.Info("WebVersion={0} ThisVersion={1}", sWebVersion, sVersion);
                        switch (MessageBox.Show(this, "A software update is required.  Click OK to download the update or click Cancel to exit.", MsgBoxTitle,
                            MessageBoxButtons.OKCancel))
                        {
                            case DialogResult.Cancel:
                                Logger.LogNet.Info("Canceled");
                                AllGood = false;
                                Invoke(new DelNoParams(Close));
                                break;
                            case DialogResult.OK:
                                AllGood = false;
                                // msiexec is started without waiting. The dialog then closes with
                                // AllGood false, so this launch ends.
                                RunMsiWsInstall();
                                Invoke(new DelNoParams(Close));
                                break;
                        }
                    } 
                }
                else
                {                    
                    // A reply starting with "version" but without exactly two fields is refused.
                    MessageBox.Show(this, "An unknown response was returned by the server.  The software cannot continue.",
                        MsgBoxTitle, MessageBoxButtons.OK);
                    AllGood = false;
                    Invoke(new DelNoParams(Close));
                }
            }
            else
            {
                // Any reply not starting with "version", including an error page, is treated as
                // the server being unreachable.
                MessageBox.Show(this, "The VELDEZO / JaltaVan Automotive & Aerospace Coatings Server for this Workstation could not be reached. The software cannot continue.",MsgBoxTitle,
                        MessageBoxButtons.OK);
                AllGood = false;
                Invoke(new DelNoParams(Close));
            }
        }

        private static void RunMsiWsInstall()
        {
            try
            {
                Logger.LogNet.Info("Start RunMsiWsInstall");
                var d = Logger.LogNet.GetLogFolder;
                if (!d.Exists)
                {
                    d.Create();
                }
                var uri = MixLogicSettings.Settings.gs.PrimaryHostSite + "wsinstall.msi";

                // The install log is written to the log folder under a name such as
                // "yyyyMMdd_MsiWSInstall.txt", one per day.
                var outputPath = string.Format("{0}\\{1:yyyyMMdd}_MsiWSInstall.txt", d.FullName, DateTime.Now);
                // /qb shows a basic progress UI, /i installs from the host URL, and /L*v writes a
                // verbose log. Quotes are stripped from both values so they cannot break the
                // quoted arguments.
                var s = "/qb /i \"" + uri.Replace("\"", string.Empty) + "\" /L*v \"" + outputPath.Replace("\"", string.Empty) + "\"";

                Logger.LogNet.Info("Start Installing {0} {1}", "msiexec.exe", s);
                var x = System.Diagnostics.Process.Start("msiexec.exe", s);
                Logger.LogNet.Info("Success RunMsiWsInstall");
            }
            catch (Exception exception)
            {
                Logger.LogNet.Exception(exception);
                // After logging, the exception is rethrown out of the event handler.
                throw;
            }
        }

        private delegate void DelNoParams();
    }
}
