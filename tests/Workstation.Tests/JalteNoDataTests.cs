using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using WebServer;
using Xunit;

namespace Workstation.Tests
{
    /// <summary>The service and its shop, set up once for the tests that use it and stopped after them (its listener would keep the process alive).</summary>
    public sealed class TerminalService : IDisposable
    {
        public TerminalService()
        {
            // Runs first, so that the settings written below go to this run's registry folder.
            Machine.UsePrivateRegistry();
            string dir = Path.Combine(Path.GetTempPath(), "Workstation.Tests." + Guid.NewGuid().ToString("N"));
            // Set before any script loads, so the databases land under this run's temp folder.
            SqlServerStandIn.Session.DataDir = Path.Combine(dir, "sql");
            string db = Path.Combine(Path.GetDirectoryName(typeof(JalteNoDataTests).Assembly.Location), "..", "db");
            foreach (string script in new[] { "DataStore.sql", "MixitConfig.sql", "db20Market.sql" })
                SqlServerStandIn.Program.LoadScript(Path.Combine(db, script));
            string server = "Data Source=127.0.0.1," + SqlServerStandIn.Program.Start(IPAddress.Loopback, 0).Port + ";User ID=sa;Password=x;Initial Catalog=";
            MixLogicSettings.Settings.gs.MixLogicConfigConnectionString = server + "db20Market";
            MixLogicSettings.Settings.gs.DataStoreConnectionString = server + "DataStore";
            MixLogicSettings.Settings.gs.DataStoreName = "DataStore";

            // Binding to port 0 and stopping again only finds a port that is free now.
            // AppServer.PortNumber must hold it before Program.Start.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            AppServer.PortNumber = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            listener.Stop();
            MixLogicService.Program.Start();
            MixLogicSettings.Settings.gs.PrimaryHostSite = "http://127.0.0.1:" + AppServer.PortNumber + "/";

            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // Ownership chain: the controller belongs to the account, and the workstation belongs
            // to the controller.
            caldafen.Account account = AccountLogin.App.Login.CreateAccount("TESTSHOP", "pw", DateTime.Now.ToShortDateString());
            account.NeedsInitialization = false;
            manager.SaveAccounts(account);
            UniversalObject.WorkstationController wc = UniversalObject.ObjectMap.ActiveMap.WorkstationController;
            wc.OwnerGUID = account.GUID;
            manager.SaveWorkStationControllers(wc);
            caldafen.Workstation workstation = caldafen.ObjectMap.ActiveMap.Workstation;
            workstation.Name = Guid.NewGuid().ToString();
            workstation.TypeOfWorkstation = "EcoMix";
            workstation.OwnerGUID = wc.GUID;
            manager.SaveWorkStations(workstation);
            // Takes the first group of the account's owner and throws if none exists.
            UniversalObject.AccountGroup group = manager.FillAccountGroups("", account.OwnerGUID)[0];
            string sessionId = Guid.NewGuid().ToString();
            // Registers the session under sessionId with the group's owner, the workstation, the
            // account and the group.
            AppObject.Globals.AddStateObject(sessionId, new AppObject.SessionInformation(sessionId, group.OwnerGUID, workstation.GUID, "", account.GUID, group.GUID));

            // What the terminal knows after the browser login: the workstation and its session.
            JalteNo.Screens.Data.WorkStationID = workstation.GUID;
            JalteNo.Screens.Data.SessionID = sessionId;
        }

        public void Dispose()
        {
            MixLogicService.Program.Stop();
        }
    }

    /// <summary>
    /// JalteNo: the scale terminal's data requests (Screens.Data) against MixLogicService on 127.0.0.1: the SQL Server
    /// stand-in with the schemas of db/, a shop made by the login's own CreateAccount, a workstation and its session
    /// (as the browser login leaves them; the licence check before it is not passed here).
    /// </summary>
    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<TerminalService> { }

    [Collection("Service")]
    public class JalteNoDataTests
    {
        [Fact]
        public void Terminal_LogsInAndReadsAccountAndUsersFromTheService()
        {
            var data = new JalteNo.Screens.Data();

            Assert.Equal("TESTSHOP", data.GetAccount().Login);
            Assert.Contains(data.GetUsers(), u => u.Login == MixLogic.MixLogicConfiguration.ShopManagerName);
            Assert.NotEmpty(UniversalObject.Measure.Measures);
        }

        [Fact]
        public void Terminal_ReadsTheUsersTranslatorFromTheService()
        {
            var data = new JalteNo.Screens.Data();
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // Reloads the first user through the manager, so the user can be changed and saved.
            UniversalObject.UserList users = manager.FillUsers("", data.GetUsers()[0].GUID);
            var user = (caldafen.User)users[0];
            var table = new System.Collections.Hashtable { { "save", "Sichern" } };
            var german = new Translation.Translator();
            german.AddTranslationContext(Translation.TranslationContext.EcoMix, table);
            // Keeps the static translator hooks, so that the finally block can restore them and
            // later tests are not left in German.
            var request = Translation.Translator.RequestTranslator;
            var current = Translation.Translator.CurrentTranslator;
            user.Settings.Language.Name = "Deutsch";
            manager.SaveUsers(users);
            // Answers only "deutsch", so the first assertion holds only if the name "Deutsch"
            // reaches the hook in lower case.
            Translation.Translator.RequestTranslator = name => name == "deutsch" ? german : null;
            try
            {
                Assert.Equal("Sichern", data.GetTranslator(user).GetTrx("Save"));

                // a reply whose table holds something other than text is not read
                table["save"] = new Version(1, 0);
                Assert.Null(data.GetTranslator(user));
            }
            finally
            {
                Translation.Translator.RequestTranslator = request;
                Translation.Translator.CurrentTranslator = current;
                // Clears the language and saves it again, so later tests read the user without
                // German.
                user.Settings.Language.Name = "";
                manager.SaveUsers(users);
            }
        }
    }
}
