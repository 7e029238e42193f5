/*
 * Asks for the server's computer name, checks the server over HTTP with a hidden web browser, and
 * saves the host and account settings from its reply. btnNext_Click builds the base address into
 * _webAddress, locks the input and starts the request. wb_DocumentCompleted parses the reply,
 * which is tab-separated. It then writes the settings and unlocks the input. On success it sets
 * StartUpPC and closes the form. OnLoad pre-fills the box from the saved server name.
 */
namespace WSLauncher
{
    using System;
    using System.Windows.Forms;

    internal class Form1 : Form
    {
        private Button btnNext;
        private TextBox txtColorManagerServerName;
        private Label lblColorManagerServer;
        private Label lblInformation;
        /// <summary>
        /// Read by Program.RunConfigure after Application.Run returns. It is set to true only after
        /// the success message, just before the form closes.
        /// </summary>
        internal static bool StartUpPC = false;
        /// <summary>
        /// Base URL ending in "/", set by the click handler, reused by Retry, and saved as
        /// PrimaryHostSite.
        /// </summary>
        private string _webAddress = string.Empty;
        private System.ComponentModel.IContainer components = null;
        private WebBrowser wb;
        
        public Form1()
        {
            this.InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            string s = this.txtColorManagerServerName.Text.Trim();
            if (s == string.Empty)
            {
                MessageBox.Show(this, "Please enter the computer name of the Color Manager server.", "VELDEZO / JaltaVan Automotive & Aerospace Coatings Client Setup", MessageBoxButtons.OK);
            }
            else
            {
                this._webAddress = s.ToLower().IndexOf("http") == 0 ? s : $"http://{s}:17300/";
                // The controls stay locked while the request is pending. The finally block in
                // wb_DocumentCompleted unlocks them again.
                btnNext.Enabled = false;
                this.txtColorManagerServerName.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                this.wb.Navigate(_webAddress + "GetAccountInfo.cli");
            }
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
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnNext = new System.Windows.Forms.Button();
            this.txtColorManagerServerName = new System.Windows.Forms.TextBox();
            this.lblColorManagerServer = new System.Windows.Forms.Label();
            this.lblInformation = new System.Windows.Forms.Label();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNext.Location = new System.Drawing.Point(398, 341);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(87, 28);
            this.btnNext.TabIndex = 21;
            this.btnNext.Text = "Finish";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.txtColorManagerServerName.Location = new System.Drawing.Point(15, 111);
            this.txtColorManagerServerName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtColorManagerServerName.Name = "txtColorManagerServerName";
            this.txtColorManagerServerName.Size = new System.Drawing.Size(381, 23);
            this.txtColorManagerServerName.TabIndex = 20;
            this.lblColorManagerServer.AutoSize = true;
            this.lblColorManagerServer.Location = new System.Drawing.Point(12, 91);
            this.lblColorManagerServer.Name = "lblColorManagerServer";
            this.lblColorManagerServer.Size = new System.Drawing.Size(231, 16);
            this.lblColorManagerServer.TabIndex = 19;
            this.lblColorManagerServer.Text = "Color Manager Server Computer Name";
            this.lblColorManagerServer.UseMnemonic = false;
            this.lblInformation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInformation.Location = new System.Drawing.Point(12, 9);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(473, 82);
            this.lblInformation.TabIndex = 18;
            this.lblInformation.Text = manager.GetString("lblInformation.Text");
            this.lblInformation.UseMnemonic = false;
            this.wb.Location = new System.Drawing.Point(64, 186);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.Size = new System.Drawing.Size(235, 107);
            this.wb.TabIndex = 22;
            this.wb.Visible = false;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            base.AcceptButton = this.btnNext;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(497, 382);
            base.Controls.Add(this.wb);
            base.Controls.Add(this.btnNext);
            base.Controls.Add(this.txtColorManagerServerName);
            base.Controls.Add(this.lblColorManagerServer);
            base.Controls.Add(this.lblInformation);
            base.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form1";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELDEZO / JaltaVan Automotive & Aerospace Coatings Client Configuration Wizard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Pre-fills the box, so re-running configure shows the last saved name.
            this.txtColorManagerServerName.Text = MixLogicSettings.Settings.gs.ServerComputerName;
        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                string sData = this.wb.DocumentText;
                // The reply must begin with "webserver" or "server", case-insensitive. Both tests
                // are needed because "webserver" does not start with "server".
                if ((sData.ToLower().IndexOf("webserver") != 0) && (sData.ToLower().IndexOf("server") != 0))
                {
                    // Abort returns without saving. Retry sends the same request again. Ignore
                    // matches no case, so it falls through and saves the host settings with the
                    // account fields unchanged.
                    switch (MessageBox.Show(this, "The Color Manager server is not responding.  Make sure the server is running before configuring any clients.", "VELDEZO / JaltaVan Automotive & Aerospace Coatings Client Setup", MessageBoxButtons.AbortRetryIgnore))
                    {
                        case DialogResult.Abort:
                            return;
                        case DialogResult.Retry:
                            this.wb.Navigate(this._webAddress + "GetAccountInfo.cli");
                            return;
                    }
                }
                else
                {
                    // A reply of "server\t1234\tpw" gives three fields, so AccountNumber is "1234"
                    // and AccountPassword is "pw". Any other field count is reported as an unknown
                    // error.
                    string[] sTxt = sData.Split(new char[] { '\t' });
                    if ((sTxt.Length == 3) && (sTxt[0].ToLower() == "server"))
                    {
                        // An empty account field returns before anything is saved. The finally
                        // block still unlocks the controls.
                        if (sTxt[1] == "")
                        {
                            MessageBox.Show(this, "The Color Manager server has not been authorized.  Make sure the server is configured with account information before configuring any clients.", "VELDEZO / JaltaVan Automotive & Aerospace Coatings Client Setup", MessageBoxButtons.OK);
                            return;
                        }
                        MixLogicSettings.Settings.gs.AccountNumber = sTxt[1];
                        MixLogicSettings.Settings.gs.AccountPassword = sTxt[2];
                    }
                    else if ((sTxt.Length == 3) && (sTxt[0].ToLower() == "webserver"))
                    {
                        // A "webserver" reply clears any stored account credentials instead of
                        // setting them.
                        MixLogicSettings.Settings.gs.AccountNumber = "";
                        MixLogicSettings.Settings.gs.AccountPassword = "";
                    }
                    else
                    {
                        MessageBox.Show(this, "The Color Manager server has responded with an unknown error.", "VELDEZO / JaltaVan Automotive & Aerospace Coatings Client Setup", MessageBoxButtons.OK);
                        return;
                    }
                }

                MixLogicSettings.Settings.gs.PrimaryHostLocal = false;
                MixLogicSettings.Settings.gs.PrimaryHostInternet = false;
                MixLogicSettings.Settings.gs.PrimaryHostRemote = true;
                MixLogicSettings.Settings.gs.PrimaryHostSite = this._webAddress;
                // Saves the trimmed text as typed, even when it was a full URL.
                MixLogicSettings.Settings.gs.ServerComputerName = this.txtColorManagerServerName.Text.Trim();

                // The data source is the typed name followed by the "\MixLogic" SQL Server
                // instance name.
                MixLogicSettings.Settings.gs.AMConnectionString = string.Format("Data Source={0}\\MixLogic;Initial Catalog=Automatchic;Persist Security Info=True;User ID=sa;PWD=YOUR_DB_PASSWORD;", this.txtColorManagerServerName.Text.Trim());
            }
            catch (Exception ex)
            {
                // The return skips the success message. The finally block below still runs.
                Logger.LogNet.Exception(ex);
                MessageBox.Show(this, ex.Message, "VELDEZO / JaltaVan Automotive & Aerospace Coatings Client Setup", MessageBoxButtons.OK);                
                return;
            }
            finally
            {
                // Runs on every exit from the try, including the early returns after Abort, Retry
                // and the error messages, so the form is usable again.
                btnNext.Enabled = true;
                this.Cursor = Cursors.Default;
                this.txtColorManagerServerName.Enabled = true;
            }

            MessageBox.Show(this, "Your client has been successfully configured.", "VELDEZO / JaltaVan Automotive & Aerospace Coatings Client Setup", MessageBoxButtons.OK);                                     
            {
                // Closing ends Application.Run in Program.RunConfigure, which then reads
                // StartUpPC.
                StartUpPC = true;
                base.Close();
            }
        }
        }
}
