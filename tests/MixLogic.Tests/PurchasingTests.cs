using System.Collections.Specialized;
using System.Text.RegularExpressions;
using Xunit;

namespace MixLogic.Tests
{
    /// <summary>Purchase orders (purchasingwizard.cli) as the stock screen's Create an Order opens them.</summary>
    public class PurchasingTests
    {
        /// <summary>A second vendor set as default (setdefaultvendor.cli) heads the new purchase order, not the first vendor.</summary>
        [Fact]
        public void PurchaseOrderGoesToTheDefaultVendor()
        {
            var shop = Shop.Account;
            var manager = ApplicationManagement.ManagerFactory.GetManager();
            Shop.Request("savevendor.cli", new NameValueCollection { { "guid", "" }, { "name", "Second Supply" }, { "address", "" }, { "city", "" },
                { "state", "" }, { "postalcode", "" }, { "phone", "" }, { "contact", "" } });
            string vendor = manager.FillVendors(shop.GUID, "", "Second Supply")[0].GUID;
            Shop.Request("setdefaultvendor.cli", new NameValueCollection { { "guid", vendor } });

            string page = Shop.Request("purchasingwizard.cli", new NameValueCollection { { "brand", "" } });
            Assert.Equal("Second Supply", Regex.Match(page, "id=\"dvHL1\"[^>]*>([^<]*)<").Groups[1].Value);
        }
    }
}
