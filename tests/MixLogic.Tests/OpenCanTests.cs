using System.Collections.Specialized;
using System.IO;
using Xunit;
using ao = caldafen;

namespace MixLogic.Tests
{
    /// <summary>Stock drawn by the mixing wizard's pours from the can opened on the stock screen.</summary>
    public class OpenCanTests
    {
        /// <summary>
        /// The hardener of a ratio as the market gives it (GetProductRatios, which the wizard's ratio steps read) draws from
        /// the hardener's open can (updatestockingunit.cli) when the wizard pours it (dataupdatequeueitem.cli): 100 g at
        /// SG 1.0 out of a 1 liter can leaves it 90 % full.
        /// </summary>
        [Fact]
        public void PouringARatioIngredientDrawsFromItsOpenCan()
        {
            var shop = Shop.Account;
            SqlServerStandIn.Program.LoadScript(Path.Combine(Path.GetDirectoryName(typeof(Shop).Assembly.Location), "..", "tests", "MixLogic.Tests", "OpenCanMarket.sql"));
            ColorDB.Globals.ConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString;
            var manager = ApplicationManagement.ManagerFactory.GetManager();

            // the can is in stock (selected, 2 on hand) and opened as the stock screen's Open New Can does
            PaintObject.StockItemList stock = manager.FillAllStockItems(shop.GUID, "", "", "", "I21H1", "");
            foreach (PaintObject.StockItem s in stock) { s.IsSelected = true; s.QuantityOnHand = "2"; }
            manager.SaveStockItems(shop.GUID, stock);
            Shop.Request("updatestockingunit.cli", new NameValueCollection { { "brandname", "I21 Brand" }, { "productcategory", "Hardeners" }, { "productline", "" },
                { "productid", "I21H1" }, { "stockingunit", "I21M1" }, { "checkcurrentqty", "false" }, { "howtoopencan", "OpenNew" } });

            ao.QueueItem qi = ao.ObjectMap.ActiveMap.QueueItem;
            qi.MixType = "Product RTS";
            qi.MixStatus = "Queued";
            qi.QueueGUID = manager.FillQueues(shop.GUID)[0].GUID;
            qi.OwnerGUID = shop.GUID;
            qi.LastMixedDate = System.DateTime.Now.ToShortDateString(); // see MixWorkflowTests
            foreach (PaintObject.RatioCombinations c in MixLogicData.ColorData.GetPaintData("1").GetProductRatios("21"))
                foreach (PaintObject.Ratio r in c.Ratios)
                    if (r.RatioID == "21-1") qi.Formula.Ratio = r;
            manager.SaveQueueItems(qi);
            string hardener = manager.FillQueueItems(string.Empty, qi.GUID)[0].Formula.Ratio.Ingredients[0].GUID;

            Shop.Request("dataupdatequeueitem.cli", new NameValueCollection { { "Mix", qi.GUID }, { "Action", "Start" }, { "type", "JavaScript" } });
            Shop.Request("dataupdatequeueitem.cli", new NameValueCollection { { "Mix", qi.GUID }, { "Action", "" }, { "type", "JavaScript" },
                { "GUID", hardener }, { "ActualGrams", "100" }, { "MixStatus", "Mixed Within Tolerance" } });

            PaintObject.StockItem can = manager.FillAllStockItems(shop.GUID, "", "", "", "I21H1", "")[0];
            Assert.True(can.IsStockingUnit);
            Assert.Equal(90, can.OpenQuantity, 6);
        }
    }
}
