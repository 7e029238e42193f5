/*
 * Exercises the product profile framework through SampleFamilyFactory, family 9001 with primary
 * derived product 9101. The tests cover plugin discovery through the MEF agent, the DcppFactory
 * index read from a DigitalPassports.dll, and formula conversion both ways. They also cover
 * derived subsets and models, the binder-correction engine and base-paint suggestion. Temporary
 * folders, the DCPP factory and the agent are released in finally blocks, so cleanup runs even
 * when an assert fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Diagnostics;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.BasePaints;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using SELROTEC.Automatchic.DCPP;
using SELROTEC.DDC.Fractal;
using SELROTEC.DDC.Fractal.Data;
using Xunit;

namespace ProductFramework.Tests
{
    public class ProductFrameworkTests
    {
        /// <summary>
        /// Each call makes a fresh folder under the temp path named by a new GUID, so tests never
        /// share one; callers delete it recursively.
        /// </summary>
        private static string NewTempDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "pft-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Returns the sample factory typed as its base, so the tests use only
        /// ProductProfileFactory members.
        /// </summary>
        private static ProductProfileFactory Factory()
        {
            return new SampleFamilyFactory();
        }

        [Fact]
        public void MefAgentDiscoversProfileFactoriesInPluginDll()
        {
            var agent = ColorProductProfileAgentFactory.GetMEFEnabledAgent(Stage.NoCare);
            try
            {
                // Discovery scans the test assembly's own folder and file, which must contain a
                // factory for family 9001 named Sample family.
                var dir = Path.GetDirectoryName(typeof(SampleFamilyFactory).Assembly.Location);
                agent.DiscoverFactories(dir, "ProductFramework.Tests.dll");

                Assert.Equal("Sample family", agent.GetProductFamilyNames()[9001]);
                var factory = agent.GetProfileFactory(9001);
                Assert.Equal(9001, factory.ProductFamily.Number);
                Assert.Equal(9101, factory.PrimaryDerivedProduct.Number);
                // Assert.Same checks reference identity: the derived product must point at the
                // very family object the factory exposes.
                Assert.Same(factory.ProductFamily, factory.PrimaryDerivedProduct.Family);
            }
            finally
            {
                agent.UnLoadAll();
            }
        }

        [Fact]
        public void DcppFactoryIndexesFamiliesAndProductsOfDigitalPassports()
        {
            var dir = NewTempDir();
            // The test assembly is copied under the file name DcppFactory looks for, so Initialize
            // indexes the sample family and its derived product from it.
            File.Copy(typeof(SampleFamilyFactory).Assembly.Location, Path.Combine(dir, "DigitalPassports.dll"));
            var dcpp = new DcppFactory();
            try
            {
                dcpp.Initialize(dir);

                ProductFamily family;
                // Looking up derived product 9101 must yield its family object, number 9001.
                Assert.True(dcpp.TryGetFamilyProductByDerivedProductNumber(9101, out family));
                Assert.Equal(9001, family.Number);
                Assert.Equal(new Version(1, 2, 3, 4), dcpp.GetDcppVersion(9001));
            }
            finally
            {
                dcpp.Dispose();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DcppFactoryInitializeThrowsWithoutDigitalPassportsDll()
        {
            var dir = NewTempDir();
            try
            {
                // The folder is empty, so Initialize throws and its message names the missing
                // file.
                var ex = Assert.Throws<DcppInitializationException>(() => new DcppFactory().Initialize(dir));
                Assert.Contains("DigitalPassports.dll", ex.Message);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void FormulaConversionConvertsFamilyRecipeToDerivedAndBack()
        {
            var factory = Factory();
            var derived = factory.PrimaryDerivedProduct;
            // Single() also asserts that the derived product offers exactly one conversion
            // handler.
            var engine = derived.GetConversionHandlers().Single().CreateFormulaConversionEngine();
            var mix = new Mixture(new Toner(factory.ProductFamily, "W1", 0.5), new Toner(factory.ProductFamily, "R1", 0.5));
            var recipe = new Recipe("C1", new Layer(20f, mix, 9001, 9001), null, "test", new DateTime(2019, 1, 1), null, "P1", "");

            var converted = engine.Convert(recipe);

            // W1 0.5 / 2 -> W1D 0.25, R1 0.5 / 0.5 -> R1D 1.0, then normalised to a sum of 1.
            var toners = converted.Basecoat.Toners.ToDictionary(t => t.Name, t => t.Concentration);
            Assert.Equal(0.2, toners["W1D"], 6);
            Assert.Equal(0.8, toners["R1D"], 6);
            // The converted recipe gets a new creation stamp but carries the background value P1
            // over unchanged.
            Assert.Equal(new DateTime(2020, 1, 1), converted.Created);
            Assert.Equal("P1", converted.Background);

            // Inverting undoes the factors: W1D 0.2 × 2 = 0.4 and R1D 0.8 × 0.5 = 0.4, which
            // normalise back to 0.5 each.
            var inverted = engine.Invert(converted).Basecoat.Toners.ToDictionary(t => t.Name, t => t.Concentration);
            Assert.Equal(0.5, inverted["W1"], 6);
            Assert.Equal(0.5, inverted["R1"], 6);
        }

        [Fact]
        public void DerivedProductConvertsFamilySubsetAndDecodedModel()
        {
            var derived = Factory().PrimaryDerivedProduct;

            // The family's Solid subset comes back in derived names, in the order W1D, K1D, R1D,
            // with K1D as the default black.
            var subset = derived.GetSubset("Solid");
            Assert.Equal(new[] { "W1D", "K1D", "R1D" }, subset.GetIngredients().ToArray());
            Assert.Equal("K1D", subset.DefaultBlackIngredient);

            // The indexer's result is cast to KM. The asserts read the first value of W1D's K and
            // S data and the upper limit for K1D in the first limit set.
            var model = (KM)derived[1, true];
            Assert.Equal(0.2, model["W1D"].K.Values.First()[0], 6);
            Assert.Equal(4.0, model["W1D"].S.Values.First()[0], 6);
            Assert.Equal(0.3, model.LimitsRequired[0]["K1D"].Upper, 6);
            Assert.Equal("W1D", model.BaseIngredient);
        }

        /// <summary>
        /// Sample product plus a second black, K2D, and a factor of 1.0 mapping family toner K1 to
        /// K2D, so one family toner has two derived toners.
        /// </summary>
        private class SplitBlackProduct : SampleProduct
        {
            protected override void InitializeIngredients()
            {
                base.InitializeIngredients();
                AddIngredient("K2D", new IngredientInfo(IngredientType.Pigment, 1.8, ColorGroup.Black, Availability.Active, 15, false, 0, 2, 0, 0, 0, "Black 2"));
            }

            protected override void InitializeConversionFactors()
            {
                base.InitializeConversionFactors();
                AddConversionFactor("K1", "K2D", 1.0);
            }
        }

        /// <summary>
        /// Pairs a plain SampleFamily with the split-black product under the sample family's name
        /// and number.
        /// </summary>
        private class SplitBlackFactory : ProductProfileFactory
        {
            public SplitBlackFactory() : base(new SampleFamily(), new SplitBlackProduct())
            {
            }

            protected override string Name { get { return "Sample family"; } }

            protected override int Number { get { return 9001; } }
        }

        [Fact]
        public void DerivedModelCopiesTheLimitOfAFamilyTonerToEachOfItsTwoDerivedToners()
        {
            var model = (KM)new SplitBlackFactory().PrimaryDerivedProduct[1, true];

            // Both derived blacks must carry the same 0.3 upper limit, copied from the one family
            // toner.
            Assert.Equal(0.3, model.LimitsRequired[0]["K1D"].Upper, 6);
            Assert.Equal(0.3, model.LimitsRequired[0]["K2D"].Upper, 6);
        }

        [Fact]
        public void BinderCorrectionAddsAdditiveFractionAndSortsBySequence()
        {
            var derived = Factory().PrimaryDerivedProduct;
            var engine = derived.GetBinderCorrectionMixingCompositeEngine();
            // A single layer with an even W1D/R1D mix for product 9101, with A1D listed in stock.
            var input = new MixingBinderCorrectInput
            {
                Layers = new List<MixingInputLayer>
                {
                    new MixingInputLayer(new List<MixingToner> { new MixingToner("W1D", 0.5), new MixingToner("R1D", 0.5) }, 1, 9101)
                    { TonersInStock = new List<string> { "W1D", "R1D", "A1D" } }
                }
            };

            var layer = engine.Execute(input).Layers.Single();

            var toners = layer.SelectedToners.ToDictionary(t => t.Name, t => t.Concentration);
            // Same arithmetic as the two-layer case: A1D takes 0.1 and W1D keeps 0.5 × 0.9 = 0.45.
            Assert.Equal(0.1, toners["A1D"], 6);
            Assert.Equal(0.45, toners["W1D"], 6);
            // The expected order R1D, W1D, A1D differs from the input order W1D, R1D, so the
            // engine reorders rather than only appending A1D.
            Assert.Equal(new[] { "R1D", "W1D", "A1D" }, layer.SelectedToners.Select(t => t.Name).ToArray());
        }

        [Fact]
        public void BasePaintRuleSuggestsWhiteForLightAndClearForDarkMeasurement()
        {
            // Two rules, FullWhite on W1D and Clear on C1D, each with 0.5; the 0.3, product number
            // and name complete the details.
            var details = new BasePaintProductDetails(new IBasePaintRule[]
            {
                new BasePaintRule(BasePaintRuleType.FullWhite, "W1D", 0.5),
                new BasePaintRule(BasePaintRuleType.Clear, "C1D", 0.5)
            }, 0.3, 9101, "Sample product");
            // Builds a measurement at the single geometry 45as45 whose 31 values all equal r.
            Func<double, GeometriesBase<R>> measurement = r =>
            {
                var m = new Geometries<R>();
                m.Add(new Geometry("45as45"), new R(SELROTEC.DDC.Fractal.Range.Default, Enumerable.Repeat(r, 31).ToArray()));
                return m;
            };

            // A uniform 0.9 must pick the FullWhite rule and a uniform 0.05 the Clear rule.
            Assert.Equal(BasePaintRuleType.FullWhite, details.SuggestBasePaintRule(measurement(0.9)).Type);
            Assert.Equal(BasePaintRuleType.Clear, details.SuggestBasePaintRule(measurement(0.05)).Type);
        }
    }
}
