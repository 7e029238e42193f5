/*
 * Derived products are fetched by number from DcppFactory, and each test then runs a product's
 * mixing composite engines on a hand-built input and checks the toner lists, layers and
 * concentrations that come back. Other tests take conversion contexts from
 * ConversionContextHandler, apply them to a formula and invert them, or feed a product's profile
 * list to MultiProfileEngineDefault. Every product lookup is asserted first, so a missing product
 * fails at its lookup rather than as a null reference later.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.DCPP;
using SELROTEC.Automatchic.Domain;
using Xunit;

namespace Products.Tests
{
    /// <summary>Mixing rules of a DigitalPassports product through JALRILIX.Common.Engines' engines, and SELROTEC.Automatchic.Calculation's conversion contexts.</summary>
    public class MixingAndContextTests
    {
        /// <summary>
        /// Each call gets the factory from Instance and initializes it with the directory that
        /// holds DcppFactory's own assembly, so every test sets it up the same way before asking
        /// for a product.
        /// </summary>
        private static DcppFactory Dcpp()
        {
            var dcpp = DcppFactory.Instance();
            dcpp.Initialize(System.IO.Path.GetDirectoryName(typeof(DcppFactory).Assembly.Location));
            return dcpp;
        }

        [Fact]
        public void AutowaveMM20MixingRulesHideLpAddFromTheListAndAddItTo338NS()
        {
            ZENBEZAProduct product;
            Assert.True(Dcpp().TryGetDerivedProduct(54, out product));
            var selected = new List<MixingToner> { new MixingToner("338NS", 1.0) };

            // The engine gets 338NS as the selected toner and three stocked toners, so the
            // returned list shows what the engine removes.
            var list = product.GetTonerListUpdateMixingCompositeEngine().Execute(new MixingTonerListInput
            {
                ProductNr = 54, LayerNumber = 1, SelectedToners = selected, TonersInStock = new List<string> { "338NS", "LP-ADD", "336RA" }
            }).TonerList;
            // The binder correction engine gets one layer 1 of product 54 with only 338NS
            // selected, and LP-ADD is in that layer's stock.
            var layer = product.GetBinderCorrectionMixingCompositeEngine().Execute(new MixingBinderCorrectInput
            {
                Layers = new List<MixingInputLayer> { new MixingInputLayer(selected, 1, 54) { TonersInStock = new List<string> { "338NS", "LP-ADD" } } }
            }).Layers.Single();

            // 338NS is already selected and LP-ADD is hidden, so 336RA is the only stocked toner
            // left in the list.
            Assert.Equal(new[] { "336RA" }, list);
            Assert.Equal(new[] { "338NS", "LP-ADD" }, layer.SelectedToners.Select(t => t.Name));
            // 0.05 / 1.05 is about 0.047619, the share that 0.05 has next to 338NS's 1.0 once the
            // pair is scaled to sum to 1. The comparison is made to 6 decimal places.
            Assert.Equal(0.05 / 1.05, layer.SelectedToners[1].Concentration, 6);
        }

        [Fact]
        public void TonerListUpdateWithoutCustomEngineDropsDuplicatesAndSelectedToners()
        {
            ZENBEZAProduct watRbase;
            Assert.True(Dcpp().TryGetDerivedProduct(375, out watRbase));

            var list = watRbase.GetTonerListUpdateMixingCompositeEngine().Execute(new MixingTonerListInput
            {
                ProductNr = 375, LayerNumber = 1, SelectedToners = new List<MixingToner> { new MixingToner("S106", 1.0) },
                TonersInStock = new List<string> { "S900", "s900", "S106", "S101" }
            }).TonerList;

            // Stock is S900, s900, S106 and S101. s900 is dropped as a case-insensitive repeat of
            // the earlier S900, and S106 is dropped because it is selected, which leaves S900 and
            // S101 in stock order.
            Assert.Equal(new[] { "S900", "S101" }, list);
        }

        [Fact]
        public void AutowaveMM20LayerTwoWith3360GetsFixed600And700()
        {
            ZENBEZAProduct product;
            Assert.True(Dcpp().TryGetDerivedProduct(54, out product));
            var stock = new List<string> { "338NS", "3360", "600", "700" };

            var layers = product.GetBinderCorrectionMixingCompositeEngine().Execute(new MixingBinderCorrectInput
            {
                Layers = new List<MixingInputLayer>
                {
                    new MixingInputLayer(new List<MixingToner> { new MixingToner("338NS", 1.0) }, 1, 54) { TonersInStock = stock },
                    new MixingInputLayer(new List<MixingToner> { new MixingToner("3360", 1.0) }, 2, 54) { TonersInStock = stock }
                }
            }).Layers;

            // ToDictionary throws on a repeated name, so this line also requires each toner to
            // appear only once in layer 2.
            var layer2 = layers.Single(l => l.LayerNumber == 2).SelectedToners.ToDictionary(t => t.Name, t => t.Concentration);
            // 3360 starts at 1.0 and comes back at 0.91, with 600 at 0.05 and 700 at 0.04. The
            // three sum to 1.00.
            Assert.Equal(0.91, layer2["3360"], 6);
            Assert.Equal(0.05, layer2["600"], 6);
            Assert.Equal(0.04, layer2["700"], 6);
        }

        [Fact]
        public void MultiProfileEngineListsTheProfilesOfAMultiProfileProduct()
        {
            var profiles = ConversionContextHandler.GetProfileSpecifications(99).ToList();
            var engine = new MultiProfileEngineDefault(profiles);

            Assert.True(profiles.Count > 1);
            // For product 99 the engine returns exactly the list it was built with, in the same
            // order.
            Assert.Equal(profiles, engine.Execute(new MixingMultiProfileInput { ProductNr = 99 }).MultiProfileNames);
            // A null input is rejected with the engine's own argument exception, not a
            // NullReferenceException.
            Assert.Throws<DcppMixingArgumentException>(() => engine.Execute(null));
        }

        [Fact]
        public void ConversionContextAppliesTheFamilyFormulaToTheDerivedProductAndInvertsIt()
        {
            IConversionContext context;
            // A null profile name is passed, and the call must still find a context for product
            // 375.
            Assert.True(ConversionContextHandler.TryGetContext(375, null, out context));
            var formula = new Formula();
            formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = "00", Concentration = 0.25 });
            formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = "266", Concentration = 0.75 });
            // The imitation starts on the context's mother product, which is the number Apply
            // converts from.
            var imitation = new Imitation { ProductNumber = context.MotherProductNumber, Formulas = { formula } };

            Assert.True(context.Apply(imitation));
            Assert.Equal(375, imitation.ProductNumber);
            // Names are mapped one to one and keep their positions: 00 becomes S900 and 266
            // becomes S106.
            Assert.Equal(new[] { "S900", "S106" }, imitation.Formulas[0].FormulaColorants.Select(c => c.ColorantName));

            // Invert undoes Apply on the same object, restoring the mother product number, the
            // original names and 266's concentration of 0.75.
            Assert.True(context.Invert(imitation));
            Assert.Equal(context.MotherProductNumber, imitation.ProductNumber);
            Assert.Equal(new[] { "00", "266" }, imitation.Formulas[0].FormulaColorants.Select(c => c.ColorantName));
            Assert.Equal(0.75, imitation.Formulas[0].FormulaColorants[1].Concentration, 6);
        }

        [Fact]
        public void SydetraPlusRVTonerListWithoutSelectedTonersReturnsTheStock()
        {
            ZENBEZAProduct product;
            Assert.True(Dcpp().TryGetDerivedProduct(66, out product));

            var list = product.GetTonerListUpdateMixingCompositeEngine().Execute(new MixingTonerListInput
            {
                ProductNr = 66, LayerNumber = 1, SelectedToners = null, TonersInStock = new List<string> { "Q10RV", "Q35RV" }
            }).TonerList;

            // With SelectedToners null, nothing is removed and the stock comes back unchanged and
            // in order.
            Assert.Equal(new[] { "Q10RV", "Q35RV" }, list);
        }

        [Fact]
        public void Zalneno732InversionRefusesASecondConverterAtAWrongAmount()
        {
            // GK46-2104 alone at 0.3 fits neither the gloss level 50 split (0.2275) nor the custom sums (0.65 / 0.98).
            foreach (var profile in new[] { "Gloss level 50", "Custom" })
            {
                IConversionContext context;
                // Each profile gets its own context and a freshly built formula, so one profile's
                // attempt cannot change the other's input.
                Assert.True(ConversionContextHandler.TryGetContext(326, profile, out context));
                var formula = new Formula();
                formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = "GK46-2104", Concentration = 0.3 });
                formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = "GJ50-1103", Concentration = 0.7 });
                var imitation = new Imitation { ProductNumber = 326, Formulas = { formula } };

                // Invert is called without an earlier Apply, on a formula already numbered 326,
                // and it must throw rather than return false.
                Assert.Throws<ConversionNotPossibleException>(() => context.Invert(imitation));
            }
        }
    }
}
