/*
 * Sets up logging, culture and visual styles, then picks a form from the command line. The
 * argument "amsyncstart" shows the wait form with an optional message, any other first argument
 * opens the browser form, and no argument ends the run without a form. Exceptions are logged, and
 * "Exit" is logged on every path.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Logger;
using ValtaDex;

namespace AppBrowser
{
    public static class Program
    {
        /// <summary>
        /// Converts the assembly's CodeBase URI to a local path and takes its folder. The
        /// translator looks for Translations.ini there.
        /// </summary>
        static public string ExeDir => new FileInfo(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath).DirectoryName;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            try
            {
                LogNet.Initialize("AppBrowser", null);
                LogNet.InfoSystemInformation();
                LogNet.CleanUpFiles();

                LogNet.Info("Start");

                Thread.CurrentThread.CurrentCulture = SetDefaultCulture.DefaultCulture;
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                }
                catch (Exception ex) { LogNet.Exception(ex); }

                // Index 0 is the executable path, so fewer than two entries means no argument was
                // given; the finally block still logs "Exit".
                if (Environment.GetCommandLineArgs().Length < 2) return;

                if (Environment.GetCommandLineArgs()[1].ToLower().Trim() == "amsyncstart")
                {
                    AMSyncWait frm = new AMSyncWait();

                    // The optional third argument becomes the message shown on the wait form.
                    if (Environment.GetCommandLineArgs().Length >= 3) frm.label1.Text = Environment.GetCommandLineArgs()[2];
                    frm.CanClose = true;

                    Application.Run(frm);
                }
                else
                {
                    Application.Run(new frmBrowser());
                }
            }
            catch (Exception ex)
            {
                LogNet.Exception(ex);
            }
            finally
            {
                LogNet.Info("Exit");
            }
        }
    }
}
