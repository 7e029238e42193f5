using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace MixLogic.Tests
{
    /// <summary>
    /// One shop for all tests: the SQL Server stand-in on a free port of 127.0.0.1 with the
    /// schemas of db/, the settings (kept in a registry folder of its own) pointing at it, the
    /// MixLogic Startup, and an account made by the login's own CreateAccount with a session as
    /// the account login leaves it (the licence check before it is not passed here).
    /// </summary>
    public static class Shop
    {
        public static readonly Startup Startup;
        public static readonly caldafen.Account Account;
        public static readonly string SessionId;

        static Shop()
        {
            string dir = Path.Combine(Path.GetTempPath(), "MixLogic.Tests." + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(dir, "registry"));
            SqlServerStandIn.Session.DataDir = Path.Combine(dir, "sql");
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "db");
            foreach (string script in new[] { "DataStore.sql", "MixitConfig.sql", "db20Market.sql" })
                SqlServerStandIn.Program.LoadScript(Path.Combine(db, script));
            int port = SqlServerStandIn.Program.Start(IPAddress.Loopback, 0).Port;

            string server = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=x;Initial Catalog=";
            MixLogicSettings.Settings.gs.MixLogicConfigConnectionString = server + "MixitConfig";
            MixLogicSettings.Settings.gs.DataStoreConnectionString = server + "DataStore";
            MixLogicSettings.Settings.gs.DataStoreName = "DataStore";

            Startup = new Startup();

            Account = AccountLogin.App.Login.CreateAccount("TESTSHOP", "pw", DateTime.Now.ToShortDateString());
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            UniversalObject.AccountGroup group = manager.FillAccountGroups("", Account.OwnerGUID)[0];
            SessionId = Guid.NewGuid().ToString();
            AppObject.Globals.AddStateObject(SessionId, new AppObject.SessionInformation(SessionId, group.OwnerGUID, "", "", Account.GUID, group.GUID));
        }

        /// <summary>A request to Startup.ProcessFile as the web server hands it on, with the session cookie.</summary>
        public static string Request(string page, NameValueCollection values)
        {
            byte[] data;
            string mime;
            var sb = new StringBuilder();
            var browser = new NameValueCollection { { "sessionid", SessionId } };
            Startup.ProcessFile(new FileInfo(page), out data, out mime, values, browser, ref sb, new NameValueCollection());
            return sb.ToString();
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
