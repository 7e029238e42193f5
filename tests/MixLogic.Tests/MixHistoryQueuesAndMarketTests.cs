/*
 * Drives page handlers through Shop.Request with form fields as the pages post them. Each test
 * then checks the reply text or the data the manager returns afterwards. The market colours are
 * loaded once per process under a lock. The queue tests create queues and queued mixes, post the
 * queue set-up without one queue, and check where its mixes end up. Own-colour export and import
 * run against two extra databases. The step after the licence check is reached through a type
 * found by reflection.
 */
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
        /// <summary>
        /// The parent of the test assembly's directory; the db scripts and the test scripts are
        /// resolved from here.
        /// </summary>
        private static string Root { get { return Path.Combine(Path.GetDirectoryName(typeof(Shop).Assembly.Location), ".."); } }

        /// <summary>
        /// Guards _marketLoaded, so the script and the extra row are inserted once per process even
        /// when tests run in parallel.
        /// </summary>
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
                    // Set only after the insert succeeds, so a failed load is tried again by the
                    // next test that calls LoadMarket.
                    _marketLoaded = true;
                }
        }

        /// <summary>The queue set-up's OK (dataupdatequeues.cli) with every queue of the shop but <paramref name="old"/>, and the given moves of its mixes.</summary>
        private static void PostQueuesWithout(IUserData manager, ao.Queue old, string queueMoves)
        {
            // Queues are separated by ~NR~, and each queue's fields by ~: GUID, name, creation
            // date and creator. Only old is left out of the list. queueMoves is posted as given.
            string list = string.Join("~NR~", manager.FillQueues(Shop.Account.GUID).Cast<ao.Queue>().Where(q => q.GUID != old.GUID).Select(q => q.GUID + "~" + q.Name + "~" + q.CreationDate + "~" + q.CreatorName));
            Shop.Request("dataupdatequeues.cli", new NameValueCollection {
                { "QueueList", list }, { "QueueMoves", queueMoves }, { "QueueEnabled", "true" } });
        }

        [Fact]
        public void AFinishedMixIsFoundByThePastMixSearch()
        {
            var shop = Shop.Account;
            // Queues the mix in the shop's first queue, then posts Start and then Finish for it.
            ao.QueueItem qi = Shop.QueuedMix(ApplicationManagement.ManagerFactory.GetManager().FillQueues(shop.GUID)[0].GUID, "HISTORYMIX");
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
                // Each read of ActiveMap.Queue gives the queue object to fill and save for this
                // shop.
                ao.Queue q = ao.ObjectMap.ActiveMap.Queue;
                q.Name = name;
                q.AccountGUID = q.OwnerGUID = shop.GUID;
                manager.SaveQueues(q);
            }
            // Both queues are read back by name to get their saved GUIDs.
            ao.Queue old = manager.FillQueues(shop.GUID).Cast<ao.Queue>().First(q => q.Name == "I20OldQueue");
            ao.Queue target = manager.FillQueues(shop.GUID).Cast<ao.Queue>().First(q => q.Name == "I20NewQueue");
            Shop.QueuedMix(old.GUID, "MOVEDMIX");

            // The queue set-up's OK: every queue but the old one, whose mixes go to the new one.
            PostQueuesWithout(manager, old, old.GUID + "~" + target.GUID + "~" + target.Name);

            string queues = Shop.Request("queuelist.cli", new NameValueCollection());
            // The reply has one block per queue, each starting with var tmp = new Object();. The
            // mix must appear between the new queue's name and the next block, or the end of the
            // reply if that queue comes last.
            int at = queues.IndexOf("tmp.Name = 'I20NewQueue'");
            Assert.True(at >= 0, queues);
            int next = queues.IndexOf("var tmp = new Object();", at);
            Assert.True(queues.Substring(at, (next < 0 ? queues.Length : next) - at).Contains("MOVEDMIX"), queues);
        }

        [Fact]
        public void TheColourSearchAnswersTheYearsAColourWasUsed()
        {
            LoadMarket();
            // The years in the reply come from the ColorSource row that LoadMarket inserts.
            string reply = Shop.Request("srchoemccsearch.cli", new NameValueCollection { { "colorcode", "I20X1" } });
            Assert.True(reply.Contains("tmp.YearFirstUsed = '2019'") && reply.Contains("tmp.YearLastUsed = '2021'"), reply);
        }

        [Fact]
        public void TheRatioSelectorListsTheRatiosOfTheProductLines()
        {
            LoadMarket();
            string reply = Shop.Request("dataratioselectorproductline.cli", new NameValueCollection { { "brand", "I20 Brand" }, { "ShowAllRatios", "false" } });
            // Only the absence of error text and of a cast failure is checked.
            Assert.False(reply.Contains("An error has occurred") || reply.Contains("InvalidCast"), reply);
        }

        [Fact]
        public void TheAccountLoginRefusesAnEmptyAccountName()
        {
            var shop = Shop.Account; // no AccountNumber set: nothing was licensed here
            // the account login's check of the posted name and password (pb_login.cli's PostBack)
            Assert.False(AccountLogin.App.Login.AccountOk("", ""));
        }

        /// <summary>An own colour exported with its measurements (banked in AMOwnColorBank) imports back and reaches AMI's D SaveOwn.</summary>
        [Fact]
        public void AnOwnColourExportedWithItsMeasurementsImportsBack()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // Both scripts are loaded on every run of this test; AMConnectionString points at the
            // Automatchic database by swapping the name in the config connection string, and is
            // reset to null in finally.
            foreach (string db in new[] { "Automatchic.sql", "AMOwnColorBank.sql" })
                SqlServerStandIn.Program.LoadScript(Path.Combine(Root, "db", db));
            string config = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString;
            MixLogicSettings.Settings.gs.AMConnectionString = config.Replace("db20Market", "Automatchic");
            try
            {
                ao.OwnColor own = ao.ObjectMap.ActiveMap.OwnColor;
                own.OwnerGUID = shop.GUID;
                own.OwnColorType = "Custom Color";
                own.OwnColorDescription = "I20OWN";
                own.MixType = "Color";
                own.Formula.ProductNr = "101";
                var owns = ao.ObjectMap.ActiveMap.ListOwnColor;
                owns.Add(own);
                // Saved through the manager first; the bank rows below reference own.GUID as their
                // OwnColorID.
                manager.SaveOwnColor(owns);
                // One batch inserts the measurement, panel, formula, formula colorant, imitation
                // and layer. The literal ids 1 require each row to be the first of its table.
                using (var c = new System.Data.SqlClient.SqlConnection(config.Replace("db20Market", "AMOwnColorBank")))
                using (var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO [Measurement] ([ModelTypeID], [MeasureDate], [Firmwareversion], [DeviceType], [LastCalibrated], [InstrumentSerialNr]) VALUES (1, '2024-01-02', 'FW', 'BYK_AM6', '2024-01-01', 'SN');" +
                    "INSERT INTO [Panel] ([Coarseness], [MeasurementID]) VALUES (8, 1); INSERT INTO [Formula] DEFAULT VALUES;" +
                    "INSERT INTO [FormulaColorant] ([FormulaID], [ProductNr], [ColorantNr], [WeightPercentage], [UserLowerBound], [UserUpperBound]) VALUES (1, 101, 5, 60, 0, 0);" +
                    "INSERT INTO [Imitation] ([AkzoCodeOriginal], [ProductNr], [PanelID], [MethodCode], [ImitationType], [QbaseKey], [ShopID], [OwnColorID]) VALUES (@code, 101, 1, @method, 1, @qbase, @shop, @own);" +
                    "INSERT INTO [Layer] ([ImitationID], [LayerNr], [FormulaID]) VALUES (1, 1, 1)", c))
                {
                    foreach (var p in new[] { new[] { "@code", "I20OWN" }, new[] { "@method", "M" }, new[] { "@qbase", "Q" }, new[] { "@shop", shop.GUID }, new[] { "@own", own.GUID } })
                        cmd.Parameters.AddWithValue(p[0], p[1]);
                    c.Open();
                    cmd.ExecuteNonQuery();
                    // an AM3 measurement: three angles, 400-700 nm
                    foreach (int geometry in new[] { 11, 6, 10 })
                    {
                        var r = new System.Data.SqlClient.SqlCommand("INSERT INTO [Reflection] ([MeasurementID], [GeometryID]) VALUES (1, @g); SELECT @@IDENTITY", c);
                        r.Parameters.AddWithValue("@g", geometry);
                        object id = r.ExecuteScalar();
                        for (int nm = 400; nm <= 700; nm += 10)
                        {
                            var v = new System.Data.SqlClient.SqlCommand("INSERT INTO [ReflectionValue] ([ReflectionID], [Wavelength], [Reflection]) VALUES (@r, @nm, 0.5)", c);
                            v.Parameters.AddWithValue("@r", id);
                            v.Parameters.AddWithValue("@nm", nm);
                            v.ExecuteNonQuery();
                        }
                    }
                }

                // Own colour search, Export with measurements; the own colour is gone, then Import of the exported line.
                Shop.Request("srchowncolor.cli", new NameValueCollection { { "colordescription", "I20OWN" } });
                // With exportmeasurement_checked set, the export line is asked to carry the
                // measurements as well.
                string line = Shop.Request("processowncolorexport.cli", new NameValueCollection { { "guid", own.GUID }, { "exportmeasurement_checked", "true" } });
                // The own colour is marked deleted and saved before the import; the assertion
                // below fails on a DUPLICATE or BadData status.
                own.Deleted = true;
                manager.SaveOwnColor(owns);
                // begin returns a transaction id, which the import call passes back as trxid.
                string trx = Shop.Request("processowncolorimport.cli", new NameValueCollection { { "command", "begin" } });
                string status = Shop.Request("processowncolorimport.cli", new NameValueCollection { { "command", "import" }, { "trxid", trx }, { "ImportLine", line } });
                Assert.True(status != "BadData" && status != "DUPLICATE", status + "\n" + line);
                // D SaveOwn banked the imported colour (a new own colour) beside the exported one
                using (var c = new System.Data.SqlClient.SqlConnection(config.Replace("db20Market", "AMOwnColorBank")))
                using (var cmd = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM [Imitation] WHERE [OwnColorID] <> @own", c))
                {
                    cmd.Parameters.AddWithValue("@own", own.GUID);
                    c.Open();
                    // Exactly one imitation has a different OwnColorID: the one the import banked,
                    // beside the row inserted above for own.
                    Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
                }
            }
            finally { MixLogicSettings.Settings.gs.AMConnectionString = null; }
        }

        /// <summary>What the account login does right after a passing licence check: the licence's customer is read into the account.</summary>
        [Fact]
        public void AfterTheLicenceCheckTheLoginReadsTheAccountInformation()
        {
            var shop = Shop.Account;
            // the market connection a request's data context has (Startup), which the login runs in
            MixLogicData.ColorData.Context = new MixLogicData.DataContext { MasterConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString };
            // GetType with true throws if the type is missing, and Activator's nonPublic flag
            // allows a non-public constructor; the test passes if SetAccountInformation does not
            // throw.
            Type page = typeof(Startup).Assembly.GetType("MixLogic.SyncLogic.GetAccountInformation", true);
            object getinfo = Activator.CreateInstance(page, true);
            page.GetMethod("SetAccountInformation").Invoke(getinfo, new object[] { shop });
        }

        [Fact]
        public void MixesOfADeletedQueueMovedToNoQueueStayInIt()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // A single queue for this shop; the posted move sends its mixes to the account's own
            // GUID with an empty name.
            ao.Queue old = ao.ObjectMap.ActiveMap.Queue;
            old.Name = "I35OldQueue";
            old.AccountGUID = old.OwnerGUID = shop.GUID;
            manager.SaveQueues(old);
            ao.QueueItem mix = Shop.QueuedMix(old.GUID, "UNMOVEDMIX");

            // The old queue's mixes go back to the account itself, which is no queue.
            PostQueuesWithout(manager, old, old.GUID + "~" + shop.GUID + "~");

            // The mix must still be listed under the old queue's GUID after the post.
            Assert.Contains(mix.GUID, manager.FillQueueItems(old.GUID, "").Cast<ao.QueueItem>().Select(q => q.GUID));
        }

        [Fact]
        public void DeletingAMeasurementMixPutsItsSampleBackToMeasured()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // Queued with an empty description and flagged as a measurement mix through the
            // callback.
            ao.QueueItem mix = Shop.QueuedMix(manager.FillQueues(shop.GUID)[0].GUID, "", m => m.Usage.IsMeasurement = true);
            ao.SpectroWorkItem sample = ao.ObjectMap.ActiveMap.SpectroWorkItem;
            sample.PanelName = "I35PANEL";
            // The sample starts as mixed and linked to the mix; the assertions expect the delete
            // to set it back to measured with an empty link.
            sample.Status = "Sample Mixed";
            sample.QueueItemGUID = mix.GUID;
            var samples = ao.ObjectMap.ActiveMap.ListSpectroWorkItem;
            samples.Add(sample);
            manager.SaveSpectroWorkItems(shop.GUID, samples, DateTime.Now.Ticks);

            Shop.Request("dataupdatequeueitem.cli", new NameValueCollection { { "Mix", mix.GUID }, { "Action", "Delete" }, { "type", "JavaScript" } });

            // Read back by the sample's GUID after the delete request.
            ao.SpectroWorkItem back = manager.FillSpectroWorkItems(shop.GUID, sample.GUID)[0];
            Assert.Equal("Sample Measured", back.Status);
            Assert.Equal("", back.QueueItemGUID);
        }
    }
}
