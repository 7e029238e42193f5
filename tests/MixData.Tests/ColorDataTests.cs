using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using MixLogicData;
using PaintObject;
using Xunit;

namespace MixData.Tests
{
    /// <summary>
    /// ColorData paths that need no database, and one on the market database (SQL Server stand-in).
    /// </summary>
    public class ColorDataTests
    {
        [Fact]
        public void GetPaintDataPutsTheThreadsMarketConnectionBack()
        {
            if (ColorData.Context == null) ColorData.Context = new DataContext();
            ColorData.Context.MasterConnectionString = "Data Source=127.0.0.1;Initial Catalog=MixitConfig";
            ColorData.Context.ConnectionString = "Data Source=127.0.0.1;Initial Catalog=db2024";
            // Cleared first, so the assertion below can only pass if GetPaintData writes the
            // market connection back.
            ColorDB.Globals.ConnectionString = string.Empty;

            ColorData data = ColorData.GetPaintData("1");

            // A second call with the same key returns the same instance.
            Assert.Same(data, ColorData.GetPaintData("1"));
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=db2024", ColorDB.Globals.ConnectionString);
            // The expected value joins the lowercased catalog names of the master and market
            // connections with a colon.
            Assert.Equal("mixitconfig:db2024", ColorData.Context.MasterMarketDatabase);
        }

        [Fact]
        public void FormulaWithoutPriceGroupsForItsProductHasNoPriceGroup()
        {
            // Constructed only for its side effects; the instance is discarded.
            new DataContext();
            Formula f = ObjectMap.ActiveMap.Formula;
            f.ProductNr = "NOGROUPS";
            Assert.Equal(string.Empty, f.PriceGroup);
        }

        [Fact]
        public void BridgeRowWithoutAnOldFamilyNumberGivesZeroAndItsOldMember()
        {
            // A temp directory named by a new GUID keeps this run's database files apart from
            // other runs.
            SqlServerStandIn.Session.DataDir = Path.Combine(Path.GetTempPath(), "MixData.Tests." + Guid.NewGuid().ToString("N"));
            SqlServerStandIn.Program.LoadScript(Path.Combine(Path.GetDirectoryName(typeof(ColorDataTests).Assembly.Location), "..", "db", "db20Market.sql"));
            // Port 0 lets the operating system choose a free port, which is read back from
            // server.Port for the connection string.
            var server = SqlServerStandIn.Program.Start(IPAddress.Loopback, 0);
            try
            {
                string connection = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Initial Catalog=db20Market";
                using (var conn = new SqlConnection(connection))
                {
                    conn.Open();
                    new SqlCommand("INSERT INTO Brand (BrandId, BrandNumber, StandardDescription) VALUES (1, 'B1', 'Brand')", conn).ExecuteNonQuery();
                    new SqlCommand("INSERT INTO ProductFamilyMember (ProductFamilyMemberId, ProductFamilyMemberNumber, StandardDescription) VALUES (1, 'BRIDGE1', 'Old Member')", conn).ExecuteNonQuery();
                    new SqlCommand("INSERT INTO Product (ProductId, ProductFamilyMemberId, ProductNumber) VALUES (1, 1, 'P1')", conn).ExecuteNonQuery();
                    new SqlCommand("INSERT INTO MarketingItemHierarchy (BrandId, ProductId) VALUES (1, 1)", conn).ExecuteNonQuery();
                    new SqlCommand("INSERT INTO Ingredient (IngredientId, ProductId, StandardDescription) VALUES (1, 1, 'Toner')", conn).ExecuteNonQuery();
                    // The bridge row leaves qbProductNumber NULL. The assertions expect 0 as the
                    // old family number and the member's description as the old member.
                    new SqlCommand("INSERT INTO brProduct_Ingredient (ProductFamilyMemberNumber, ProductNumber, TonerNumber, qbProductNumber) VALUES ('BRIDGE1', 'P1', 'T1', NULL)", conn).ExecuteNonQuery();
                }
                if (ColorData.Context == null) ColorData.Context = new DataContext();
                ColorData.Context.ConnectionString = connection;
                // A key other than the "1" of the first test, which the test above shows returns
                // its earlier instance.
                ColorData data = ColorData.GetPaintData("bridge");

                Assert.Equal(0, data.OldProductFamilyNumber("BRIDGE1"));
                Assert.Equal("Old Member", data.OldProductFamilyMember("BRIDGE1"));
            }
            finally
            {
                // Stopped in finally, so a failed assertion does not leave the server listening.
                server.Stop();
            }
        }
    }
}
