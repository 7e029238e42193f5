/*
 * Lists the scale connections held by the EcoMix status form, shows each one's session count or
 * state, and lets the user connect or disconnect the selected scale. OnLoad builds one row per
 * ThreadPort, keeping the object in the row's Tag. It then starts the refresh timer, listens for
 * "EcoMix_Connected" and starts the first scale that is waiting to connect. Each timer tick
 * rewrites the status column and reruns the selection handler, so the buttons follow connection
 * changes. Closing only hides the form, and it closes EMS when no scale is connected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelreVex.IPC;
using System.Threading;
using static JalteNo.Translator;


namespace JalteNo
{
    public partial class frmManageScales : Form
    {
        /// <summary>
        /// Lets a parameterless method be marshalled onto the UI thread through Invoke.
        /// </summary>
        private delegate void DelNoParams();
        
        /// <summary>
        /// Supplies the rows through ScaleThreads and is closed on its own thread when this form
        /// closes with nothing connected; the list stays empty if this is not set before load.
        /// </summary>
        internal frmEcoMixStatus EMS = null;

        public frmManageScales()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Text = TX.Translate("Manage Mixing Scales");
            lblManageMixingScales.Text = TX.Translate("Manage Mixing Scales");
            btnDisableScale.Text = TX.Translate("Disconnect Scale");
            btnEnableScale.Text = TX.Translate("Connect Scale");
            btnExit.Text = TX.Translate("Exit");

            lvScales.Columns[0].Text = TX.Translate("Scale Type");
            lvScales.Columns[1].Text = TX.Translate("Scale Location");
            lvScales.Columns[2].Text = TX.Translate("Brand");
            lvScales.Columns[3].Text = TX.Translate("Model");
            lvScales.Columns[4].Text = TX.Translate("Port");
            lvScales.Columns[5].Text = TX.Translate("Active Sessions");

            // Removes the designer's sample row so only the live ports are listed.
            lvScales.Items.Clear();
            if (EMS != null)
            {
                foreach (frmEcoMixStatus.ThreadPort tp in EMS.ScaleThreads)
                {
                    ListViewItem li = new ListViewItem();
                    li.Tag = tp;
                    li.Text = tp.ScaleType;
                    li.SubItems.Add(tp.ScaleLocation);
                    li.SubItems.Add(tp.ScaleBrand);
                    li.SubItems.Add(tp.ScaleModel);
                    li.SubItems.Add(tp.ScalePort);
                    // Column 5 holds the session count while connected and the translated
                    // "Disconnected" otherwise; the timer tick compares against this text.
                    li.SubItems.Add(tp.Connected ? tp.ActiveSessions.ToString() : TX.Translate("Disconnected"));
                    lvScales.Items.Add(li);
                }
            }

            tmrUpdateStatus.Enabled = true;
            tmrUpdateStatus.Start();

            lvScales.SelectedItems.Clear();
            if (lvScales.Items.Count > 0)
            {
                lvScales.Items[0].Selected = true;
            }

            // Lets queued window messages run before the first-time start, which sleeps on the UI
            // thread.
            Application.DoEvents(); 

            // The listener's callback can arrive off the UI thread; StartScaleForFirstTime
            // marshals itself back.
            EventListener el1 = new EventListener("EcoMix_Connected", new EventListener.AcceptHandler(EcoMixConnectedNotification));
            
            StartScaleForFirstTime();
        }

        /// <summary>
        /// Starts at most one port per call: the first row that is not connected and still flagged
        /// FirstTimeConnect. The flag is cleared before Start, so a repeated notification moves on
        /// to the next waiting port rather than restarting this one.
        /// </summary>
        private void StartScaleForFirstTime()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DelNoParams(StartScaleForFirstTime));
                return;
            }

            foreach (ListViewItem li in lvScales.Items)
            {
                frmEcoMixStatus.ThreadPort tp = (li.Tag as frmEcoMixStatus.ThreadPort);
                if (tp != null && !tp.Connected && tp.FirstTimeConnect)
                {
                    tp.FirstTimeConnect = false;
                    tp.Start();
                    // The pause runs before the immediate status refresh, so that refresh can pick
                    // up state the start has just changed.
                    Thread.Sleep(100);
                    tmrUpdateStatus_Tick(null, null);
                    // Both buttons stay off until a later tick changes the row text and reruns the
                    // selection handler.
                    btnDisableScale.Enabled = false;
                    btnEnableScale.Enabled = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Reads one message from the socket; only "ecomixconnected", in any letter case, triggers
        /// a start, and other messages are ignored.
        /// </summary>
        private void EcoMixConnectedNotification(System.Net.Sockets.Socket socket)
        {
            string message = EventManage.ReadMessage(socket);

            switch (message.ToLower())
            {
                case "ecomixconnected":
                    StartScaleForFirstTime();
                    break;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (lvScales.Items.Count > 0)
            {
                lvScales.Items[0].Selected = true;
            }

        }

        /// <summary>
        /// A port whose ConnectionStartTime falls within the last 10 seconds shows "Connecting",
        /// even if it is already connected. For example, a start 4 s ago gives "Connecting", while
        /// at 11 s it gives the session count or "Disconnected". The row and the buttons are
        /// updated only when the text actually changes, ignoring letter case.
        /// </summary>
        private void tmrUpdateStatus_Tick(object sender, EventArgs e)
        {
            foreach (ListViewItem li in lvScales.Items)
            {
                frmEcoMixStatus.ThreadPort tp = (li.Tag as frmEcoMixStatus.ThreadPort);
                string newStatus = tp.Connected ? tp.ActiveSessions.ToString() : TX.Translate("Disconnected");
                
                long connTime = tp.ConnectionStartTime;
                // Both sides are DateTime ticks of 100 ns, so this is a 10-second window.
                if (connTime > DateTime.Now.AddSeconds(-10).Ticks)
                {
                    newStatus = TX.Translate("Connecting");
                }

                if (string.Compare(newStatus, li.SubItems[5].Text, true) != 0)
                {
                    li.SubItems[5].Text = newStatus;
                    lvScales.Refresh();
                    lvScales_SelectedIndexChanged(null, null); 
                }
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            bool isConnected = false;

            foreach (ListViewItem li in lvScales.Items)
            {
                frmEcoMixStatus.ThreadPort tp = (li.Tag as frmEcoMixStatus.ThreadPort);
                if (tp != null && tp.Connected)
                {
                    isConnected = true;
                    break;
                }
            }

            // Cancelling here in every case keeps the form alive but hidden, so Exit and the close
            // box never destroy it.
            e.Cancel = true;
            Hide();

            // With no port connected, closing the status form is marshalled onto that form's
            // thread.
            if (!isConnected)
            {
                //EcoMix UI is closing then exit the app
                EMS.Invoke(new DelNoParams(EMS.Close));
            }
            else
            {
                //keep form handle running so the host won't shutdown
                e.Cancel = true;
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// No selection turns both buttons off. A connected port started within the last 10 s also
        /// turns both off, while a longer connection enables only Disconnect. A null tag or an
        /// unconnected port enables only Connect.
        /// </summary>
        private void lvScales_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvScales.SelectedItems.Count > 0)
            {
                //enable button to shutdown the appropriate port
                frmEcoMixStatus.ThreadPort tp = (lvScales.SelectedItems[0].Tag as frmEcoMixStatus.ThreadPort);
                if (tp != null && tp.Connected)
                {
                    long connTime = tp.ConnectionStartTime;
                    if (connTime > DateTime.Now.AddSeconds(-10).Ticks)
                    {
                        btnDisableScale.Enabled = false;
                        btnEnableScale.Enabled = false;
                    }
                    else
                    {
                        btnDisableScale.Enabled = true;
                        btnEnableScale.Enabled = false;
                    }
                }
                else
                {
                    btnDisableScale.Enabled = false;
                    btnEnableScale.Enabled = true;
                }
            }
            else
            {
                btnDisableScale.Enabled = false;
                btnEnableScale.Enabled = false;
            }
        }

        private void btnDisableScale_Click(object sender, EventArgs e)
        {
            //stop threads for the appropriate port
            if (lvScales.SelectedItems.Count > 0)
            {
                frmEcoMixStatus.ThreadPort tp = (lvScales.SelectedItems[0].Tag as frmEcoMixStatus.ThreadPort);
                if (tp != null && tp.Connected)
                {
                    // A port inside a critical section cannot be disconnected; the user is told
                    // why and nothing changes.
                    if (tp.InCriticalSection)
                    {
                        MessageBox.Show(TX.Translate("Warning:  A critical process is running and your EcoMix scale cannot be disconnected."), 
                            TX.Translate("EcomMix Critical Process Running"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }

                    // Short-circuit: the confirmation appears only when sessions are open, and it
                    // defaults to No.
                    if (tp.ActiveSessions == 0 || 
                        MessageBox.Show(TX.Translate("Warning:  All EcoMix user sessions will be ended.  Any unsaved data will be lost.  Are you sure you want to disconnect?"), 
                            TX.Translate("EcomMix Active User Session Running"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Sessions are zeroed before the shutdown event is raised; the event name
                        // is built from the port, for example "COM1_ShutdownNow".
                        tp.ActiveSessions = 0;
                        EventManage.RaiseEvent(tp.ScalePort + "_ShutdownNow");
                        btnDisableScale.Enabled = false;
                        btnEnableScale.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Starts the selected port the same way as the first-time path, but it needs no
        /// FirstTimeConnect flag and does not clear it.
        /// </summary>
        private void btnEnableScale_Click(object sender, EventArgs e)
        {
            if (lvScales.SelectedItems.Count > 0)
            {
                frmEcoMixStatus.ThreadPort tp = (lvScales.SelectedItems[0].Tag as frmEcoMixStatus.ThreadPort);
                if (tp != null && !tp.Connected)
                {
                    tp.Start();
                    Thread.Sleep(100);
                    tmrUpdateStatus_Tick(null, null);
                    btnDisableScale.Enabled = false;
                    btnEnableScale.Enabled = false;
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Goes through OnClosing, so the form is hidden rather than disposed.
            this.Close();
        }

        private void frmManageScales_VisibleChanged(object sender, EventArgs e)
        {
            // Clearing first makes selecting row 0 raise SelectedIndexChanged again, which
            // recomputes the buttons for that row.
            lvScales.SelectedItems.Clear();
            if (lvScales.Items.Count > 0)
            {
                lvScales.Items[0].Selected = true;
            }
        }
    }
}
