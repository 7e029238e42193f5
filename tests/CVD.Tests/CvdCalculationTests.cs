/*
 * Tests the CVD difference calculations on flat spectra. Each measurement has the same reflectance
 * at all 31 samples in all six geometries. That leaves lightness, coarseness and glint as the only
 * differences between reference and variant.
 */
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.CVD.Common;
using SELROTEC.TCC.CVD.Facade;
using Xunit;

namespace CVD.Tests
{
    public class CvdCalculationTests
    {
        /// <summary>
        /// The coarseness goes into the first numeric argument, and the one glint value fills the
        /// other three.
        /// </summary>
        internal static CVDFacadeMeasurement Flat(double reflectance, double glint = 0, double coarseness = 0)
        {
            var curve = Enumerable.Repeat(reflectance, 31).ToArray();
            return new CVDFacadeMeasurement(
                new CustomBykMacReflectionMeasurement(curve, curve, curve, curve, curve, curve),
                coarseness, glint, glint, glint);
        }

        // Integrated engine: with equal glints, a diffuse coarseness 3 higher than the reference makes the face texture coarse.
        [Fact]
        public void IntegratedFaceTextureFollowsDiffuseCoarseness()
        {
            // Both measurements have reflectance 20 and glint 1, so coarseness is their only
            // difference.
            var calculation = new SELROTEC.TCC.CVD.Logic.Integrated(new CVDMeasurementDecorated(Flat(20, glint: 1, coarseness: 2)));

            calculation.AddToCalculation(new CVDMeasurementDecorated(Flat(20, glint: 1, coarseness: 5)));

            Assert.Equal(Texture.Coarse, calculation.GetResultSet().Single().FaceTextureDifference);
        }

        [Fact]
        public void LighterGreyVariantIsDescribedLighter()
        {
            var calculation = new CVDCalculation(Flat(20));
            var result = calculation.CalculateDifference(new List<CVDFacadeMeasurement> { Flat(40) }).Single();

            // LightnessLevel is tested with a bitwise AND, so other flags may be set alongside
            // HigherLightness. On failure, the message shows the full level.
            Assert.True((result.FaceColorDifference.LightnessLevel & Lightness.HigherLightness) != 0, result.FaceColorDifference.LightnessLevel.ToString());
            Assert.Equal(ColorGroupEnum.Neutral, calculation.FaceColorGroup);
        }
    }
}
