/*
 * Compares variant measurements with one standard measurement and turns the differences into
 * descriptor categories. The constructor caches the standard's face and flop colour values and
 * colour groups. Each AddToCalculation call picks a threshold set from the standard's type. It
 * then grades lightness, chroma, hue direction and texture at both geometries, picks a significant
 * angle and appends one CalculationResult. Results build up in call order until ClearVariants
 * empties them, and GetResultSet hands back that same list.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.CVD.Common;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace SELROTEC.TCC.CVD.Logic
{
    public class Integrated : DescriptorCalculation
    {
        /// <summary>
        /// The standard and every variant read their face values at this geometry and their flop
        /// values at the next one.
        /// </summary>
        private static readonly Geometry face = Geometry.BykMac25;
        private static readonly Geometry flop = Geometry.BykMac110;

        private readonly TXYZ standardFaceXYZ;
        private readonly TXYZ standardFlopXYZ;

        private readonly TLCh standardFaceLCh;
        private readonly TLCh standardFlopLCh;

        /// <summary>
        /// Grows by one entry for each AddToCalculation call, in the order the calls are made.
        /// </summary>
        private readonly List<CalculationResult> calculationResults = new List<CalculationResult>();

        /// <summary>
        /// Used only to turn the shifted Lab point of a neutral colour into XYZ for the neutral hue
        /// search.
        /// </summary>
        private static readonly ObservationSetup os = new ObservationSetup(Illuminants.D65, Observers.TenDegrees, TRange.Default10nm);

        public Integrated(CVDMeasurementDecorated standardMeasurement)
            : base(standardMeasurement)
        {
            // XYZ is kept only to sort the standard into its face and flop colour groups; all
            // grading works on LCh.
            standardFaceXYZ = standardMeasurement.GetXYZ(face);
            standardFlopXYZ = standardMeasurement.GetXYZ(flop);

            standardFaceLCh = standardMeasurement.GetLCh(face);
            standardFlopLCh = standardMeasurement.GetLCh(flop);

            // Face and flop groups are found separately, so a standard can be neutral at one
            // geometry and chromatic at the other.
            FaceColorGroup = ColorGroupFinder.FindColorGroup(standardFaceXYZ);
            FlopColorGroup = ColorGroupFinder.FindColorGroup(standardFlopXYZ);
        }

        public override Version AlgorithmVersion
        {
            get
            {
                return new System.Version(6, 0);
            }
        }

        public override void AddToCalculation(CVDMeasurementDecorated variantMeasurement)
        {
            if (variantMeasurement == null)
            {
                throw new ArgumentNullException("variantMeasurement");
            }

            // The threshold set depends only on the standard. A solid standard comes first;
            // otherwise the face colour group alone decides neutral or chromatic, even when the
            // flop group differs.
            ColorType colorType;
            if (standardMeasurement.IsSolid())
            {
                colorType = ColorType.SOLID;
            }
            else
            {
                colorType = FaceColorGroup == ColorGroupEnum.Neutral ? ColorType.NEUTRAL : ColorType.CHROMATIC;
            }

            IntegratedThreshold threshold = new IntegratedThreshold(colorType);

            IntegratedThresholdObject faceThreshold = threshold.FaceThreshold;
            IntegratedThresholdObject flopThreshold = threshold.FlopThreshold;

            TLCh variantFaceLCh = variantMeasurement.GetLCh(face);
            TLCh variantFlopLCh = variantMeasurement.GetLCh(flop);
            // Texture differences are signed as variant minus standard, so positive values grade
            // toward coarse and negative values toward fine.
            double faceTextureDifference = SetdTextureFace(standardMeasurement, variantMeasurement);
            double flopTextureDifference = SetdTextureFlop(standardMeasurement, variantMeasurement);

            ColorDelta faceDelta = new ColorDelta(standardFaceLCh, variantFaceLCh);
            // Face and flop go through the same grading, each with its own threshold set and, for
            // hue, its own colour group.
            Lightness faceLightness = CalculateLightnessDifference(faceDelta.DeltaLcmc, faceThreshold.LThreshold);
            Chroma faceChroma = CalculateColorAmountDifference(faceDelta.DeltaCcmc, faceThreshold.CThreshold);
            HueDirection faceHueDirection;

            // A neutral colour gets its hue direction from the variant's a/b position against the
            // mean point, not from the CMC hue delta.
            if (FaceColorGroup == ColorGroupEnum.Neutral)
            {
                faceHueDirection = CalculateNeutralHueDirection(standardFaceLCh, variantFaceLCh, faceThreshold.HDThreshold);
            }
            else
            {
                faceHueDirection = CalculateHueDirectionDifference(faceDelta.DeltaHcmc, faceThreshold.HDThreshold, FaceColorGroup);
            }
            Texture faceTexture = CalculateTextureDifference(faceThreshold.TThreshold, faceTextureDifference);

            ColorDelta flopDelta = new ColorDelta(standardFlopLCh, variantFlopLCh);
            Lightness flopLightness = CalculateLightnessDifference(flopDelta.DeltaLcmc, flopThreshold.LThreshold);
            Chroma flopChroma = CalculateColorAmountDifference(flopDelta.DeltaCcmc, flopThreshold.CThreshold);
            HueDirection flopHueDirection;

            if (FlopColorGroup == ColorGroupEnum.Neutral)
            {
                flopHueDirection = CalculateNeutralHueDirection(standardFlopLCh, variantFlopLCh, flopThreshold.HDThreshold);
            }
            else
            {
                flopHueDirection = CalculateHueDirectionDifference(flopDelta.DeltaHcmc, flopThreshold.HDThreshold, FlopColorGroup);

            }
            Texture flopTexture = CalculateTextureDifference(flopThreshold.TThreshold, flopTextureDifference);

            // Works on the raw CMC colour differences and texture differences, not on the graded
            // categories.
            SignificantAngle significantAngle = CalculateSignificantDifferent(standardFaceLCh, standardFlopLCh, variantFaceLCh, variantFlopLCh, faceTextureDifference, flopTextureDifference);
            calculationResults.Add(new CalculationResult(new Descriptors(faceLightness, faceChroma, faceHueDirection),
                                                         new Descriptors(flopLightness, flopChroma, flopHueDirection),
                                                         faceTexture,
                                                         flopTexture,
                                                         significantAngle));
        }

        public override void ClearVariants()
        {
            calculationResults.Clear();
        }

        public override List<CalculationResult> GetResultSet()
        {
            // The live list is returned, so later AddToCalculation or ClearVariants calls change
            // what the caller holds.
            return calculationResults;
        }

        /// <summary>
        /// Grades the signed lightness delta in threshold units. Past one threshold the result is L
        /// or D, at two or more it is Much_lighter or Much_darker, and inside the threshold it
        /// stays Equal. Example with threshold 3.0: a delta of 4.5 gives 1.5, which is L; -6.3
        /// gives -2.1, which is Much_darker; 2.9 stays Equal.
        /// </summary>
        private static Lightness CalculateLightnessDifference(double deltaLCmc, double lThreshold)
        {
            double buff = deltaLCmc / lThreshold;
            Lightness retVal = Lightness.Equal;

            // With a positive threshold this test means |buff| > 1, so exactly one of the four
            // branches below matches.
            if (Math.Abs(deltaLCmc) > lThreshold)
            {
                if (buff >= 2)
                {
                    retVal = Lightness.Much_lighter;
                }
                else if ((buff > 1) && (buff < 2))
                {
                    retVal = Lightness.L;
                }
                else if ((buff < -1) && (buff > -2))
                {
                    retVal = Lightness.D;
                }
                else if (buff <= -2)
                {
                    retVal = Lightness.Much_darker;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Follows the same scheme with a boundary at 1.8. A positive chroma delta maps to the
        /// unsaturated side and a negative one to the saturated side. Example with threshold 2.5: a
        /// delta of 3.0 gives 1.2, which is Slightly_unsaturated; -5.0 gives -2.0, which is
        /// Extra_Saturated.
        /// </summary>
        private static Chroma CalculateColorAmountDifference(double deltaCCmc, double cThreshold)
        {
            double buff = deltaCCmc / cThreshold;
            Chroma retVal = Chroma.Equal;

            if (Math.Abs(deltaCCmc) > cThreshold)
            {
                if (buff >= 1.8)
                {
                    retVal = Chroma.Unsaturated;
                }
                else if ((buff > 1) && (buff < 1.8))
                {
                    retVal = Chroma.Slightly_unsaturated;
                }
                else if ((buff < -1) && (buff > -1.8))
                {
                    retVal = Chroma.Saturated;
                }
                else if (buff <= -1.8)
                {
                    retVal = Chroma.Extra_Saturated;
                }
            }

            return retVal;
        }

        private static HueDirection CalculateHueDirectionDifference(double deltaHCmc, double HDthreshold, Common.ColorGroupEnum colorGroup)
        {
            return HueFinder.FindHueDirectionForChromaticColor(deltaHCmc, HDthreshold, colorGroup);
        }

        /// <summary>
        /// Averages the a and b values of standard and variant, then subtracts that mean from the
        /// variant's a and b. The point passed on is therefore half the a/b difference, and it
        /// keeps the standard's first component.
        /// </summary>
        private static HueDirection CalculateNeutralHueDirection(TLCh standard, TLCh variant, double HDthreshold)
        {
            double meanA = (standard.Lab()[1] + variant.Lab()[1]) * 0.5;                                                                      //Mean point of standard and variant
            double meanB = (standard.Lab()[2] + variant.Lab()[2]) * 0.5;
            TLab norm = new TLab((standard)[0], variant.Lab()[1] - meanA, variant.Lab()[2] - meanB);                                          //Shift variant by the mean point

            // The shifted point is turned into XYZ under D65 and the 10 degree observer, then
            // passed to the neutral hue search together with the threshold and the fixed 3.5.
            return HueFinder.FindHueDirectionForNeutralColor(norm.XYZ(os), HDthreshold, 3.5);
        }

        /// <summary>
        /// Grades texture the same way as lightness, with boundaries at one and two thresholds.
        /// Example with threshold 0.97: a dT of 1.5 gives about 1.55, which is Slightly_coarse.
        /// Solid colours use 999, so their texture stays Equal unless the difference exceeds 999.
        /// </summary>
        private static Texture CalculateTextureDifference(double tThreshold, double dT)
        {
            double buff = dT / tThreshold;
            Texture retVal = Texture.Equal;

            if (Math.Abs(dT) > tThreshold)
            {
                if (buff >= 2)
                {
                    retVal = Texture.Coarse;
                }
                else if ((buff > 1) && (buff < 2))
                {
                    retVal = Texture.Slightly_coarse;
                }
                else if ((buff < -1) && (buff > -2))
                {
                    retVal = Texture.Slightly_fine;
                }
                else if (buff <= -2)
                {
                    retVal = Texture.Fine;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the first difference that passes its own limit, checked in this order: Glint45
        /// (over 1.0), Glint75 (over 1.5), DiffuseCoarseness (over 1.5). If none passes it returns
        /// 0. Example: a Glint45 difference of 0.8 and a Glint75 difference of -2.0 return -2.0,
        /// even if coarseness differs more.
        /// </summary>
        private static double SetdTextureFace(CVDMeasurementDecorated standard, CVDMeasurementDecorated variant)
        {
            double diff45 = variant.Glint45 - standard.Glint45;

            if (Math.Abs(diff45) > 1.0)
            {
                return diff45;
            }

            double diff75 = variant.Glint75 - standard.Glint75;

            if (Math.Abs(diff75) > 1.5)
            {
                return diff75;
            }

            double diffDiff = variant.DiffuseCoarseness - standard.DiffuseCoarseness;

            if (Math.Abs(diffDiff) > 1.5)
            {
                // This branch returns the coarseness difference.
                return diffDiff;
            }

            return 0;
        }

        /// <summary>
        /// Flop texture is the plain Glint75 difference, with no limit and no fallback.
        /// </summary>
        private static double SetdTextureFlop(CVDMeasurementDecorated standard, CVDMeasurementDecorated variant)
        {
            return variant.Glint75 - standard.Glint75;
        }

        /// <summary>
        /// Measures the weighted distance from the point (flop dE CMC, face dE CMC, flop dT, face
        /// dT) to three fixed reference points and picks the nearest one. None wins when the Out
        /// point is nearest or when the 15 and 30 distances lie within 0.3 of each other.
        /// </summary>
        private static SignificantAngle CalculateSignificantDifferent(TLCh stdFace, TLCh stdFlop, TLCh varFace, TLCh varFlop, double dTFace, double dTFlop)
        {
            ColorDelta face = new ColorDelta(stdFace, varFace);
            ColorDelta flop = new ColorDelta(stdFlop, varFlop);

            double thresholdOut = Math.Sqrt((0.5 * Math.Pow(flop.DeltaEcmc - 3.41, 2) +
                                             0.4 * Math.Pow(face.DeltaEcmc - 3.83, 2) +
                                             0.5 * Math.Pow(Math.Abs(dTFlop - 1.35), 2) +
                                             0.8 * Math.Pow(Math.Abs(dTFace - 1.41), 2)));
            double threshold15 = Math.Sqrt((0.5 * Math.Pow(flop.DeltaEcmc - 1.97, 2) +
                                            0.4 * Math.Pow(face.DeltaEcmc - 3.85, 2) +
                                            0.5 * Math.Pow(Math.Abs(dTFlop - 1.28), 2) +
                                            0.8 * Math.Pow(Math.Abs(dTFace - 1.15), 2)));
            double threshold30 = Math.Sqrt((0.5 * Math.Pow(flop.DeltaEcmc - 4.48, 2) +
                                            0.4 * Math.Pow(face.DeltaEcmc - 3.1, 2) +
                                            0.5 * Math.Pow(Math.Abs(dTFlop - 0.75), 2) +
                                            0.8 * Math.Pow(Math.Abs(dTFace - 0.84), 2)));

            // Example: distances of Out 2.0, 15 1.2 and 30 1.8 give a min of 1.2 and a gap of 0.6,
            // so the result is Angle15. If 30 were 1.4 instead, the gap would be 0.2 and the
            // result None.
            double min = Math.Min(thresholdOut, Math.Min(threshold15, threshold30));

            // Exact equality works here because min is always one of the three values itself.
            if (min == thresholdOut || Math.Abs(threshold15 - threshold30) < 0.3)
            {
                return SignificantAngle.None;
            }

            if (min == threshold15)
            {
                return SignificantAngle.Angle15;
            }

            return SignificantAngle.Angle30;
        }
    }
}
