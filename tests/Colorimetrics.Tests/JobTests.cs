/*
 * Runs instrument and colour-difference jobs on measurements built by BykMac, which copies one
 * 31-point curve onto every BykMac geometry. The BnP test fits parameters between six varied
 * source samples and linearly rescaled targets, then checks that the correction reproduces one
 * target. The other test checks ΔE*ab and the OCC pass/fail status on flat greys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRAMENEX.LANTALIA.ColorimetricsFacade;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation;
using Xunit;

namespace Colorimetrics.Tests
{
    /// <summary>Instrument and colour-difference jobs through the factory.</summary>
    public class JobTests
    {
        static readonly IFacadeFactory Factory = new TCCFacadeFactory(false);

        static double[] Curve(Func<int, double> f) { return Enumerable.Range(0, 31).Select(f).ToArray(); }

        static BykMacReflectionMeasurement BykMac(double[] curve)
        {
            return DataDefinitionFactory.CreateBykMacMeasurement(Geometry.BykMacGeometries.ToDictionary(g => g, g => curve));
        }

        [Fact]
        public void Instrument_BnP_MapsOneInstrumentOntoTheOther()
        {
            // Six differently shaped samples; the second instrument reads 0.02 + 0.9 R.
            var source = Enumerable.Range(1, 6).Select(k => (ReflectionMeasurement)BykMac(Curve(i => 0.4 + 0.25 * Math.Sin(0.13 * k * i + k)))).ToArray();
            // Targets are taken from each source's first geometry only, and BykMac copies that
            // curve everywhere. So target[3][2] equals 0.02 + 0.9 × source[3][0] at each point.
            var target = source.Select(m => (ReflectionMeasurement)BykMac(m[0].ToArray().Select(r => 0.02 + 0.9 * r).ToArray())).ToArray();
            var instrument = Factory.CreateInstrumentFacade();

            var bnp = instrument.CalculateBnPParameters(source, target);
            var corrected = instrument.ApplyBnPCorrection(source[3], bnp);

            // Point 12 of geometry 2 of the corrected fourth sample must match the target to six
            // decimals.
            Assert.Equal(target[3][2].ToArray()[12], corrected[2].ToArray()[12], 6);
        }

        [Fact]
        public void ColorDifference_FromCurves_DeltaEAndOccStatus()
        {
            var differences = Factory.CreateColorDifferenceFacade();
            var grey = BykMac(Curve(i => 0.5));
            var darker = BykMac(Curve(i => 0.25));
            // Flat greys differ only in L*: 116 (0.5^(1/3) - 0.25^(1/3)) = 18.99.
            Assert.Equal(18.99, differences.CalculateDeltaEab(grey[0], darker[0], CIEIlluminant.D65, CIEObserver.CIE10Degree), 2);

            // All texture values are zero, so only the curves differ between the samples.
            var texture = new BykMacTextureValues(0, 0, 0, 0, 0);
            // Identical greys give Ok, while the grey against the darker one (ΔE*ab of about 19)
            // gives Nok.
            Assert.Equal(OCCStatus.Ok, differences.OCCcalculation(new BykMacMeasurement(grey, texture), new BykMacMeasurement(BykMac(Curve(i => 0.5)), texture), OCCMethod.Solid));
            Assert.Equal(OCCStatus.Nok, differences.OCCcalculation(new BykMacMeasurement(grey, texture), new BykMacMeasurement(darker, texture), OCCMethod.Solid));
        }
    }
}
