/*
 * Launches, stops and probes the external AN.InstrumentManager.UI process, holding a short-lived
 * client registration with it through InstrumentManagerProxy. The _isRegistered flag is shared:
 * ShowNotification and ExitInstrumentManager reach the proxy only while it is set, so each public
 * operation registers, acts, then unregisters. StartProcess launches from the InstrumentManager
 * folder under Program.ExeDir and registers only to post a notification. StopProcess registers to
 * request exit, waits, and kills a remaining process. Check reports whether a running process
 * accepts a registration.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AN.InstrumentManager.Common.DataEntities;
using AN.InstrumentManager.Common.Proxies;
using Logger;

namespace AMI
{
    public class InstrumentManager : IDisposable
    {
        /// <summary>
        /// Set by a successful proxy Register. A failed unregister leaves it true, so a later
        /// Unregister tries again.
        /// </summary>
        private bool _isRegistered;

        #region IDisposable Members
        /// <summary>
        /// Releases any registration still held, so disposal ends the session.
        /// </summary>
        public void Dispose()
        {
            Unregister();
        }
        #endregion

        public bool IsClientRegistered
        {
            get { return _isRegistered; }
        }

        /// <summary>
        /// Returns false on a workstation or when the process already runs. Failures after launch
        /// are logged and rethrown rather than returned as false.
        /// </summary>
        public bool StartProcess()
        {
            LogNet.Info("** InstrumentManager.StartProcess");

            if (MixLogicSettings.Settings.IsWorkStation)
            {
                LogNet.Warn("Instrument Manager currently only allowed to run on MXP Server");
                return false;
            }

            if (GetProcess() != null)
            {
                LogNet.Info("Instrument Manager Already Started");
                return false;
            }

            try
            {
                LogNet.Info("Instrument Manager Start");

                ProcessStartInfo psi = new ProcessStartInfo(System.IO.Path.Combine(Program.ExeDir, "InstrumentManager", "AN.InstrumentManager.UI.exe"));
                psi.WorkingDirectory = System.IO.Path.Combine(Program.ExeDir, "InstrumentManager");
                psi.WindowStyle = ProcessWindowStyle.Minimized;

                Process p = Process.Start(psi);
                if (p == null)
                {
                    throw new Exception("Instrument Manager Unable to Start");
                }

                // The decrement only runs while the process is not responding. Starting from 10,
                // the loop sleeps at most 9 times, pumping UI messages before each one-second
                // sleep.
                int i = 10;
                while (!p.Responding && (i = i - 1) > 0)
                {
                    LogNet.Warn("Instrument Manager Not Responding");
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }

                Process process = GetProcess();
                if (process == null)
                {
                    throw new Exception("Instrument Manager Not Started");
                }

                // Five attempts one second apart give the new process time to accept clients.
                // Failures show up only in _isRegistered.
                Register(5);

                if (!_isRegistered)
                {
                    throw new Exception("Unable to Register with Instrument Manager");
                }

                ShowNotification("Color Manager has started Instrument Manager");

                Unregister();

                return true;
            }
            catch (Exception e)
            {
                LogNet.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// Returns true whether the process exited on request or was killed.
        /// </summary>
        public bool StopProcess()
        {
            LogNet.Info("** InstrumentManager.StopProcess");

            Process p = GetProcess();

            if (p == null)
            {
                LogNet.Info("Instrument Manager Not Started");
                return false;
            }

            try
            {
                // Makes one attempt. If it fails, the exit request is skipped and only the wait
                // and kill follow.
                Register(1);

                if (_isRegistered)
                {
                    ShowNotification("Color Manager has stopped Instrument Manager");
                    ExitInstrumentManager();
                }

                Unregister();

                // Same countdown as in StartProcess, ending early once the process found above has
                // exited.
                int i = 10;
                while (!p.HasExited && (i = i - 1) > 0)
                {
                    LogNet.Warn("Instrument Manager Not Exited");
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }

                // Looked up again by name, so Kill hits whichever matching process remains.
                p = GetProcess();
                if (p != null)
                {
                    LogNet.Warn("Instrument Manager Still Running");
                    LogNet.Warn("Instrument Manager Kill Process");
                    p.Kill();
                }

                return true;
            }
            catch (Exception e)
            {
                LogNet.Exception(e);
                throw;
            }
        }

        /// <summary>
        /// Does nothing unless registered.
        /// </summary>
        public void ShowNotification(string message)
        {
            if (_isRegistered)
            {
                LogNet.Info("InstrumentManagerProxy.ShowNotification Message={0}", message);
                InstrumentManagerProxy.ShowNotification((string)(Translation.trx)message, false);
            }
        }

        public void ExitInstrumentManager()
        {
            if (_isRegistered)
            {
                LogNet.Info("InstrumentManagerProxy.ExitInstrumentManager");
                InstrumentManagerProxy.ExitInstrumentManager();
            }
        }

        public static Process GetProcess()
        {
            LogNet.Info("InstrumentManager.GetProcess");
            Process[] processCollection = Process.GetProcessesByName("AN.InstrumentManager.UI");

            if (!processCollection.Any())
            {
                LogNet.Info("Instrument Manager Not running");
                return null;
            }

            LogNet.Info("Instrument Manager Is Running");
            return processCollection[0];
        }

        /// <summary>
        /// Sleeps one second before each attempt after the first, so retries of 5 with all attempts
        /// failing waits four seconds in total. Retries of zero or less makes no attempt.
        /// </summary>
        public void Register(int retries = 1)
        {
            Unregister();

            string clientName = String.Format("MXP.{0}", System.Environment.MachineName);

            LogNet.Info(">> InstrumentManager.Register ClientName={0}", clientName);

            for (var i = 0; i < retries; ++i)
            {
                if (i > 0)
                {
                    Thread.Sleep(1000);
                    LogNet.Info("Instrument Manager Register Retry={0}", i);
                }

                try
                {
                    LogNet.Info("InstrumentManagerProxy.Register");
                    // The client name is "MXP." plus the machine name. The culture sent is the
                    // parent of the UI culture, for example "en" for "en-US".
                    InstrumentManagerProxy.Register(clientName,
                        Thread.CurrentThread.CurrentUICulture.Parent.Name,
                        (Action<ClientRegistrationData>)null, "");

                    // The first success ends the loop. A failure only decides whether another
                    // attempt follows.
                    _isRegistered = true;
                    break;
                }
                catch (Exception e)
                {
                    LogNet.Exception(e, "Instrument Manager Register Failed");
                    _isRegistered = false;
                }
            }
        }

        /// <summary>
        /// A failing UnregisterClient is logged and swallowed, leaving the flag set.
        /// </summary>
        public void Unregister()
        {
            if (!_isRegistered)
                return;

            string clientName = String.Format("MXP.{0}", System.Environment.MachineName);

            LogNet.Info("<< InstrumentManager.Unregister ClientName={0}", clientName);

            try
            {
                LogNet.Info("InstrumentManagerProxy.UnregisterClient");
                InstrumentManagerProxy.UnregisterClient();
                _isRegistered = false;
            }
            catch (Exception e)
            {
                LogNet.Exception(e, "Instrument Manager Unregister Failed");
            }
        }

        /// <summary>
        /// True only if a process runs and one registration attempt succeeds. That registration is
        /// released again before returning.
        /// </summary>
        public bool Check()
        {
            LogNet.Info("InstrumentManager.Check");

            try
            {
                if (GetProcess() != null)
                {
                    Register();
                    // Copied because Unregister clears the flag on success.
                    bool isRegistered = _isRegistered;
                    Unregister();
                    return isRegistered;
                }
            }
            catch (Exception e)
            {
                LogNet.Exception(e);
            }

            return false;
        }
    }
}
