/*
 * Shows a topmost wait dialog with a looping progress bar while a background thread runs a
 * workstation receive and then a transfer. StartReceive starts the worker and hands it the
 * arguments. The worker polls flags every 100 ms, first for the receive arguments and later for
 * StartTransfer, so the transfer runs only if StartTransfer is called after a successful receive.
 * OnClosing cancels every close until CanClose is true. CanClose is set by the worker on a failed
 * receive, by CloseSyncWindow on the "CloseAMSyncWindow" event, or directly by the owner. Errors
 * from either step are shown in a translated message box.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using SelreVex;
using SelreVex.IPC;

namespace AppBrowser
{
	/// <summary>
	/// Summary description for AMSyncWait.
	/// </summary>
    public class AMSyncWait : Form
	{
		private System.ComponentModel.Container _components = null;
		private System.Windows.Forms.ProgressBar prgBar;
		private System.Windows.Forms.Timer timer1;
		internal System.Windows.Forms.Label label1;
		/// <summary>
		/// Public so the owner can allow closing before it calls Close; see OnClosing.
		/// </summary>
		public bool CanClose = false;
		private bool _isClosed = false;
        private static Translator _mTx;

	    internal static Translator Tx
	    {
	        // Builds the Translator lazily on first read from the configured language key; a value
	        // assigned through the setter replaces it.
	        get { return _mTx ?? (_mTx = new Translator(MixLogicSettings.Settings.gs.LanguageKey, false)); }
	        set { _mTx = value; }
	    }

        /// <summary>
		/// Creates a new synchronization wait form.
		/// </summary>
        public AMSyncWait()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Overrides the OnLoad function.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			Logger.LogNet.Info("AMSyncWait.OnLoad");
			// Creates a listener for the "CloseAMSyncWindow" event with CloseSyncWindow as its
			// handler. This runs before base.OnLoad raises Load, which reaches AMSyncWait_Load.
			new EventListener("CloseAMSyncWindow", CloseSyncWindow);	
	
			base.OnLoad(e);
		}

        private delegate void DelNoParams();
		private void CloseSyncWindow(System.Net.Sockets.Socket socket)
		{
			Logger.LogNet.Info("AMSyncWait.CloseSyncWindow");
			socket.Close();

			// Set before closing so OnClosing lets the close through instead of cancelling it.
			CanClose = true;

			// Killing the remoting channels
			EventManage.Shutdown();
            try
            {
                // Invoke runs Close on the thread that owns the form's handle; any exception is
                // logged rather than thrown back to the event sender.
                Invoke(new DelNoParams(Close));
            }
            catch (Exception ex)
            {
                Logger.LogNet.Exception(ex);
            }
        }
	
		/// <summary>
		/// Runs on the timer and advances the progress bar.
		/// </summary>
		/// <remarks>
		/// Timer runs in the main thread.
		/// </remarks>
		private void timer1_Tick(object sender, EventArgs e)
		{
           try
		   {
			   int newValue = prgBar.Value;
			   // Counts up by one per 700 ms tick and wraps from 100 back to 50. Starting from 0
			   // it takes 70 s to fill, then cycles 50 to 100 every 35 s, so the bar never empties
			   // again.
			   if (newValue < 100)
				   newValue++;
			   else
				   newValue = 50;
		     
			   prgBar.Value = newValue;
		   }
		   catch(Exception oe)
		   {
               Logger.LogNet.Exception(oe);
		   }
		}

		/// <summary>
		/// Prevents closing until closing is allowed.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			Logger.LogNet.Info("AMSyncWait.OnClosing");
			// Every close request is cancelled while CanClose is false.
			if(CanClose == false)
				e.Cancel = true;
			else
			{
				// Marks the form closed so the worker thread skips its own Invoke(Close).
				_isClosed = true;
			
				// Stops the progress animation once the close is allowed.
				timer1.Stop();
				Application.DoEvents();
				base.OnClosing (e);
			}
		}

		string _amArgFilename = string.Empty;
		string _amArgArguments = string.Empty;
		string _amArgTextForStdIn = string.Empty;
		string _amArgCallbackFunction = string.Empty;

		private Thread _workThread;
		/// <summary>
		/// Set last by StartReceive and StartTransfer; WorkerThread polls them to know when the
		/// arguments are in place.
		/// </summary>
		private bool _readyToReceive = false;
		private bool _readyToTransfer = false;
		private WorkStationInfo _wsi;

		private void AMSyncWait_Load(object sender, System.EventArgs e)
		{
			Logger.LogNet.Info("AMSyncWait.AMSyncWait_Load");
			// timer1 is already enabled by InitializeComponent; Start keeps it running.
			timer1.Start();
		}

		public void StartReceive(WorkStationInfo wsi, string filename, string arguments, string textForStdin, 
									string callbackFunction, string synchronizationInProcessText)
		{
			Logger.LogNet.Info("AMSyncWait.StartReceive");
			label1.Text = synchronizationInProcessText;

			// The thread starts before the fields below are assigned; it waits on _readyToReceive,
			// which is set last.
			_workThread = new Thread(WorkerThread);
			_workThread.Start();
			_wsi = wsi;

			_amArgFilename = filename;
			_amArgArguments = arguments;
			_amArgTextForStdIn = textForStdin;
			_amArgCallbackFunction = callbackFunction;
			_readyToReceive = true;
		}

		public void StartTransfer(WorkStationInfo wsi, string filename, string arguments, string textForStdin, 
			string callbackFunction)
		{
			Logger.LogNet.Info("AMSyncWait.StartTransfer");
			_wsi = wsi;

			_amArgFilename = filename;
			_amArgArguments = arguments;
			_amArgTextForStdIn = textForStdin;
			_amArgCallbackFunction = callbackFunction;
			// Releases the worker's second wait. These values overwrite those from StartReceive,
			// so the transfer uses these arguments.
			_readyToTransfer = true;
		}

		private void WorkerThread()
		{
			Logger.LogNet.Info("AMSyncWait.WorkerThread");
			while (!(_readyToReceive))
				Thread.Sleep(100);

			Exception error;

			// A false result ends the work: the dialog is allowed to close, closed if still open,
			// and the error shown; the transfer step is skipped.
			if (!(_wsi.AMReceive(_amArgFilename, _amArgArguments, _amArgTextForStdIn, _amArgCallbackFunction, out error)))
			{
				// No longer canceling closing
				CanClose = true;

				if (!_isClosed)
				{
                    try
                    {
                        // Disposal between the _isClosed check and Invoke surfaces as
                        // ObjectDisposedException, which is logged here.
                        Invoke(new DelNoParams(Close));
                    }
                    catch (ObjectDisposedException ode)
                    {
                        Logger.LogNet.Exception(ode);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogNet.Exception(ex);
                    }
                }
            
				DisplayException(error);
				return;
			}

			while (!(_readyToTransfer))
				Thread.Sleep(100);

			// The return value is ignored; only the out error decides whether a message appears.
			// This step does not close the dialog itself.
			_wsi.AMTransfer(_amArgFilename, _amArgArguments, _amArgTextForStdIn, _amArgCallbackFunction, out error);

			DisplayException(error);
		}

		private static void DisplayException(Exception error)
		{

			// Null means success, so nothing is shown.
			if (error == null)
				return;

			string msg = error.Message;

			const string amACMessage = "Message rejected - command is not allowed in system state edit";
			// Case-insensitive match against the instrument's rejection text, which is swapped for
			// a readable explanation before translation.
			if (msg.ToLower() == amACMessage.ToLower())
			{
			    msg = "Worklist cannot be synchronized because the instrument is being operated. Please return to the home screen of the instrument and try again";
			}

            MessageBox.Show(Tx.Translate(msg));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(_components != null)
				{
					_components.Dispose();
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
            this._components = new System.ComponentModel.Container();
            this.prgBar = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this._components);
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // prgBar
            // 
            this.prgBar.Location = new System.Drawing.Point(6, 37);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(320, 23);
            this.prgBar.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 700;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(207, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Synchronization in progress.  Please wait.";
            this.label1.UseMnemonic = false;
            // 
            // AMSyncWait
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(328, 72);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.prgBar);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AMSyncWait";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A&AC / Fenbelix Selrifen Automotive & Aerospace Coatings";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AMSyncWait_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
