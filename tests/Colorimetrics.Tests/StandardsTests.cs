/*
 * Checks three parts of the Standards layer on their own. The first test builds an observation
 * setup from the built-in illuminant and observer tables. The second stores dimension items as
 * serialized text and reads them back by their recorded type. The third checks the parent link of
 * a covariance added to a characteristic value. Each test builds its own objects and shares no
 * state, so the tests can run in any order.
 */
using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.Standards.Construction;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>Colour descriptors of the Standards layer, used directly and as stored dimension values.</summary>
    public class StandardsTests
    {
        [Fact]
        public void ObservationSetup_InterpolatesBuiltInWeightsAt1nm()
        {
            // D65/10° over 400-700 nm in 1 nm steps; the built-in tables cover 360-780 nm at 1 nm.
            var setup = new ObservationSetup(Illuminants.D65, Observers.CIE10degree, new TRange(400, 1, 301));

            // The interpolated weights keep the white's Y at 100 and X near D65/10°'s 94.8.
            Assert.Equal(100.0, setup.Whitepoint[1], 6);
            // Whitepoint holds X at index 0 and Y at index 1; Y is matched to six places, while X
            // only has to fall in a band around the expected value.
            Assert.InRange(setup.Whitepoint[0], 94.5, 95.1);
        }

        [Fact]
        public void Dimension_ReadsStoredColourDescriptorsAndLeavesOtherTypesAsText()
        {
            // Three value types: a single TLCh, an array of TLab, and a Uri as a type outside the
            // colour descriptors.
            var lch = new DimensionItem("EffectBinderOptimizerEffects", true, false, new TLCh(50, 20, 90));
            var labs = new DimensionItem("QCStandardLabs", true, false, new[] { new TLab(40, 1, 2) });
            var other = new DimensionItem("Other", true, false, new System.Uri("http://localhost/"));

            // Each round trip builds a new item from the first item's serialized text and recorded
            // ValueType. The colour descriptors come back as their own types, indexable by
            // component, while the Uri comes back only as a string.
            Assert.Equal(90, ((TLCh)new DimensionItem(lch.Name, true, false, lch.GetSerializedValue(), lch.ValueType).Value)[2]);
            Assert.Equal(40, ((TLab[])new DimensionItem(labs.Name, true, false, labs.GetSerializedValue(), labs.ValueType).Value)[0][0]);
            Assert.IsType<string>(new DimensionItem(other.Name, true, false, other.GetSerializedValue(), other.ValueType).Value);
        }

        [Fact]
        public void CoVarianceOfACharacteristicValue_Parent_IsThatValue()
        {
            // Builds the shortest chain that reaches a characteristic value: a product, a KM model
            // with one geometry, a colorant bound to that geometry, and its K characteristic with
            // two values from 400 nm in 10 nm steps.
            var product = new Product("VirtualProduct", 1, "SP", DateTime.Now);
            var km = product.PhysicalModels.Add(ProductPhysicalModel.Types.KM, "-");
            var geo = km.Geometries.Add(0, 8, 0, 1);
            var colorant = km.Colorants.Add(product.Colorants.Add("R", ProductColorant.Types.Diffuse8, 1, "0")).Geometries.Add(geo);
            var values = colorant.Characteristics.Add(ProductCharacteristic.Types.K).Values;
            values.Add(new TRange(400, 10, 2), new[] { 0.5, 0.6 });
            var value = values[0];

            var coVariance = value.CoVariances.Add("R", "K", 0.01);

            // Same compares references, so the covariance must point back at the very value object
            // it was added through.
            Assert.Same(value, coVariance.Parent);
        }
    }
}
