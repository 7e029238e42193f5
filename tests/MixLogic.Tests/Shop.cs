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
            string db = Path.Combine(Path.GetDirectoryName(typeof(Shop).Assembly.Location), "..", "db");
            foreach (string script in new[] { "DataStore.sql", "MixitConfig.sql", "db20Market.sql" })
                SqlServerStandIn.Program.LoadScript(Path.Combine(db, script));
            int port = SqlServerStandIn.Program.Start(IPAddress.Loopback, 0).Port;

            string server = "Data Source=127.0.0.1," + port + ";User ID=sa;Password=x;Initial Catalog=";
            // In the application server (APP_SERVER) this connection is also the market colour database.
            MixLogicSettings.Settings.gs.MixLogicConfigConnectionString = server + "db20Market";
            MixLogicSettings.Settings.gs.DataStoreConnectionString = server + "DataStore";
            MixLogicSettings.Settings.gs.DataStoreName = "DataStore";

            Startup = new Startup();

            // What pb_login.cli does once AccountOk has passed: the account, a web workstation and the session.
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            Account = AccountLogin.App.Login.CreateAccount("TESTSHOP", "pw", DateTime.Now.ToShortDateString());
            Account.NeedsInitialization = false; // as the first run (firstrun.cli) leaves it
            manager.SaveAccounts(Account);
            UniversalObject.WorkstationController wc = UniversalObject.ObjectMap.ActiveMap.WorkstationController;
            wc.OwnerGUID = Account.GUID;
            manager.SaveWorkStationControllers(wc);
            caldafen.Workstation workstation = caldafen.ObjectMap.ActiveMap.Workstation;
            workstation.Name = Guid.NewGuid().ToString();
            workstation.TypeOfWorkstation = "Web";
            workstation.OwnerGUID = wc.GUID;
            manager.SaveWorkStations(workstation);
            UniversalObject.AccountGroup group = manager.FillAccountGroups("", Account.OwnerGUID)[0];
            SessionId = Guid.NewGuid().ToString();
            AppObject.Globals.AddStateObject(SessionId, new AppObject.SessionInformation(SessionId, group.OwnerGUID, workstation.GUID, "", Account.GUID, group.GUID));

            // The user login page (userlogin.cli) of the shop manager that CreateAccount made.
            Request("pb_userlogin.cli", new NameValueCollection { { "userlogin", MixLogicConfiguration.ShopManagerName }, { "userpassword", "" } });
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

        /// <summary>A colour mix of the shop queued in the given queue and saved; <paramref name="beforeSave"/> sets more of it first.</summary>
        public static caldafen.QueueItem QueuedMix(string queueGuid, string description, Action<caldafen.QueueItem> beforeSave = null)
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            caldafen.QueueItem qi = caldafen.ObjectMap.ActiveMap.QueueItem;
            qi.MixType = "Color";
            qi.MixStatus = "Queued";
            qi.MixDescription = description;
            qi.QueueGUID = queueGuid;
            qi.OwnerGUID = Account.GUID;
            qi.LastMixedDate = DateTime.Now.ToShortDateString(); // see MixWorkflowTests
            if (beforeSave != null) beforeSave(qi);
            manager.SaveQueueItems(qi);
            return qi;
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
