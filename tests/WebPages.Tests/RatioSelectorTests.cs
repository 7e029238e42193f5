using System.IO;
using MixLogic.Tests;
using Xunit;

namespace WebPages.Tests
{
    /// <summary>The colour search's ratio selector on the made-up market of RatioSelectorMarket.sql, in headless Chromium.</summary>
    public class RatioSelectorTests
    {
        /// <summary>
        /// The product line of the shop's brand (dataratioselectorproductline.cli) lists its additive R80
        /// (dataratioselectoradditves.cli); Select Additive + Continue (datartscomponents.cli) list the ratio that holds it
        /// with its components, and Save as Favorite (dataupdateratiofavorites.cli) makes it one of the shop's favourites,
        /// which Open Ratio in Selector opens again on its base ratio.
        /// </summary>
        [Fact]
        public void TheRatioSelectorListsTheAdditivesAndSavesTheChosenRatioAsAFavorite()
        {
            var shop = Shop.Account;
            string bin = Path.GetDirectoryName(typeof(RatioSelectorTests).Assembly.Location);
            SqlServerStandIn.Program.LoadScript(Path.Combine(bin, "..", "tests", "WebPages.Tests", "RatioSelectorMarket.sql"));
            ColorDB.Globals.ConnectionString = MixLogicSettings.Settings.gs.MixLogicConfigConnectionString;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            // both products in the shop's stock (selected), as the stock screen leaves them
            foreach (string product in new[] { "P90", "R80" })
            {
                PaintObject.StockItemList stock = manager.FillAllStockItems(shop.GUID, "", "", "", product, "");
                foreach (PaintObject.StockItem s in stock) { s.IsSelected = true; s.QuantityOnHand = "2"; }
                manager.SaveStockItems(shop.GUID, stock);
            }

            string url = BrowserTests.StartService();
            try
            {
                using (var chromium = BrowserTests.Browser(url))
                {
                    chromium.Open(url + "colorsearch.cli", "window.gridRatioSelectorProduct_Grid");
                    chromium.Eval("SaveUserPersistentData('DefaultBrand', 'Vexa Refinish'); ShowRatioSelector()");
                    Assert.Equal("Vexa WB Reducer", chromium.Eval("gridRatioSelectorProduct_Grid.Rows[0].Data[0]"));
                    Assert.Equal("R80", chromium.Eval("gridRatioSelectorProduct_Grid.Select(0, 0); gridRatioSelectorAdditive_Grid.Rows.map(function (r) { return r.Object.ProductNr; }).join()"));
                    // the Additive Role column shows the role of MXPColorAdditives
                    Assert.Equal("Vexa WB Reducer | Reducer", chromium.Eval("gridRatioSelectorAdditive_Grid.Rows[0].Data.join(' | ')"));
                    Assert.Equal("Vexa Epoxy Primer, Vexa WB Reducer", chromium.Eval("gridRatioSelectorAdditive_Grid.Select(0, 0); RatioSelectorAdditive_Selected(); RatioSelectorAdditivesComplete(); gridrRatioSelectorRTSComponents_Grid.Rows.length == 1 && gridrRatioSelectorRTSComponents_Grid.Rows[0].Data[0]"));
                    // Save as Favorite, with 12 chosen as the favourite number in getfavoritenumber.cli
                    chromium.Eval("gridrRatioSelectorRTSComponents_Grid.Select(0, 0); $DialogThen = function (title, w, h, url, then) { then('12'); }; SaveFavoriteRatio()");
                    Assert.Contains(manager.FillFavoriteRatios(shop.GUID, ""), f => f.Number == "12" && f.Ratio.RatioID == "509-1");
                    // Manage Favorites lists it (srchfavoriteratio.cli)
                    Assert.Equal("12", chromium.Eval("StartManageFavoriteColorRatios(); gridRTS_Grid.Rows.map(function (r) { return r.Data[0]; }).join()"));
                    // Open Ratio in Selector opens the favourite's base ratio with its additives
                    Assert.Equal("509:R80", chromium.Eval("gridRTS_Grid.Select(0, 0); OpenRatioInSelector(); RatioSelector.BaseRatioNumber + ':' + gridRatioSelectorAdditive_Grid.Rows.map(function (r) { return r.Object.ProductNr; }).join()"));
                    Assert.True(chromium.Errors.Count == 0, string.Join("\n", chromium.Errors));
                }
            }
            finally { MixLogicService.Program.Stop(); }
        }
    }
}
