using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using WebServer;

namespace MixLogicService
{
    /// <summary>
    /// The application server of MixLogic: the web server of XHTML answers the browsers, and every
    /// .cli request goes to MixLogic.Startup. GET stopservice.cli (sent by the uninstaller) stops it.
    /// </summary>
    public static class Program
    {
        private static MixLogic.Startup _startup;
        private static Thread _listener;

        public static int Main(string[] args)
        {
            Logger.LogNet.Initialize("MixLogicService");
            Start().Join();
            return 0;
        }

        /// <summary>
        /// Working folder and port come from the program's settings (MixLogicService.exe.config); a
        /// relative working folder is taken beside the program. A listener of an earlier start is let end
        /// first, since this start clears the ShutDownServer that its Stop set.
        /// </summary>
        public static Thread Start()
        {
            if (_listener != null) _listener.Join(10000);
            string dir = ConfigurationManager.AppSettings["WorkingDir"] ?? AppServer.WorkingDir;
            AppServer.WorkingDir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir)).TrimEnd(Path.DirectorySeparatorChar);
            AppServer.PortNumber = ConfigurationManager.AppSettings["PortNumber"] ?? AppServer.PortNumber;
            AppServer.ShutDownServer = false;

            _startup = new MixLogic.Startup();
            AppServer.CookiePath = _startup.CookiePath;
            AppServer.HandleProcessFile = ProcessFile;
            // The network scales poll their scales on threads of their own, as long as the service runs.
            new MixLogic.NetworkScale.IxteraNetwork();
            new MixLogic.NetworkScale.FillonDaisyWheel();
            return _listener = AppServer.StartListening();
        }

        /// <summary>
        /// AppServer hands over one WebData for the page text and the cookies to set; Startup writes
        /// the page into a StringBuilder and the cookies into a collection.
        /// </summary>
        private static FileInfo ProcessFile(FileInfo fi, out byte[] binarydata, out string binarymimetype,
            NameValueCollection nvc, NameValueCollection nvcBrowser, ref AppServer.WebData wd)
        {
            if (string.Compare(fi.Name, "stopservice.cli", true) == 0)
            {
                binarydata = null;
                binarymimetype = null;
                wd.HtmlText = "stopping";
                Stop();
                return null;
            }

            var sb = new StringBuilder();
            var cookies = new NameValueCollection();
            FileInfo ret = _startup.ProcessFile(fi, out binarydata, out binarymimetype, nvc, nvcBrowser, ref sb, cookies);
            wd.HtmlText = sb.ToString();
            wd.Cookies = cookies;
            return ret;
        }

        /// <summary>
        /// The listener only looks at ShutDownServer after a connection comes in, so one is made.
        /// The network scale threads are aborted; their loops end on the ThreadAbortException.
        /// </summary>
        public static void Stop()
        {
            AppServer.ShutDownServer = true;
            MixLogic.NetworkScale.IxteraNetwork.NetworkScaleThread.Abort();
            MixLogic.NetworkScale.FillonDaisyWheel.NetworkScaleThread.Abort();
            int port = Convert.ToInt32(AppServer.PortNumber); // this listener's port, before a new start changes it
            new Thread(() =>
            {
                try { using (var c = new TcpClient("127.0.0.1", port)) { } }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }
    }
}
