/*
 * Places a hue request in a hue direction by two tests: its XY angle against fixed degree ranges,
 * and its chroma against a bound built from the caller's two thresholds. Each IsMatch stores the
 * request on the instance and rebuilds ChromaBounds on every call, then relies on ValidateChroma
 * and ValidateXYAngle from HueRange. Single-letter directions take a bound from
 * hueDirectionThreshold to thresholdFactorHueNeutral, while doubled-letter ones take a bound above
 * thresholdFactorHueNeutral. For one angle range the chroma therefore picks between pairs such as
 * Y and YY. The ranges run from 5.5 up to 360 and wrap to 0 for the R pair.
 */
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// Only the doubled-letter form exists in this file for the 5.5 to 37.5 range; no single-letter
    /// class here shares it.
    /// </summary>
    public sealed class HueDirectionOO : HueRange
    {
        public HueDirectionOO()
        {
            // Neighbouring classes share range endpoints such as 37.5, and the validator type
            // decides which side an endpoint falls on.
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(5.5, 37.5);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            // Built again on every call from the caller's threshold, so one instance can serve
            // different thresholds, and each call replaces the previous bound.
            ChromaBounds = new BoundsValidatorTypeMoreThan(thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.OO; }
        }
    }

    public sealed class HueDirectionY : HueRange
    {
        public HueDirectionY()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(37.5, 58);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            // Uses thresholdFactorHueNeutral as its upper value, the same number HueDirectionYY
            // uses as its lower one, so the two split at that threshold.
            ChromaBounds = new BoundsValidatorTypeMoreThanLessThanEqual(hueDirectionThreshold, thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.Y; }
        }
    }

    /// <summary>
    /// Same angle range as HueDirectionY; only the chroma bound differs.
    /// </summary>
    public sealed class HueDirectionYY : HueRange
    {
        public HueDirectionYY()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(37.5, 58);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThan(thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.YY; }
        }
    }

    /// <summary>
    /// The widest range, 58 to 195, shared with HueDirectionGG.
    /// </summary>
    public sealed class HueDirectionG : HueRange
    {
        public HueDirectionG()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(58, 195);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThanLessThanEqual(hueDirectionThreshold, thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.G; }
        }
    }

    /// <summary>
    /// The high-chroma counterpart of HueDirectionG.
    /// </summary>
    public sealed class HueDirectionGG : HueRange
    {
        public HueDirectionGG()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(58, 195);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThan(thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.GG; }
        }
    }

    /// <summary>
    /// Range 195 to 232.5, shared with HueDirectionBB.
    /// </summary>
    public sealed class HueDirectionB : HueRange
    {
        public HueDirectionB()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(195, 232.5);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThanLessThanEqual(hueDirectionThreshold, thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.B; }
        }
    }

    /// <summary>
    /// The high-chroma counterpart of HueDirectionB.
    /// </summary>
    public sealed class HueDirectionBB : HueRange
    {
        public HueDirectionBB()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(195, 232.5);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThan(thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.BB; }
        }
    }

    /// <summary>
    /// Range 232.5 to 290.5, shared with HueDirectionPP.
    /// </summary>
    public sealed class HueDirectionP : HueRange
    {
        public HueDirectionP()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(232.5, 290.5);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThanLessThanEqual(hueDirectionThreshold, thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.P; }
        }
    }

    /// <summary>
    /// The high-chroma counterpart of HueDirectionP.
    /// </summary>
    public sealed class HueDirectionPP : HueRange
    {
        public HueDirectionPP()
        {
            XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(232.5, 290.5);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThan(thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.PP; }
        }
    }

    /// <summary>
    /// This range crosses the 0/360 point, so it is held as two pieces, 290.5 to 360 and 0 to 5.5,
    /// that are tried in turn.
    /// </summary>
    public sealed class HueDirectionR : HueRange
    {
        private readonly Bounds[] XYAngles;

        public HueDirectionR()
        {
            XYAngles = new Bounds[2];
            XYAngles[0] = new BoundsValidatorTypeMoreThanLessThanEqual(290.5, 360);
            // The lower piece uses BoundsValidatorTypeMoreThanEqualLessThanEqual instead of the
            // MoreThanLessThanEqual type that every other range here uses.
            XYAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(0, 5.5);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThanLessThanEqual(hueDirectionThreshold, thresholdFactorHueNeutral);
            bool xyfound = false;
            // Leaves XYAngle on the first piece that ValidateXYAngle accepts, or on the last piece
            // if none does. Chroma is checked only after an angle match, the reverse of the order
            // in the single-range classes.
            foreach (Bounds bounds in XYAngles)
            {
                XYAngle = bounds; 
                xyfound = ValidateXYAngle();
                if (xyfound)
                    break;
            }
            return xyfound && ValidateChroma();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.R; }
        }
    }

    /// <summary>
    /// The high-chroma counterpart of HueDirectionR, with the same two angle pieces.
    /// </summary>
    public sealed class HueDirectionRR : HueRange
    {
        private readonly Bounds[] XYAngles;

        public HueDirectionRR()
        {
            XYAngles = new Bounds[2];
            XYAngles[0] = new BoundsValidatorTypeMoreThanLessThanEqual(290.5, 360);
            XYAngles[1] = new BoundsValidatorTypeMoreThanEqualLessThanEqual(0, 5.5);
        }

        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            request = hueRequest;
            ChromaBounds = new BoundsValidatorTypeMoreThan(thresholdFactorHueNeutral);
            // Same loop as in HueDirectionR, so XYAngle ends on the matching piece or on the last
            // one.
            bool xyfound = false;
            foreach (Bounds bounds in XYAngles)
            {
                XYAngle = bounds; 
                xyfound = ValidateXYAngle();
                if (xyfound)
                    break;
            }
            return xyfound && ValidateChroma();
        }

        public override HueDirection HueDirection
        {
            get { return HueDirection.RR; }
        }
    }
}
