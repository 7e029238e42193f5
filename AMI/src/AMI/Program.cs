/*
 * Main runs AMI as a program and blocks until its work thread ends. RunIt runs it in-process with
 * given stdin lines and returns the captured output. Both set the thread culture, set workstation
 * mode when the executable path contains "Client", and connect the Facade to the configured
 * database before constructing AMI. InstrumentManager.StartProcess declines to launch in
 * workstation mode.
 */
using System;
using System.IO;
using System.Reflection;
using ValtaDex;
using SELROTEC.Automatchic.Facade;

namespace AMI
{
    public class Program
    {
        #region Startup

        /// <summary>
        /// Directory of the executing assembly, from its CodeBase URI converted to a local path.
        /// StartProcess builds the Instrument Manager path from it.
        /// </summary>
        public static string ExeDir
        {
            get
            {
                var fi = new FileInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                var dir = fi.DirectoryName;
                return dir;
            }
        }

        /// <summary>
        /// A single-threaded apartment is needed by Windows Forms dialogs such as OpenFileDialog.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Logger.LogNet.Initialize("AMI.Program.Main", null);
                Logger.LogNet.InfoSystemInformation();
                Logger.LogNet.CleanUpFiles();

                Logger.LogNet.Info("Start");
                Logger.LogNet.Info("Args={0}", args != null ? string.Join("|", args) : string.Empty);

                // Set the default culture for the current application
                System.Threading.Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;

                // Check if this path is in the Client directory - WorkStation
                if (ExeDir.IndexOf("Client") >= 0)
                {
                    Logger.LogNet.Info("IsWorkStation=true");
                    MixLogicSettings.Settings.IsWorkStation = true;
                }

                // Get Database Configuration Settings
                Facade.SetConnection(MixLogicSettings.Settings.gs.AMConnectionString);

                // Main waits on the WorkThread of this AMI. Any exception is only logged, and
                // "Exit" is logged in all cases.
                var ami = new AMI(args, new InputOutputProvider(), true);
                ami.WorkThread.Join();
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
            }
            finally
            {
                Logger.LogNet.Info("Exit");
            }
        }
        #endregion

        /// <summary>
        /// Unlike Main, passes false and disposes the AMI at once. It returns the output lines
        /// joined with "\n" and does not catch exceptions.
        /// </summary>
        public static string RunIt(string[] args, string[] textForStdin)
        {
            Logger.LogNet.Info("AMI.Program.RunIt");
            Logger.LogNet.Info("Args={0}", args != null ? string.Join("|", args) : string.Empty);
            Logger.LogNet.Debug("Stdin={0}", textForStdin != null ? string.Join("|", textForStdin) : string.Empty);

            // Set the default culture for the current application
            System.Threading.Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;

            // Check if this path is in the Client directory - WorkStation
            if (ExeDir.IndexOf("Client") >= 0)
            {
                Logger.LogNet.Info("IsWorkStation=true");
                MixLogicSettings.Settings.IsWorkStation = true;
            }

            // Get Database Configuration Settings
            Facade.SetConnection(MixLogicSettings.Settings.gs.AMConnectionString);

            var ioProvider = new InputOutputProvider(textForStdin);
            using (new AMI(args, ioProvider, false))
            {
            }

            return string.Join("\n", ioProvider.OutputLines.ToArray());
        }
    }
}
