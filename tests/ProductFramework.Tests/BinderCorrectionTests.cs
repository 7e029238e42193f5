/*
 * Runs the binder-correction engine of the sample derived product 9101 on two identical layers,
 * each an even W1D/R1D mix with A1D listed in stock, and checks only layer 2's toners.
 */
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using Xunit;

namespace ProductFramework.Tests
{
    public class BinderCorrectionTests
    {
        // With no custom engine the default rules cover both layers, so layer 2 gets the additive fraction as layer 1 does.
        [Fact]
        public void BinderCorrectionCorrectsLayer2UnderBothLayers()
        {
            var engine = new SampleFamilyFactory().PrimaryDerivedProduct.GetBinderCorrectionMixingCompositeEngine();
            var input = new MixingBinderCorrectInput { Layers = new List<MixingInputLayer>() };
            foreach (var number in new[] { 1, 2 })
            {
                input.Layers.Add(new MixingInputLayer(new List<MixingToner> { new MixingToner("W1D", 0.5), new MixingToner("R1D", 0.5) }, number, 9101)
                { TonersInStock = new List<string> { "W1D", "R1D", "A1D" } });
            }

            var layer2 = engine.Execute(input).Layers.Single(l => l.LayerNumber == 2);

            var toners = layer2.SelectedToners.ToDictionary(t => t.Name, t => t.Concentration);
            // The expected 0.45 equals 0.5 × (1 − 0.1), the share left for W1D once A1D takes 0.1
            // of a total of 1.
            Assert.Equal(0.1, toners["A1D"], 6);
            Assert.Equal(0.45, toners["W1D"], 6);
        }
    }
}
