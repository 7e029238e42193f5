using System;
using System.Collections.Generic;
using SELROTEC.TCC.CVD.Common;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using Math = System.Math;

namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// A calculation that compares a variant to a standard for the purpose of determining the dominant and recessive contributor, as well as describing
    /// the color and texture difference between the standard and variant
    /// </summary>
    public class Dominance : DescriptorCalculation
    {
        /// <summary>
        /// The face reference is the averaged Lab over the 25 to 40 degree span, while the flop
        /// reference is the single 110 degree reading.
        /// </summary>
        private readonly TLCh standardFaceLch;
        private readonly TLCh standardFlopLch;

        //internalized representation of the Calculation Results
        private readonly List<CalculationResult> calculationResults = new List<CalculationResult>();

        /// <summary>
        /// Dominance calculation constructor.
        /// </summary>
        /// <param name="standardMeasurement">Required. The standard to compare variants to in this calculation.</param>
        public Dominance(CVDMeasurementDecorated standardMeasurement) 
            : base(standardMeasurement)
        {
            //initialize the XYZ of the BM110 for the corresponding standard
            var standardFlopLab = standardMeasurement.GetXYZ(Common.Utility.BM110);

            //initialize the Lab of the 25 region for the corresponding standard
            var standardFaceLab = CalculateInterpolationLab(standardMeasurement, 25, 40);

            //calculate the LCh of the 25 region for the standard
            standardFaceLch = standardFaceLab.LCh();

            standardFlopLch = standardMeasurement.GetLCh(Common.Utility.BM110);

            // The face Lab is converted back to XYZ so both color groups are looked up from XYZ;
            // the flop lookup uses the 110 degree XYZ directly.
            FaceColorGroup = ColorGroupFinder.FindColorGroup(standardFaceLab.XYZ(Common.Utility.OS));

            FlopColorGroup = ColorGroupFinder.FindColorGroup(standardFlopLab);

            calculationResults.Clear();
        }

        public override Version AlgorithmVersion
        {
            get { return new Version(14, 2); }
        }

        /// <summary>
        /// Adds a variant to this calculation and compares it to the standard.
        /// </summary>
        /// <param name="variantMeasurement">The variant <see cref="CVDMeasurementDecorated"/> to be added to this calculation.</param>
        public override void AddToCalculation(CVDMeasurementDecorated variantMeasurement)
        {
            // Null is rejected before any threshold or interpolation work so no partial result is
            // ever added.
            if (variantMeasurement == null)
                throw new ArgumentNullException("variantMeasurement");

            //determine the thresholds
            var thresholds = new DominanceThreshold(FaceColorGroup, FlopColorGroup, standardMeasurement.IsSolid());
            // Thresholds are rebuilt per variant from the standard's color groups and solidity, so
            // every variant of one standard gets the same thresholds.
            var faceThreshold = thresholds.FaceThreshold;
            var flopThreshold = thresholds.FlopThreshold;

            //calculate the LCh for the variant
            var variantLc25 = CalculateInterpolationLab(variantMeasurement, 25, 40);
            var variantFaceLch25 = variantLc25.LCh();

            //calculate the deltaFace and assign the result set
            var deltaFace = CalculateColorDifferences(standardFaceLch, variantFaceLch25, FaceColorGroup, faceThreshold);
            var variantFlopLch = variantMeasurement.GetLCh(Common.Utility.BM110);
            var deltaFlop = CalculateColorDifferences(standardFlopLch, variantFlopLch, FlopColorGroup, flopThreshold);

            //calculate the texture difference
            var textureFace = Texture.NoDifference;
            var textureFlop = Texture.NoDifference;
            // Solid measurements keep NoDifference texture and no significant angle; texture is
            // only judged when both standard and variant are effect finishes.
            var significantAngle = SignificantAngle.None;
            //check for whether the measurements are solid or not
            if (!standardMeasurement.IsSolid() && !variantMeasurement.IsSolid())
            {
                //calculate texture deltas
                var deltaTextureFace = CalculateDeltaTextureFace(standardMeasurement, variantMeasurement);
                var deltaTextureFlop = CalculateDeltaTextureFlop(standardMeasurement, variantMeasurement);

                //assign the texture face
                textureFace = AssignTextureDifference(faceThreshold.TThreshold, deltaTextureFace);
                textureFlop = AssignTextureDifference(flopThreshold.TThreshold, deltaTextureFlop);

                var deltaColorFace25 = new ColorDelta(standardFaceLch, variantFaceLch25);
                var deltaColorFlop = new ColorDelta(standardFlopLch, variantFlopLch);

                // When color and texture are all inside their thresholds at both face and flop,
                // the angle search is skipped and None is reported.
                if(deltaColorFace25.DeltaEcmc < faceThreshold.DeltaEThreshold && deltaColorFlop.DeltaEcmc < flopThreshold.DeltaEThreshold
                    && Math.Abs(deltaTextureFace) < faceThreshold.TThreshold && Math.Abs(deltaTextureFlop) < flopThreshold.TThreshold)
                {
                    significantAngle = SignificantAngle.None;
                }
                else
                    //calculate the significant angle difference
                    significantAngle = CalculateSignificantDifferent(standardMeasurement, variantMeasurement);
            }
            
            // Results are kept in the order variants were added; GetResultSet relies on that order
            // to match its index to the list.
            calculationResults.Add(new CalculationResult(deltaFace, deltaFlop, textureFace, textureFlop, significantAngle));
        }

        /// <summary>
        /// Clear the variant results but keep the standard information loaded
        /// </summary>
        public override void ClearVariants()
        {
            calculationResults.Clear();
        }

        /// <summary>
        /// Get the result set for this calculation.
        /// </summary>
        /// <returns></returns>
        public override List<CalculationResult> GetResultSet()
        {
            // With several variants, the second descriptor is only kept where it tells apart
            // variants sharing the same first descriptor and texture.
            if (calculationResults.Count > 1)
            {
                // A copy is iterated so the FindAll queries see a stable list while entries of
                // calculationResults are changed by index.
                var tList = new List<CalculationResult>(calculationResults);
                
                int i = 0;
                foreach(CalculationResult result in tList)
                {
                    // Matching is on the string form of the first descriptor, so descriptors of
                    // different types with the same text count as equal.
                    var colorResult = tList.FindAll(obj => obj.FaceColorDifference.FirstDescriptor.ToString().Equals(result.FaceColorDifference.FirstDescriptor.ToString()));

                    colorResult = colorResult.FindAll(obj => obj.FaceTextureDifference == result.FaceTextureDifference);

                    // colorResult always holds at least the current result itself, so index 0
                    // exists; an Indistinguishable group also gets the default second descriptor.
                    if (colorResult.Count == 1 ||
                        colorResult[0].FaceColorDifference.FirstDescriptor.ToString() == Lightness.Indistinguishable.ToString())
                        calculationResults[i].FaceColorDifference.SetDefaultSecondDescriptor();

                    var flopColorResult = tList.FindAll(obj => obj.FlopColorDifference.FirstDescriptor.ToString().Equals(result.FlopColorDifference.FirstDescriptor.ToString()));

                    flopColorResult = flopColorResult.FindAll(obj => obj.FlopTextureDifference == result.FlopTextureDifference);

                    if (flopColorResult.Count == 1 ||
                        flopColorResult[0].FlopColorDifference.FirstDescriptor.ToString() == Lightness.Indistinguishable.ToString())
                        calculationResults[i].FlopColorDifference.SetDefaultSecondDescriptor();
                    i++;
                }
            }
            else if (calculationResults.Count == 1)
            {
                // A lone variant has nothing to be told apart from, so both second descriptors
                // fall back to the default.
                calculationResults[0].FaceColorDifference.SetDefaultSecondDescriptor();
                calculationResults[0].FlopColorDifference.SetDefaultSecondDescriptor();
            }

            return calculationResults;
        }


        /// <summary> 
        /// The fine tune for the 25 area.
        /// </summary>
        /// <param name="measurement">The measurement to use it on</param>
        /// <param name="lowerBound">The lower bound, inclusive</param>
        /// <param name="upperBound">The upper bound, inclusive</param>
        /// <returns></returns>
        private static TLab CalculateInterpolationLab(CVDMeasurementDecorated measurement, int lowerBound, int upperBound)
        {
            //initialize some helpers
            TLab LabUpper = null, LabLower = null;
            var count = 0;
            double sumL = 0.0, sumA = 0.0, sumB = 0.0;
            // Each whole degree in the range is linearly interpolated between the two bracketing
            // geometries and the results are averaged; for 25 to 40 that is 16 samples.
            int lower = 0, upper = 0;

            //loop and calculate
            for (int i = lowerBound; i <= upperBound; i++)
            {
                // Degrees above 110 match no branch and reuse the previous segment, extrapolating
                // from it; a range starting above 110 would divide by zero.
                if (i <= 15)
                {
                    lower = -15;
                    upper = 15;
                    LabUpper = measurement.GetLab(Common.Utility.BMPlus15);
                    LabLower = measurement.GetLab(Common.Utility.BMMin15);
                }
                else if (i <= 25)
                {
                    lower = 15;
                    upper = 25;
                    LabUpper = measurement.GetLab(Common.Utility.BM25);
                    LabLower = measurement.GetLab(Common.Utility.BMPlus15);
                }
                else if (i <= 45)
                {
                    lower = 25;
                    upper = 45;
                    LabUpper = measurement.GetLab(Common.Utility.BM45);
                    LabLower = measurement.GetLab(Common.Utility.BM25);
                }
                else if (i <= 75)
                {
                    lower = 45;
                    upper = 75;
                    LabUpper = measurement.GetLab(Common.Utility.BM75);
                    LabLower = measurement.GetLab(Common.Utility.BM45);
                }
                else if (i <= 110)
                {
                    lower = 75;
                    upper = 110;
                    LabUpper = measurement.GetLab(Common.Utility.BM110);
                    LabLower = measurement.GetLab(Common.Utility.BM75);
                }

                // Example: at 30 degrees lower is 25 and delt is 20, so L is L25 plus 5/20 of the
                // step to L45.
                var delt = upper - lower;
                sumL += LabLower[0] + (i - lower) * (LabUpper[0] - LabLower[0]) / delt;
                sumA += LabLower[1] + (i - lower) * (LabUpper[1] - LabLower[1]) / delt;
                sumB += LabLower[2] + (i - lower) * (LabUpper[2] - LabLower[2]) / delt;
                count++;
            }

            // count is zero when lowerBound exceeds upperBound, giving NaN components.
            return new TLab(sumL / count, sumA / count, sumB / count);
        }

        private static double CalculateDeltaTextureFace(CVDMeasurementDecorated standard, CVDMeasurementDecorated variant)
        {
            // Checks run in order Glint45, coarseness, Glint75 with cutoffs 1.0, 1.5 and 2.0; the
            // first delta beyond its cutoff is returned, so later ones are ignored.
            var dGlint45 = variant.Glint45 - standard.Glint45;
            if (Math.Abs(dGlint45) > 1.0)
            {
                return dGlint45;
            }

            var dCoarse = variant.DiffuseCoarseness - standard.DiffuseCoarseness;
            if (Math.Abs(dCoarse) > 1.5)
            {
                return dCoarse;
            }

            var dGlint75 = variant.Glint75 - standard.Glint75;
            if (Math.Abs(dGlint75) > 2.0)
            {
                return dGlint75;
            }

            return 0.0;
        }

        private static double CalculateDeltaTextureFlop(CVDMeasurementDecorated standard, CVDMeasurementDecorated variant)
        {
            return variant.Glint75 - standard.Glint75;
        }

        private static Texture AssignTextureDifference(double tThreshold, double dT)
        {
            // The delta is scaled to threshold units; with threshold 0.97 a delta of 2.5 gives
            // 2.58, which is Excessive.
            var xt = dT / tThreshold;

            var textureDiff = Texture.NoDifference;
            // Nothing is flagged unless the delta exceeds the threshold, so More and Less cover
            // ratios from 1 to 2 in either direction.
            if (Math.Abs(dT) > tThreshold)
            {
                if (xt >= 2.0)
                {
                    textureDiff = Texture.Excessive;
                }
                else if (xt > 0.0)
                {
                    textureDiff = Texture.More;
                }
                else if (xt < 0.0 && xt > -2.0)
                {
                    textureDiff = Texture.Less;
                }
                else if (xt <= -2.0)
                {
                    textureDiff = Texture.Insufficient;
                }
            }

            return textureDiff;
        }

        /// <summary>
        /// This calculation is meant to return the textual description of the color difference.
        /// </summary>
        /// <param name="standard">The standard to compare to.</param>
        /// <param name="variant">The variant to check for color difference compared to the standard.</param>
        /// <param name="colorGroup">The <see cref="ColorGroupEnum"/> color group in which this measurement is valued.</param>
        /// <param name="thresholdObject">The thresholds used to determine whether or not there is a color delta</param>
        /// <returns></returns>
        private static Descriptors CalculateColorDifferences(TLCh standard, TLCh variant, ColorGroupEnum colorGroup, DominanceThresholdObject thresholdObject)
        {
            // Now, begin doing the actual delta calculations.
            var deltaColor = new ColorDelta(standard, variant);

            // Equal to the threshold still counts as no difference and returns empty descriptors.
            if (deltaColor.DeltaEcmc <= thresholdObject.DeltaEThreshold)
                return new Descriptors();

            // Now generate the corresponding lightness delta and associate it with a number representing the amount.
            var deltaLightness = AssignLightness(deltaColor.DeltaLcmc, thresholdObject.DeltaEThreshold);

            // Now generate the corresponding chroma delta and associate it with a number representing the amount
            var deltaChroma = AssignChroma(deltaColor.DeltaCcmc, thresholdObject.DeltaEThreshold);

            HueDirection dHt;
            if (colorGroup == ColorGroupEnum.Neutral)
                dHt = AssignNeutralHueDirection(standard, variant, thresholdObject.HDThreshold);
            else
                dHt = AssignChromaticHueDirection(deltaColor.DeltaHcmc, thresholdObject.DeltaEThreshold,
                    colorGroup);

            return DescriptionFinder.FindDescription(new DescriptorFactors(deltaLightness, deltaColor.DeltaLcmc,
                deltaChroma, deltaColor.DeltaCcmc, dHt, deltaColor.DeltaHcmc, colorGroup == ColorGroupEnum.Neutral));
        }

        private static Lightness AssignLightness(double deltaLCmc, double dEThreshold)
        {
            // Example: a CMC lightness delta of 3.5 against threshold 1.1 gives 3.18, which is
            // Lighter; a delta of exactly zero is Indistinguishable.
            var xL = deltaLCmc / dEThreshold;

            if (xL >= 3.0)
                return Lightness.Lighter;
            if (xL > 0.0)
                return Lightness.Lightish;
            if (xL < 0.0 && xL > -3.0)
                return Lightness.Darkish;
            if (xL <= -3.0)
                return Lightness.Darker;

            return Lightness.Indistinguishable;
        }

        private static Chroma AssignChroma(double deltaCCmc, double dEThreshold)
        {
            var xC = deltaCCmc / dEThreshold;

            if (xC >= 3.0)
                return Chroma.Stronger;
            if (xC > 0.0)
                return Chroma.Strongish;
            if (xC < 0.0 && xC > -3.0)
                return Chroma.Weakish;
            if (xC <= -3.0)
                return Chroma.Weaker;

            return Chroma.Indistinguishable;
        }

        private static HueDirection AssignChromaticHueDirection(double deltaHCmc, double dEThreshold,
            ColorGroupEnum colorGroup)
        {
            // An exact zero hue delta has no direction, so the finder is never asked about it.
            if (deltaHCmc.Equals(0.0))
                return HueDirection.Indeterminate;

            //determine the hue direction
            return HueFinder.FindHueDirectionForChromaticColor(deltaHCmc, dEThreshold, colorGroup);
        }

        /// <summary>
        /// The variant's a and b are shifted by the standard and variant average so the hue
        /// direction is judged around their midpoint rather than the neutral axis.
        /// </summary>
        private static HueDirection AssignNeutralHueDirection(TLCh standard, TLCh variant, double hDthreshold)
        {
            // to place the center off-origin we use the average a and b of standard and variant.
            // Use Lab instead of Hue because we will lose definition
            // near neutral when converting to LCh.
            var centerA = (standard.Lab()[1] + variant.Lab()[1]) * 0.5;
            var centerB = (standard.Lab()[2] + variant.Lab()[2]) * 0.5;

            return HueFinder.FindHueDirectionForNeutralColor(
                new TLab(variant[0], variant.Lab()[1] - centerA, variant.Lab()[2] - centerB).XYZ(Common.Utility.OS),
                hDthreshold, DominanceThresholdLimit.TFHueNeutral);
        }

        /// <summary>
        /// Check if the given variant has significant different angle to the standard.
        /// </summary>
        /// <param name="standard"></param>
        /// <param name="variant"></param>
        /// <returns>One of the type <see cref="SignificantAngle"/>.</returns>
        private static SignificantAngle CalculateSignificantDifferent(CVDMeasurementDecorated standard,
            CVDMeasurementDecorated variant)
        {
            // Five-element arrays follow the 15, 25, 45, 75 and 110 geometry order of varE00;
            // three-element arrays follow Glint25, 45 and 75.
            var d25PlaneAvg = new[] {7.11, 4.25, 2.71, 2.58, 2.42};
            var d25TextureAvg = new[] {5.92, 4.06, 2.35,1.47, 1.36};
            var dgradientPlaneAvg = new[] {6.03, 3.15, 2.69, 2.98, 3.10};
            var dEdgradientTextureAvg = new[] {1.07, 1.24, 1.23};
            var dFlopTextureAvg = new[] {0.99, 1.05, 1.14};
            var dXfgradientTextureAvg = new[] {0.79, 0.8, 0.79};

            var dEStandard = standard.GetLCh(Geometry.BykMac15Pos);
            var dEVariant = variant.GetLCh(Geometry.BykMac15Pos);
            var dE15 = new ColorDelta(dEStandard, dEVariant);
            var dE25 = new ColorDelta(standard.GetLCh(Geometry.BykMac25), variant.GetLCh(Geometry.BykMac25));
            var dE45 = new ColorDelta(standard.GetLCh(Geometry.BykMac45), variant.GetLCh(Geometry.BykMac45));
            var dE75 = new ColorDelta(standard.GetLCh(Geometry.BykMac75), variant.GetLCh(Geometry.BykMac75));
            var dE110 = new ColorDelta(standard.GetLCh(Geometry.BykMac110), variant.GetLCh(Geometry.BykMac110));
            var varE00 = new[] {dE15.DeltaE00, dE25.DeltaE00, dE45.DeltaE00, dE75.DeltaE00, dE110.DeltaE00};
            var varT = new[]
            {
                variant.Glint25 - standard.Glint25,
                variant.Glint45 - standard.Glint45,
                variant.Glint75 - standard.Glint75
            };

            // Each metric is the weighted distance of this variant's deltas from one reference
            // profile; the nearest profile decides the angle result.
            var ddPZ = CalculateDistanceMetric(varE00, d25PlaneAvg, varT, dEdgradientTextureAvg);
            var ddGZ = CalculateDistanceMetric(varE00, dgradientPlaneAvg, varT, dXfgradientTextureAvg);
            var ddEZ = CalculateDistanceMetric(varE00, d25TextureAvg, varT, dFlopTextureAvg);
            // None is returned when the PZ profile is nearest, or when EZ and GZ are within 0.077
            // of each other and cannot be told apart.
            if (Math.Min(ddPZ, Math.Min(ddEZ, ddGZ)) == ddPZ ||
                Math.Abs(ddEZ - ddGZ) < 0.077)
                return SignificantAngle.None;
            // A nearest EZ profile maps to Gradient, otherwise GZ wins and maps to Travel.
            if (Math.Min(ddPZ, Math.Min(ddEZ, ddGZ)) == ddEZ)
                return SignificantAngle.Gradient;
            return SignificantAngle.Travel;
        }

        private static double CalculateDistanceMetric(double[] colorDelta, double[] dEavg, double[] textureDelta,
            double[] dTavg)
        {
            // Weights line up with the geometry and glint orders of the input arrays; the loops
            // assume exactly five color and three texture entries.
            var tColorWeight = new[] {0.021, 0.294, 0.213, 0.097, 0.429};
            var tTextureWeight = new[] {0.109, 0.536, 0.221};
            var diffColorSum = 0.0;

            for (var i = 0; i < 5; i++)
            {
                diffColorSum += tColorWeight[i]*((colorDelta[i] - dEavg[i])*(colorDelta[i] - dEavg[i]));
            }

            var diffTextureSum = 0.0;
            for (var i = 0; i < 3; i++)
            {
                // Texture deltas are compared by magnitude, so sign does not affect the distance.
                diffTextureSum += tTextureWeight[i]*((Math.Abs(textureDelta[i]) - dTavg[i])*
                                                     (Math.Abs(textureDelta[i]) - dTavg[i]));
            }

            //return the sqrt
            return Math.Sqrt(diffColorSum + diffTextureSum);
        }
    }
}
