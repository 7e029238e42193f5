using System.Collections.Specialized;
using Xunit;
using ao = caldafen;

namespace MixLogic.Tests
{
    /// <summary>The mixing wizard's steps as it posts them to dataupdatequeueitem.cli.</summary>
    public class MixWorkflowTests
    {
        /// <summary>Open work orders of the shop with the given numbers, saved together.</summary>
        private static ao.WorkOrderList SaveOpenWorkOrders(IUserData manager, params string[] numbers)
        {
            var orders = ao.ObjectMap.ActiveMap.ListWorkOrder;
            foreach (string number in numbers)
            {
                var wo = ao.ObjectMap.ActiveMap.WorkOrder;
                wo.Number = number;
                wo.Status = "Open";
                orders.Add(wo);
            }
            manager.SaveWorkOrder(Shop.Account.GUID, orders);
            return orders;
        }

        private static ao.QueueItem Step(string mix, string action)
        {
            string reply = Shop.Request("dataupdatequeueitem.cli", new NameValueCollection {
                { "Mix", mix }, { "Action", action }, { "type", "JavaScript" } });
            Assert.True(reply.StartsWith("var Results = new Object();"), reply);
            return ApplicationManagement.ManagerFactory.GetManager().FillQueueItems(string.Empty, mix)[0];
        }

        [Fact]
        public void StartPauseResumeFinishMovesTheMixThroughItsStatesAndNumbersIt()
        {
            var shop = Shop.Account; // the shop first: it points the settings at its database, which GetManager reads
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.QueueItem qi = ao.ObjectMap.ActiveMap.QueueItem;
            qi.MixType = "Color";
            qi.MixStatus = "Queued";
            qi.QueueGUID = manager.FillQueues(shop.GUID)[0].GUID;
            qi.OwnerGUID = shop.GUID;
            // An empty LastMixedDate is searched as CONVERT(bigint, '') = 0 by SQL Server; the SQL Server
            // stand-in refuses that conversion (stubs/SqlServer/Functions.cs), so the mix carries a date.
            qi.LastMixedDate = System.DateTime.Now.ToShortDateString();
            manager.SaveQueueItems(qi);
            int lastMixNumber = ((ao.Account)(object)manager.FillAccounts("", shop.GUID, "", "")[0]).Settings.LastMixNumber;

            ao.QueueItem started = Step(qi.GUID, "Start");
            Assert.Equal("In Progress", started.MixStatus);
            Assert.Equal("Color", started.MixingStage);
            Assert.Equal(lastMixNumber + 1, started.MixNumber);

            Assert.Equal("Incomplete", Step(qi.GUID, "Pause").MixStatus);
            Assert.Equal("In Progress", Step(qi.GUID, "Resume").MixStatus);

            ao.QueueItem finished = Step(qi.GUID, "Finish");
            Assert.Equal("Complete", finished.MixStatus);
            Assert.Equal(string.Empty, finished.MixingStage);
            Assert.Equal(lastMixNumber + 1, finished.MixNumber);
        }

        /// <summary>
        /// The stock screen's received amounts (savereceivedstockitems.cli) of an item on order in parts of a unit
        /// (its order adjusted to 2.5 by Adjust Order Quantity, updateorderquantity.cli) go into stock, and what is
        /// left stays on order.
        /// </summary>
        [Fact]
        public void ReceivingAnItemOrderedInPartsOfAUnitAddsItToStock()
        {
            var shop = Shop.Account;
            // a made-up market item (ids from 2201): a clear (product I22P1) sold in a 1 liter can (item I22M1)
            using (var c = new System.Data.SqlClient.SqlConnection(MixLogicSettings.Settings.gs.MixLogicConfigConnectionString))
            using (var cmd = new System.Data.SqlClient.SqlCommand(
                "INSERT INTO [lkuLookupType] ([LookupTypeId], [Description]) VALUES (2201, N'Unit of Measure') " +
                "INSERT INTO [lkuLookup] ([LookupId], [LookupTypeId], [StandardDescription]) VALUES (2201, 2201, N'Liter') " +
                "INSERT INTO [Brand] ([BrandId], [BrandNumber], [StandardDescription]) VALUES (2201, N'2210', @brand) " +
                "INSERT INTO [ProductCategory] ([ProductCategoryId], [ProductCategoryNumber], [StandardDescription]) VALUES (2201, N'2220', N'Clears') " +
                "INSERT INTO [ProductFamily] ([ProductFamilyId], [ProductFamilyNumber], [StandardDescription]) VALUES (2201, N'2230', N'I22 Clear') " +
                "INSERT INTO [ProductFamilyMember] ([ProductFamilyMemberId], [ProductFamilyId], [ProductFamilyMemberNumber], [StandardDescription], [ShortDescription], [IsSelectable]) VALUES (2201, 2201, N'2231', N'I22 Clear Line', N'IC', 1) " +
                "INSERT INTO [Product] ([ProductId], [ProductFamilyMemberId], [ProductNumber], [ShortDescription], [StandardDescription]) VALUES (2201, 2201, @product, N'Clear', N'Clear') " +
                "INSERT INTO [ChemicalItem] ([ChemicalItemId], [ChemicalItemNumber], [Density]) VALUES (2201, N'I22C1', 1.0) " +
                "INSERT INTO [MarketingItem] ([MarketingItemId], [ChemicalItemId], [MarketingItemNumber], [MSDSNumber], [Size], [lkuUnitOfMeasureId]) VALUES (2201, 2201, @item, N'I22S1', N'1', 2201) " +
                "INSERT INTO [MarketingItemHierarchy] ([MarketingItemId], [ProductId], [BrandId], [ProductCategoryId]) VALUES (2201, 2201, 2201, 2201)", c))
            {
                cmd.Parameters.AddWithValue("@brand", "I22 Brand");
                cmd.Parameters.AddWithValue("@product", "I22P1");
                cmd.Parameters.AddWithValue("@item", "I22M1");
                c.Open();
                cmd.ExecuteNonQuery();
            }
            ColorDB.Globals.ConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            PaintObject.StockItemList stock = manager.FillAllStockItems(shop.GUID, "", "", "", "I22P1", "");
            foreach (PaintObject.StockItem s in stock) { s.IsSelected = true; s.QuantityOnHand = "1"; s.OnOrderQuantity = 1; }
            manager.SaveStockItems(shop.GUID, stock);
            Shop.Request("updateorderquantity.cli", new NameValueCollection { { "brandname", "I22 Brand" }, { "mitemnumber", "I22M1" }, { "orderqty", "2.5" } });

            Shop.Request("savereceivedstockitems.cli", new NameValueCollection { { "items", "I22M1\t2" }, { "brandname", "I22 Brand" } });
            PaintObject.StockItem received = manager.FillAllStockItems(shop.GUID, "", "", "", "I22P1", "")[0];
            Assert.Equal("3", received.QuantityOnHand);
            Assert.Equal(0.5, received.OnOrderQuantity, 6);
        }

        /// <summary>
        /// Select Main Color (setworkordermaincolor.cli) on an own colour found by the colour library search
        /// (srchowncolor.cli) for one work order and then for a second one makes it the main colour of both.
        /// </summary>
        [Fact]
        public void AnOwnColourFoundOnceBecomesTheMainColourOfTwoWorkOrders()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.WorkOrderList orders = SaveOpenWorkOrders(manager, "WO-2201", "WO-2202");
            ao.OwnColor own = ao.ObjectMap.ActiveMap.OwnColor;
            own.OwnerGUID = shop.GUID;
            own.OwnColorType = "Custom Color";
            own.OwnColorDescription = "MAIN 2201";
            own.MixType = "Color";
            var owns = ao.ObjectMap.ActiveMap.ListOwnColor;
            owns.Add(own);
            manager.SaveOwnColor(owns);
            string am = MixLogicSettings.Settings.gs.AMConnectionString;
            MixLogicSettings.Settings.gs.AMConnectionString = string.Empty; // a shop without the own colour bank
            try
            {
                Shop.Request("srchowncolor.cli", new NameValueCollection());
                foreach (ao.WorkOrder wo in orders)
                {
                    Shop.Request("setworkordermaincolor.cli", new NameValueCollection { { "usageguid", own.GUID }, { "workorderguid", wo.GUID }, { "workordersearchfields", "" } });
                    Assert.Equal("MAIN 2201", manager.FillWorkOrder(wo.GUID)[0].MainColor.ColorDescription);
                }
            }
            finally
            {
                MixLogicSettings.Settings.gs.AMConnectionString = am;
                foreach (ao.WorkOrder wo in orders) wo.Deleted = true; // the shop's work-order list stays as the other tests expect it
                manager.SaveWorkOrder(shop.GUID, orders);
            }
        }

        /// <summary>
        /// The Main Color tab of a work order's details (getworkorderdetailsgriddata.cli) for a work order that is gone
        /// (deleted at another workstation) answers an empty main colour list.
        /// </summary>
        [Fact]
        public void MainColourTabOfAWorkOrderThatIsGoneIsEmpty()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            ao.WorkOrderList orders = SaveOpenWorkOrders(manager, "WO-2203");
            ao.WorkOrder wo = orders[0];
            wo.Deleted = true;
            manager.SaveWorkOrder(shop.GUID, orders);

            string reply = Shop.Request("getworkorderdetailsgriddata.cli", new NameValueCollection { { "guid", wo.GUID }, { "woNumber", "WO-2203" }, { "isMainColorFetch", "1" } });
            Assert.Equal("var o;\r\nvar arMainColor = new Array();\r\n", reply);
        }
    }
}
