using MixLogicData;
using PaintObject;
using Xunit;

namespace MixData.Tests
{
    /// <summary>
    /// ColorData paths that need no database.
    /// </summary>
    public class ColorDataTests
    {
        [Fact]
        public void GetPaintDataPutsTheThreadsMarketConnectionBack()
        {
            // Context is static and shared between tests, so it is created only when absent.
            if (ColorData.Context == null) ColorData.Context = new DataContext();
            ColorData.Context.MasterConnectionString = "Data Source=127.0.0.1;Initial Catalog=MixitConfig";
            ColorData.Context.ConnectionString = "Data Source=127.0.0.1;Initial Catalog=db2024";
            // Clearing this lets the assert at 683 show that GetPaintData restores it from
            // Context.ConnectionString.
            ColorDB.Globals.ConnectionString = string.Empty;

            ColorData data = ColorData.GetPaintData("1");

            // A second call for the same key returns the cached instance.
            Assert.Same(data, ColorData.GetPaintData("1"));
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=db2024", ColorDB.Globals.ConnectionString);
            // The value is the master and market catalogs, lower-cased and joined by a colon.
            Assert.Equal("mixitconfig:db2024", ColorData.Context.MasterMarketDatabase);
        }

        [Fact]
        public void FormulaWithoutPriceGroupsForItsProductHasNoPriceGroup()
        {
            // The instance is discarded and created only for the effects of its construction
            // before ObjectMap.ActiveMap is read.
            new DataContext();
            Formula f = ObjectMap.ActiveMap.Formula;
            f.ProductNr = "NOGROUPS";
            // A product with no price groups yields an empty string, not null.
            Assert.Equal(string.Empty, f.PriceGroup);
        }
    }
}
