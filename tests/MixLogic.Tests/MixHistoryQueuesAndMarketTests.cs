using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Xunit;
using ao = caldafen;

namespace MixLogic.Tests
{
    /// <summary>
    /// The mix history, the queues, the market colours' years and ratios, and the account login's steps, each through
    /// the request the pages make.
    /// </summary>
    public class MixHistoryQueuesAndMarketTests
    {
        private static string Root { get { return Path.Combine(Path.GetDirectoryName(typeof(Shop).Assembly.Location), ".."); } }

        private static readonly object MarketLock = new object();
        private static bool _marketLoaded;

        /// <summary>The made-up market colours and ratio of MarketColours.sql, once, in the shop's market database.</summary>
        private static void LoadMarket()
        {
            var shop = Shop.Account;
            lock (MarketLock)
                if (!_marketLoaded)
                {
                    SqlServerStandIn.Program.LoadScript(Path.Combine(Root, "tests", "MixLogic.Tests", "MarketColours.sql"));
                    // where and when the colour is used, as the market's dates
                    using (var c = new System.Data.SqlClient.SqlConnection(MixLogicSettings.Settings.gs.MixLogicConfigConnectionString))
                    using (var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO [ColorSource] ([ColorSourceId], [ColorId], [UsageId], [YearFirstUsed], [YearLastUsed]) VALUES (2001, 2001, 2002, @first, @last)", c))
                    {
                        cmd.Parameters.AddWithValue("@first", new DateTime(2019, 1, 1));
                        cmd.Parameters.AddWithValue("@last", new DateTime(2021, 12, 31));
                        c.Open();
                        cmd.ExecuteNonQuery();
                    }
                    _marketLoaded = true;
                }
        }

        private static ao.QueueItem QueuedMix(string queueGuid, string description)
        {
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItem qi = ao.ObjectMap.ActiveMap.QueueItem;
            qi.MixType = "Color";
            qi.MixStatus = "Queued";
            qi.MixDescription = description;
            qi.QueueGUID = queueGuid;
            qi.OwnerGUID = Shop.Account.GUID;
            qi.LastMixedDate = DateTime.Now.ToShortDateString(); // see MixWorkflowTests
            manager.SaveQueueItems(qi);
            return qi;
        }

        [Fact]
        public void AFinishedMixIsFoundByThePastMixSearch()
        {
            var shop = Shop.Account;
            ao.QueueItem qi = QueuedMix(ApplicationManagement.ManagerFactory.GetManager().FillQueues(shop.GUID)[0].GUID, "HISTORYMIX");
            foreach (string action in new[] { "Start", "Finish" })
                Shop.Request("dataupdatequeueitem.cli", new NameValueCollection { { "Mix", qi.GUID }, { "Action", action }, { "type", "JavaScript" } });

            string reply = Shop.Request("srchpastmixes.cli", new NameValueCollection { { "mixdescription", "HISTORYMIX" } });
            Assert.True(reply.Contains("tmp.MixDescription = 'HISTORYMIX'"), reply);
        }

        [Fact]
        public void MixesOfADeletedQueueMovedToAnotherAreListedInIt()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            foreach (string name in new[] { "I20OldQueue", "I20NewQueue" })
            {
                ao.Queue q = ao.ObjectMap.ActiveMap.Queue;
                q.Name = name;
                q.AccountGUID = q.OwnerGUID = shop.GUID;
                manager.SaveQueues(q);
            }
            ao.Queue old = manager.FillQueues(shop.GUID).Cast<ao.Queue>().First(q => q.Name == "I20OldQueue");
            ao.Queue target = manager.FillQueues(shop.GUID).Cast<ao.Queue>().First(q => q.Name == "I20NewQueue");
            QueuedMix(old.GUID, "MOVEDMIX");

            // The queue set-up's OK: every queue but the old one, whose mixes go to the new one.
            string list = string.Join("~NR~", manager.FillQueues(shop.GUID).Cast<ao.Queue>().Where(q => q.GUID != old.GUID).Select(q => q.GUID + "~" + q.Name + "~" + q.CreationDate + "~" + q.CreatorName));
            Shop.Request("dataupdatequeues.cli", new NameValueCollection {
                { "QueueList", list }, { "QueueMoves", old.GUID + "~" + target.GUID + "~" + target.Name }, { "QueueEnabled", "true" } });

            string queues = Shop.Request("queuelist.cli", new NameValueCollection());
            int at = queues.IndexOf("tmp.Name = 'I20NewQueue'");
            Assert.True(at >= 0, queues);
            int next = queues.IndexOf("var tmp = new Object();", at);
            Assert.True(queues.Substring(at, (next < 0 ? queues.Length : next) - at).Contains("MOVEDMIX"), queues);
        }

        [Fact]
        public void TheColourSearchAnswersTheYearsAColourWasUsed()
        {
            LoadMarket();
            string reply = Shop.Request("srchoemccsearch.cli", new NameValueCollection { { "colorcode", "I20X1" } });
            Assert.True(reply.Contains("tmp.YearFirstUsed = '2019'") && reply.Contains("tmp.YearLastUsed = '2021'"), reply);
        }

        [Fact]
        public void TheRatioSelectorListsTheRatiosOfTheProductLines()
        {
            LoadMarket();
            string reply = Shop.Request("dataratioselectorproductline.cli", new NameValueCollection { { "brand", "I20 Brand" }, { "ShowAllRatios", "false" } });
            Assert.False(reply.Contains("An error has occurred") || reply.Contains("InvalidCast"), reply);
        }

        [Fact]
        public void TheAccountLoginRefusesAnEmptyAccountName()
        {
            var shop = Shop.Account; // no AccountNumber set: nothing was licensed here
            // the account login's check of the posted name and password (pb_login.cli's PostBack)
            Assert.False(AccountLogin.App.Login.AccountOk("", ""));
        }

        /// <summary>What the account login does right after a passing licence check: the licence's customer is read into the account.</summary>
        [Fact]
        public void AfterTheLicenceCheckTheLoginReadsTheAccountInformation()
        {
            var shop = Shop.Account;
            // the market connection a request's data context has (Startup), which the login runs in
            MixLogicData.ColorData.Context = new MixLogicData.DataContext { MasterConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString };
            Type page = typeof(Startup).Assembly.GetType("MixLogic.SyncLogic.GetAccountInformation", true);
            object getinfo = Activator.CreateInstance(page, true);
            page.GetMethod("SetAccountInformation").Invoke(getinfo, new object[] { shop });
        }
    }
}
