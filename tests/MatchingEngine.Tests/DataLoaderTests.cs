/*
 * Starts a database server from the schema and a test data script, points the DataLoader singleton
 * at it, and checks the loader's product, bank-search, own-bank, profile and car-make queries
 * against known rows. In AutomatchicDatabase both scripts load before Start, and Initialize
 * follows Start because the connection string needs the chosen port. All tests in the
 * automatchic-db collection share this database and the singleton, so the own colour saved by one
 * test stays for later ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.DataAccess;
using SELROTEC.Automatchic.DataAccess.EngineLoaders;
using SELROTEC.Automatchic.Domain;
using SqlServerStandIn;
using Xunit;

namespace MatchingEngine.Tests
{
    /// <summary>Starts the SQL Server stand-in with db/Automatchic.sql and the test bank beside this file.</summary>
    public class AutomatchicDatabase : IDisposable
    {
        private readonly TdsServer _server;
        private readonly string _dataDir;

        public AutomatchicDatabase()
        {
            // The root is one folder above the test assembly's folder, and db/ and tests/ are
            // resolved from it.
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AutomatchicDatabase).Assembly.Location), ".."));
            // Each run gets its own data folder under the temp path, removed again in Dispose.
            _dataDir = Path.Combine(Path.GetTempPath(), "automatchic-standin-" + Guid.NewGuid().ToString("N"));
            Session.DataDir = _dataDir;
            Program.LoadScript(Path.Combine(root, "db", "Automatchic.sql"));
            Program.LoadScript(Path.Combine(root, "tests", "MatchingEngine.Tests", "AutomatchicData.sql"));
            // Port 0 lets the system pick a free port, which _server.Port reports for the
            // connection string.
            _server = Program.Start(IPAddress.Loopback, 0);
            DataLoader.Instance.Initialize("Data Source=127.0.0.1," + _server.Port + ";Initial Catalog=Automatchic;User ID=sa;Password=stand-in;Connect Timeout=10");
        }

        public void Dispose()
        {
            _server.Stop();
            // An IOException during delete is ignored and leaves the folder behind.
            try { Directory.Delete(_dataDir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Classes carrying this collection name share one AutomatchicDatabase instance and don't run
    /// in parallel with each other.
    /// </summary>
    [CollectionDefinition("automatchic-db")]
    public class AutomatchicDatabaseCollection : ICollectionFixture<AutomatchicDatabase> { }

    /// <summary>The data loader's jobs against the stand-in database.</summary>
    [Collection("automatchic-db")]
    public class DataLoaderTests
    {
        private static DataLoader.BankSearchInput Input(double l, double a, double b, params int[] colorants)
        {
            var reflection = new Reflection { Geometry = Geometries.Get(Geometry.G6Diffuse8), Lab = new Lab(l, a, b) };
            // The target is a single diffuse/8 reflection with the given Lab. Thresholds of 2 on
            // each axis make a box of ±2 around it, product 1 serves as both product and mother,
            // and any colorants given become the colorant filter.
            IDictionary thresholds = new ListDictionary { { Geometry.G6Diffuse8, new Lab(2, 2, 2) } };
            return new DataLoader.BankSearchInput
            {
                ProductNr = 1, ProductNrMother = 1, LabThresholds = thresholds, ColorantFilter = new List<int>(colorants),
                FenbelixCodeFilter = new List<string>(), ColorCodeFilter = new List<string>(),
                TargetMeasurement = new Measurement { Reflections = new List<Reflection> { reflection } }
            };
        }

        [Fact]
        public void GetProductLoadsColorantsKsParametersAndSubset()
        {
            var product = DataLoader.Instance.GetProduct(1);

            // Product 1 has four colorants; R's K holds 31 values, from 3.0 first to 0.05 last.
            Assert.Equal(4, product.GetColorantList().Count);
            var red = product.GetColorantByName("R");
            Assert.Equal(31, red.KSValues[0].K.Length);
            Assert.Equal(3.0, red.KSValues[0].K[0]);
            Assert.Equal(0.05, red.KSValues[0].K[30]);
            Assert.Equal("Y", red.ReturnComplementaryWithName("Y").ColorantName);
            Assert.Equal("W", red.CombinedColorants[0].Toner.ColorantName);
            Assert.Equal(5.0, product.ProductParameter["1_2_TO_CORRECTOR_COLORDIFFERENCE"]);
            Assert.Equal(0.6, product.Saunderson.K2);
            // A Solid subset of W, K and R counts three colorants, with W as the white one.
            var subset = DataLoader.Instance.GetSubset(product, new[] { "W", "K", "R" }, PhysicalModelType.Solid);
            Assert.Equal("W", subset.WhiteColorant.ColorantName);
            Assert.Equal(3, subset.ColorantsTotalCount);
        }

        [Fact]
        public void SolidBankSearchFindsTheImitationInsideTheLabBoxAndLoadsIt()
        {
            var hits = DataLoader.Instance.BanksearchSolid(Input(71, 29, 10));

            Assert.Single(hits);
            Assert.Equal(1, hits[0].ImitationID);
            // Searching at Lab 71, 29, 10 hits only imitation 1, with a colour difference of √2 to
            // six decimals (1.414214).
            Assert.Equal(Math.Sqrt(2), hits[0].ColorDifference, 6);
            // Passes false here, where the own-colour load below passes true.
            var imitation = DataLoader.Instance.GetImitation(1, false, PhysicalModelType.Solid, 1, true);
            Assert.Equal("FR001", imitation.FenbelixCodeOriginal);
            Assert.Equal(0.1, imitation.Formulas[0].FormulaColorants[1].Concentration, 6);
            Assert.Equal("Ford", imitation.FenbelixCodes["FR001"]);
            Assert.Equal(31, imitation.Panel.Measurement[Geometry.G6Diffuse8].ReflectionValues.Count);
        }

        [Fact]
        public void BankSearchLeavesOutImitationsOutsideTheColorantFilterOrTheLabBox()
        {
            // A colorant filter of 1, 2 and 4 leaves imitation 1 out, and moving L from 71 to 75
            // puts the target outside the box.
            Assert.Empty(DataLoader.Instance.BanksearchSolid(Input(71, 29, 10, 1, 2, 4)));
            Assert.Empty(DataLoader.Instance.BanksearchSolid(Input(75, 29, 10)));
        }

        [Fact]
        public void SavedOwnColorIsFoundInTheOwnBankAndLoadsBack()
        {
            var measurement = new Measurement { Reflections = new List<Reflection>(), InstrumentType = InstrumentType.Diffuse8 };
            var reflection = new Reflection { Geometry = Geometries.Get(Geometry.G6Diffuse8), Lab = new Lab(40, 5, -30) };
            for (int w = 400; w <= 700; w += 10)
            {
                // The curve is 0.4 below 500 and 0.05 from 500 on, with Lab 40, 5, -30 set
                // directly (negative b).
                reflection.ReflectionValues.Add(new ReflectionValue(w, w < 500 ? 0.4 : 0.05));
            }

            measurement.Reflections.Add(reflection);
            var own = new Imitation { ProductNumber = 1, IsSolidFormula = true, OwnColorID = "OWN-1", Panel = new Panel { Measurement = measurement } };
            own.Formulas.Add(InMemoryLoader.Formula(0.5, 0.2, 0, 0.3));

            DataLoader.Instance.SaveToOwnbank(own);
            // Searching the own bank at the saved Lab returns this colour as the single hit,
            // marked as an own colour.
            var hits = DataLoader.Instance.BanksearchOwnBankSolid(Input(40, 5, -30));

            Assert.Single(hits);
            Assert.True(hits[0].IsOwnColor);
            var loaded = DataLoader.Instance.GetImitation(hits[0].ImitationID, true, PhysicalModelType.Solid, 1, true);
            Assert.Equal("OWN-1", loaded.OwnColorID);
            // The loaded formula lists colorants 1, 2 and 4, with 0.3 as the last share.
            Assert.Equal(new[] { 1, 2, 4 }, loaded.Formulas[0].FormulaColorants.ConvertAll(c => c.ColorantNumber));
            Assert.Equal(0.3, loaded.Formulas[0].FormulaColorants[2].Concentration, 6);
            // Index 30 is the 700 value of the 31-point curve, saved as 0.05.
            Assert.Equal(0.05, loaded.Panel.Measurement.Reflections[0].ReflectionValues[30].Reflection, 6);
        }

        [Fact]
        public void GenerateLoaderWithAnUnknownProfileOpensAndTakesAProfileChosenLater()
        {
            // An unknown profile name doesn't throw here. After an empty profile is set, the
            // loader's mother product matches the context registered for 375 with the empty
            // profile.
            var loader = new GenerateLoader(375, "no such profile", new string[0]);

            loader.SetMultiProfileSpecification(string.Empty);

            IConversionContext context;
            Assert.True(ConversionContextHandler.TryGetContext(375, string.Empty, out context));
            Assert.Equal(context.MotherProductNumber, loader.MotherProductNumber);
        }

        [Fact]
        public void CarmakeQueriesReturnExtrasCarmakesCodesAndColorCodes()
        {
            // The extras passed in come first, followed by the car makes from the data (here
            // Ford).
            Assert.Equal(new[] { "OEM", "Caravane", "Ford" }, DataLoader.Instance.GetCarmakes(1, new List<string> { "OEM", "Caravane" }));
            Assert.Equal(new[] { "FR001" }, DataLoader.Instance.GetFenbelixCodes("Ford", 1));
            // Colour codes come back keyed by code, with F-77 mapping to FR001.
            Assert.Equal(new[] { "FR001" }, DataLoader.Instance.GetColorCodes("Ford", 1)["F-77"]);
        }
    }
}
