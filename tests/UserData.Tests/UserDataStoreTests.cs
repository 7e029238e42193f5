/*
 * Checks that the factory hands out the relational user store and that the store round-trips
 * users, work orders, queue items, own colours and accounts, each saved in a list and read back by
 * GUID or owner. Each test uses fresh GUIDs for owners, queues or accounts, so rows that other
 * tests save in the shared database don't match its queries. Two tests switch the thread to the
 * day-first de-DE culture around date-range searches and restore the old culture in finally. The
 * last test runs the store's cross-database stock queries directly on the market database.
 */
using System;
using ApplicationManagement;
using MixLogic;
using Xunit;

namespace UserData.Tests
{
    /// <summary>
    /// Shares the user-data fixture with the collection's other tests, which xUnit runs one at a
    /// time.
    /// </summary>
    [Collection("userdata")]
    public class UserDataStoreTests
    {
        readonly IUserData store;

        /// <summary>
        /// Taking the fixture makes xUnit set it up before GetManager is called.
        /// </summary>
        public UserDataStoreTests(UserDataFixture fixture)
        {
            store = ManagerFactory.GetManager();
        }

        [Fact]
        public void ManagerFactoryPicksTheUserDataStore()
        {
            Assert.IsType<UserDataStore>(store);
            // Both must hold: the concrete store type and the factory's flag for the old store.
            Assert.False(ManagerFactory.IsOldDataStore);
        }

        [Fact]
        public void SavesAndReadsBackAUser()
        {
            // A fresh group GUID as owner, so a fill filtered by it can only find this user.
            string group = Guid.NewGuid().ToString();
            var user = caldafen.ObjectMap.ActiveMap.User;
            user.OwnerGUID = group;
            user.Name = "Painter One";
            user.Login = "painter1";
            user.Password = "secret";
            var list = caldafen.ObjectMap.ActiveMap.ListUser;
            list.Add(user);
            store.SaveUsers(new UniversalObject.UserList(list));

            var back = store.FillUsers(group, user.GUID);
            Assert.Single(back);
            var u = (caldafen.User)back[0];
            Assert.Equal("painter1", u.Login);
            Assert.Equal("Painter One", u.Name);
            Assert.Equal("secret", u.Password);
        }

        [Fact]
        public void SavesAndReadsBackAWorkOrder()
        {
            string account = Guid.NewGuid().ToString();
            var order = caldafen.ObjectMap.ActiveMap.WorkOrder;
            order.Number = "WO-1001";
            order.Customer = "Garage Miller";
            order.VehicleMake = "VW";
            var list = caldafen.ObjectMap.ActiveMap.ListWorkOrder;
            list.Add(order);
            // The account is passed apart from the order; the last assertion shows the save writes
            // it into the order's AccountGUID.
            store.SaveWorkOrder(account, list);

            var back = store.FillWorkOrder(order.GUID);
            Assert.Single(back);
            Assert.Equal("WO-1001", back[0].Number);
            Assert.Equal("Garage Miller", back[0].Customer);
            Assert.Equal(account, back[0].AccountGUID);
        }

        [Fact]
        public void SavesAndReadsBackAQueueItem()
        {
            string account = Guid.NewGuid().ToString(), queue = Guid.NewGuid().ToString();
            var item = caldafen.ObjectMap.ActiveMap.QueueItem;
            item.OwnerGUID = account;
            item.QueueGUID = queue;
            item.MixProduct = "Basecoat";
            item.MixNumber = 7;
            item.MixStatus = "Complete";
            var list = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            list.Add(item);
            store.SaveQueueItems(list);

            // Filtered by both the queue and the item GUID; the queue GUID must come back
            // unchanged.
            var back = store.FillQueueItems(queue, item.GUID);
            Assert.Single(back);
            Assert.Equal("Basecoat", back[0].MixProduct);
            Assert.Equal(7, back[0].MixNumber);
            Assert.Equal(queue, back[0].QueueGUID);
        }

        [Fact]
        public void FindsAQueueItemByItsMixedDateRangeUnderADayFirstCulture()
        {
            string queue = Guid.NewGuid().ToString();
            var item = caldafen.ObjectMap.ActiveMap.QueueItem;
            item.QueueGUID = queue;
            item.MixProduct = "Clearcoat";
            item.MixNumber = 8;
            // Stored as month-first text whose second field is above 12.
            item.LastMixedDate = "03/20/2026";
            var list = caldafen.ObjectMap.ActiveMap.ListQueueItem;
            list.Add(item);
            store.SaveQueueItems(list);

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under de-DE that text would read day-first with an impossible month, so finding the
            // item shows the range match doesn't depend on the thread culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // Bounds are given as ticks; the range spans two weeks around the stored day, and
                // the upper bound carries a time of day.
                var back = store.FillQueueItems("", item.GUID, queue, null, null, null, null, null, null,
                    new DateTime(2026, 3, 13).Ticks, new DateTime(2026, 3, 27, 18, 30, 0).Ticks);
                Assert.Equal("Clearcoat", Assert.Single(back).MixProduct);
            }
            finally
            {
                // Restored even when the assertion fails, so later tests on this thread keep their
                // culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FindsOnlyTheOwnColoursCreatedInTheGivenDateRangeUnderADayFirstCulture()
        {
            string account = Guid.NewGuid().ToString();
            var list = caldafen.ObjectMap.ActiveMap.ListOwnColor;
            // One colour before the range and one inside it; the number repeats the creation text
            // so the result can be told apart.
            foreach (string created in new[] { "03/10/2026", "03/20/2026" })
            {
                var colour = caldafen.ObjectMap.ActiveMap.OwnColor;
                colour.OwnerGUID = account;
                colour.OwnColorNumber = created;
                colour.OwnCreatedDate = created;
                list.Add(colour);
            }
            store.SaveOwnColor(list);

            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // Besides the account, only the tenth and eleventh arguments, the tick bounds, are
                // set; empty strings leave the other filters open.
                var back = store.GetOwnColorsGuids(account, "", "", "", "", "", "", "", "",
                    new DateTime(2026, 3, 18).Ticks, new DateTime(2026, 3, 25).Ticks, "", "", "");
                // Only the colour created inside the range may come back, as its GUID.
                Assert.Equal(((caldafen.OwnColor)list[1]).GUID, Assert.Single(back));
                // The search page then loads the found colours by GUID.
                Assert.Equal("03/20/2026", ((caldafen.OwnColor)Assert.Single(store.dds_OwncolorInfo(account, back))).OwnColorNumber);
            }
            finally
            {
                // Restored even when an assertion fails.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FillsOnlyTheAccountsOfTheGivenAccountGroup()
        {
            string group = Guid.NewGuid().ToString();
            var list = caldafen.ObjectMap.ActiveMap.ListAccount;
            // One account in the wanted group and one under a fresh owner with the same name, so
            // only the owner filter separates them.
            foreach (string owner in new[] { group, Guid.NewGuid().ToString() })
            {
                var account = caldafen.ObjectMap.ActiveMap.Account;
                account.OwnerGUID = owner;
                account.Name = "Global Account";
                list.Add(account);
            }
            store.SaveAccounts(new UniversalObject.AccountList(list));

            // Empty strings leave the other filters unset.
            var back = store.FillAccounts(group, "", "", "");
            Assert.Equal(group, Assert.Single(back).OwnerGUID);
        }

        /// <summary>
        /// The ratio selector's stock query (run on the market database, reading the store's InventoryItem) keeps a
        /// combination product that only other accounts hold in stock, unselected for this account.
        /// </summary>
        [Fact]
        public void StockQueryKeepsACombinationProductThatOnlyAnotherAccountStocks()
        {
            // One level above the test assembly's folder, where the tests folder is expected.
            string root = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(UserDataStoreTests).Assembly.Location), "..");
            // Adds the market colours the stock queries read.
            SqlServerStandIn.Program.LoadScript(System.IO.Path.Combine(root, "tests", "MixLogic.Tests", "MarketColours.sql"));
            MixLogicSettings.Settings.gs.DataStoreName = "UserData";
            var item = PaintObject.ObjectMap.ActiveMap.InventoryItem;
            item.MarketingItemNumber = "I20M3"; // the clearcoat of ratio 7, combination 1
            item.IsSelected = true;
            var items = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            items.Add(item);
            // Saved under a fresh random account, so the selected stock belongs to an account
            // other than the ones queried below.
            store.SaveInventoryItems(Guid.NewGuid().ToString(), items);

            var rows = new System.Collections.Generic.List<string>();
            // Same server and credentials as the store, with Initial Catalog rewritten to the
            // market database.
            string market = MixLogicSettings.Settings.gs.DataStoreConnectionString.Replace("Initial Catalog=UserData", "Initial Catalog=db20Market");
            // Both queries are built for yet another fresh account that holds no stock.
            foreach (string query in new[] { store.CrossDBQueryBaseRatioCombinationNumbersWithSelectedStock(Guid.NewGuid().ToString()),
                store.CrossDBQueryBaseRatioNumbersWithSelectedStock(Guid.NewGuid().ToString()) })
                using (var c = new System.Data.SqlClient.SqlConnection(market))
                using (var cmd = new System.Data.SqlClient.SqlCommand(query, c))
                {
                    c.Open();
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                            rows.Add(r[0] + "/" + r[1] + "/" + (r.IsDBNull(2) ? "unselected" : r[2].ToString()) + "/" + r[3]);
                }
            // Each query returns the same single row with its selection null, since the only
            // selected stock belongs to another account.
            Assert.Equal(new[] { "7/1/unselected/I20CC", "7/1/unselected/I20CC" }, rows);
        }
    }
}
