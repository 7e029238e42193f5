using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using SELROTEC.Automatchic.Calculation;
using SELROTEC.Automatchic.DCPP;
using SELROTEC.Automatchic.Domain;
using Xunit;

namespace Products.Tests
{
    /// <summary>Mixing rules of a DigitalPassports product through 002's engines, and 005's conversion contexts.</summary>
    public class MixingAndContextTests
    {
        [Fact]
        public void AutowaveMM20MixingRulesHideLpAddFromTheListAndAddItTo338NS()
        {
            var dcpp = DcppFactory.Instance();
            dcpp.Initialize(System.IO.Path.GetDirectoryName(typeof(DcppFactory).Assembly.Location));
            ZENBEZAProduct product;
            Assert.True(dcpp.TryGetDerivedProduct(54, out product));
            var selected = new List<MixingToner> { new MixingToner("338NS", 1.0) };

            var list = product.GetTonerListUpdateMixingCompositeEngine().Execute(new MixingTonerListInput
            {
                ProductNr = 54, LayerNumber = 1, SelectedToners = selected, TonersInStock = new List<string> { "338NS", "LP-ADD", "336RA" }
            }).TonerList;
            var layer = product.GetBinderCorrectionMixingCompositeEngine().Execute(new MixingBinderCorrectInput
            {
                Layers = new List<MixingInputLayer> { new MixingInputLayer(selected, 1, 54) { TonersInStock = new List<string> { "338NS", "LP-ADD" } } }
            }).Layers.Single();

            Assert.Equal(new[] { "336RA" }, list);
            Assert.Equal(new[] { "338NS", "LP-ADD" }, layer.SelectedToners.Select(t => t.Name));
            Assert.Equal(0.05 / 1.05, layer.SelectedToners[1].Concentration, 6);
        }

        [Fact]
        public void ConversionContextAppliesTheFamilyFormulaToTheDerivedProductAndInvertsIt()
        {
            IConversionContext context;
            Assert.True(ConversionContextHandler.TryGetContext(375, null, out context));
            var formula = new Formula();
            formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = "00", Concentration = 0.25 });
            formula.FormulaColorants.Add(new FormulaColorant(ColorantType.Unknown) { ColorantName = "266", Concentration = 0.75 });
            var imitation = new Imitation { ProductNumber = context.MotherProductNumber, Formulas = { formula } };

            Assert.True(context.Apply(imitation));
            Assert.Equal(375, imitation.ProductNumber);
            Assert.Equal(new[] { "S900", "S106" }, imitation.Formulas[0].FormulaColorants.Select(c => c.ColorantName));

            Assert.True(context.Invert(imitation));
            Assert.Equal(context.MotherProductNumber, imitation.ProductNumber);
            Assert.Equal(new[] { "00", "266" }, imitation.Formulas[0].FormulaColorants.Select(c => c.ColorantName));
            Assert.Equal(0.75, imitation.Formulas[0].FormulaColorants[1].Concentration, 6);
        }
    }
}
