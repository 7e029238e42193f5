/*
 * Runs ColorData against a SQL Server-compatible server loaded from the market script, inserts a
 * colour with its curve row, and checks the script text ColorData produces. One test parses the
 * partial command returned for a colour and appends four fixed arguments. It then invokes the
 * ComPaintPalette method of that name and argument count by reflection, expecting one item. The
 * other test switches the thread culture to German and checks that the viewer script still writes
 * decimals with a point. StartMarket gives each test its own data directory and server, which the
 * test stops in finally.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using MixLogicData;
using SELROTEC.TCC.Engines.Rendering.UI;
using Xunit;

namespace MixData.Tests
{
    /// <summary>
    /// Color On Display: the partial command ColorData builds from a BYK-mac measurement of the market database
    /// (SQL Server stand-in) is completed as MixLogic completes it and played on the page's ComPaintPalette control.
    /// </summary>
    public class ColorOnDisplayTests
    {
        /// <summary>Starts the stand-in with the market database; gives its connection string and the BYK-mac curve columns.</summary>
        private static SqlServerStandIn.TdsServer StartMarket(out string connection, out List<string> columns)
        {
            // A new GUID-named directory under the temp path, so each start gets its own data
            // files.
            SqlServerStandIn.Session.DataDir = Path.Combine(Path.GetTempPath(), "MixData.Tests." + Guid.NewGuid().ToString("N"));
            SqlServerStandIn.Program.LoadScript(Path.Combine(Path.GetDirectoryName(typeof(ColorOnDisplayTests).Assembly.Location), "..", "db", "db20Market.sql"));
            // Port 0 lets the system choose; the connection string uses the port actually bound,
            // read from server.Port.
            var server = SqlServerStandIn.Program.Start(IPAddress.Loopback, 0);
            connection = "Data Source=127.0.0.1," + server.Port + ";User ID=sa;Password=x;Initial Catalog=db20Market";
            columns = new List<string>();
            // Six angles times 31 wavelengths give 186 curve columns, named like BMA045_R550.
            foreach (string angle in new[] { "AM15", "A015", "A025", "A045", "A075", "A110" })
                for (int w = 400; w <= 700; w += 10) columns.Add("BM" + angle + "_R" + w);
            return server;
        }

        [Fact]
        public void MetallicMeasurementBecomesAnAddBykMacEffectCallThePaletteTakes()
        {
            var server = StartMarket(out string connection, out List<string> columns);
            try
            {
                using (var conn = new SqlConnection(connection))
                {
                    conn.Open();
                    new SqlCommand("INSERT INTO OriginalColorType (OriginalColorTypeId, StandardDescription) VALUES (1, 'Metallic')", conn).ExecuteNonQuery();
                    new SqlCommand("INSERT INTO Color (ColorId, ColorCode, OriginalColorTypeId) VALUES (1, 'R4411', 1)", conn).ExecuteNonQuery();
                    // The column list and the parameter names come from the same list, so each
                    // curve column gets a parameter named after it.
                    var insert = new SqlCommand(string.Format("INSERT INTO BMMeasurement (ColorId, DiffuseCoarseness, Glint25, Glint45, Glint75, {0}) VALUES (1, 3.1, 2.0, 4.5, 1.2, @{1})",
                        string.Join(", ", columns), string.Join(", @", columns)), conn);
                    // Values repeat every 31 columns, so each angle holds the same curve, rising
                    // from 0.05 at 400 nm to 0.8 at 700 nm (i = 30 gives 0.05 + 30 / 40 = 0.8).
                    for (int i = 0; i < columns.Count; i++) insert.Parameters.AddWithValue("@" + columns[i], 0.05 + (i % 31) / 40.0);
                    insert.ExecuteNonQuery();
                }
                // Context is static and shared across tests; it is created only when absent, then
                // pointed at this server.
                if (ColorData.Context == null) ColorData.Context = new DataContext();
                ColorData.Context.ConnectionString = connection;

                // Two colours are requested, but only R4411 has a row; its entry is the partial
                // command.
                string partial = (string)ColorData.GetPaintData("cod").ColorOnDisplayCommands(new List<string> { "R4411", "Y3001" })["R4411"];

                Assert.StartsWith("AddBykMacEffect(", partial);
                // The method name is the text before the first parenthesis; everything after that
                // parenthesis is split on commas and trimmed.
                string name = partial.Substring(0, partial.IndexOf('('));
                var args = partial.Substring(name.Length + 1).Split(',').Select(a => a.Trim()).Cast<object>()
                    .Concat(new object[] { "R4411~Ford 3TYC~Focus~2004-2011~Radiant Red Metallic~Red", "[0]||12", "Red", 17 }).ToArray();
                var palette = new ComPaintPalette();
                // The palette method must match both the name and the exact count of parsed plus
                // appended arguments; Single throws if none or several match.
                var method = palette.GetType().GetMethods().Single(m => m.Name == name && m.GetParameters().Length == args.Length);
                var parameters = method.GetParameters();
                // Every argument is text; it is converted to its parameter's type under the
                // invariant culture, so numbers with a point parse whatever the thread culture is.
                method.Invoke(palette, args.Select((a, i) => Convert.ChangeType(a, parameters[i].ParameterType, CultureInfo.InvariantCulture)).ToArray());
                Assert.Equal(1, palette.ItemsCount);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void ViewerCommandsWriteDecimalsWithAPointUnderACommaCulture()
        {
            var server = StartMarket(out string connection, out List<string> columns);
            // Saved here and restored in finally, because the test changes the thread culture.
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                using (var conn = new SqlConnection(connection))
                {
                    conn.Open();
                    // No colour type row here, unlike the metallic test; every curve value is the
                    // literal 0.05.
                    new SqlCommand("INSERT INTO Color (ColorId, ColorCode) VALUES (1, 'R4411')", conn).ExecuteNonQuery();
                    new SqlCommand(string.Format("INSERT INTO BMMeasurement (ColorId, DiffuseCoarseness, Glint25, Glint45, Glint75, {0}) VALUES (1, 3.1, 2.0, 4.5, 1.2, {1})",
                        string.Join(", ", columns), string.Join(", ", columns.Select(c => "0.05"))), conn).ExecuteNonQuery();
                }
                if (ColorData.Context == null) ColorData.Context = new DataContext();
                ColorData.Context.MasterConnectionString = connection;
                PaintObject.UsageResult standard = PaintObject.ObjectMap.ActiveMap.UsageResult;
                standard.MixLogicCode = "R4411";
                // German writes decimals with a comma, so the assertions below catch any number
                // the script formats with the thread culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");

                string script = new ColorData().ColorVariantDescriptorCommands(standard, new List<PaintObject.UsageResult>(), "B", "", "", "");

                Assert.Contains("cvdViewer.SetStandard(0.05,", script);
                // Glint25 was inserted as 2.0 and is expected as 2, the default text of that
                // double.
                Assert.Contains(", 3.1, 2, 4.5, 1.2, 'Effect', 'R4411'", script);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                server.Stop();
            }
        }
    }
}
