namespace SELROTEC.TCC.CVD.Logic
{
    using Common;
    using BRAMENEX.LANTALIA.Standards.ColorDescriptors;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Locate the hue direction based on the face xyDiff
    /// </summary>
    public static class HueFinder
    {
        /// <summary>
        /// List of hues
        /// </summary>
        private static readonly List<HueRange> hueCollection = Utility.GetClasses<HueRange>();

        /// <summary>
        /// Finds the hue direction for a neutral color
        /// </summary>
        /// <param name="xyz">Sample request</param>
        /// <param name="threshold">Threshold</param>
        /// <param name="thresholdFactorHueNeutral">Threshold factor multiplier</param>
        /// <returns>Hue direction</returns>
        public static HueDirection FindHueDirectionForNeutralColor(TXYZ xyz, double threshold, double thresholdFactorHueNeutral)
        {
            // There is no null check, so a null xyz fails inside the XYCalculation constructor
            // rather than with an ArgumentNullException.
            XYCalculation xyCalc = new XYCalculation(xyz);

            // The first matching range wins, and the ranges keep state from the last call without
            // any lock, so calls made at the same time can interfere; if nothing matches, reading
            // HueDirection throws a NullReferenceException.
            return hueCollection.Find(c => c.IsMatch(xyCalc, threshold, thresholdFactorHueNeutral)).HueDirection;
        }

        /// <summary>
        /// Finds the hue direction for a chromatic color
        /// </summary>
        /// <param name="deltaHCmc">Face delta Hue</param>
        /// <param name="threshold">Threshold</param>
        /// <param name="colorGroup">Color group</param>
        /// <returns>Hue direction</returns>
        public static HueDirection FindHueDirectionForChromaticColor(double deltaHCmc, double threshold, ColorGroupEnum colorGroup)
        {
            int colorStart;
            // The 21 group values map in runs of three to odd starting positions 1 to 13; a group
            // not listed, such as 0, leaves colorStart at 0.
            new Dictionary<int, int>()
            {
                { 1, 1 }, { 2, 1 }, { 3, 1 },
                { 4, 3 }, { 5, 3 }, { 6, 3 },
                { 7, 5 }, { 8, 5 }, { 9, 5 },
                { 10, 7 }, { 11, 7 }, { 12, 7 },
                { 13, 9 }, { 14, 9 }, { 15, 9 },
                { 16, 11 }, { 17, 11 }, { 18, 11 },
                { 19, 13 }, { 20, 13 }, { 21, 13 }
            }.TryGetValue((int)colorGroup, out colorStart);

            // Start 13 is folded down to 3, so groups 19 to 21 begin at the same position as
            // groups 4 to 6.
            colorStart = (colorStart == 13 ? (colorStart - 10) : colorStart);

            // This is the size of the hue difference in units of threshold; for example, a
            // deltaHCmc of -7 with a threshold of 2 gives an offset of 3.5. A threshold of 0 gives
            // Infinity, or NaN when deltaHCmc is also 0.
            double offset = (Math.Abs(deltaHCmc) / threshold);

            // A deltaHCmc of exactly 0 takes the negative branch.
            if (deltaHCmc > 0)
            {
                // A positive difference moves 2 steps forward, or 3 when the offset is above 3;
                // for example, start 11 moved by 3 gives 14, which wraps to 2.
                colorStart += (offset > 3.0) ? 3 : 2;
            }
            else
            {
                // A negative difference moves 2 steps back, or only 1 when the offset is above 3;
                // for example, start 1 moved by 2 gives -1, which wraps to 11.
                colorStart -= (offset > 3.0) ? 1 : 2;
            }

            // Edge cases
            colorStart = (colorStart > 12) ? (colorStart - 12) : colorStart;
            // The result is kept within 1 to 12 by a single wrap in each direction, which is
            // enough because a step is never more than 3.
            colorStart = (colorStart < 1) ? (colorStart + 12) : colorStart;

            // The cast does not check that the value is a defined HueDirection member.
            return (HueDirection)colorStart;
        }
    }

    /// <summary>
    /// Base class for color hue direction calculations
    /// </summary>
    public abstract class HueRange
    {
        /// <summary>
        /// Recieved request
        /// </summary>
        protected XYCalculation request;

        /// <summary>
        /// Gets XYAngle value range
        /// </summary>
        public Bounds XYAngle { get; protected set; }

        /// <summary>
        /// Gets the LBounds
        /// </summary>
        public Bounds LBounds { get; protected set; }

        /// <summary>
        /// Gets the Chroma Bounds
        /// </summary>
        public Bounds ChromaBounds { get; protected set; }

        /// <summary>
        /// Gets the Hue Bounds
        /// </summary>
        public Bounds HueBounds { get; protected set; }

        /// <summary>
        /// Validates the XYAngle
        /// </summary>
        /// <returns>True if the xy angle is valid</returns>
        protected bool ValidateXYAngle()
        {
            return this.XYAngle.InBounds(this.request.XYAngle);
        }

        /// <summary>
        /// Validates the Lightness
        /// </summary>
        /// <returns>True if the lightness is valid</returns>
        protected bool ValidateLightness()
        {
            return this.LBounds.InBounds(this.request.LCh[0]);
        }

        /// <summary>
        /// Validates the chroma
        /// </summary>
        /// <returns>True if the chroma is valid</returns>
        protected bool ValidateChroma()
        {
            return this.ChromaBounds.InBounds(this.request.LCh[1]);
        }

        /// <summary>
        /// Validates the hue
        /// </summary>
        /// <returns>True if the hue is valid</returns>
        protected bool ValidateHue()
        {
            return this.HueBounds.InBounds(this.request.LCh[2]);
        }

        /// <summary>
        /// Gets the hue direction
        /// </summary>
        public abstract HueDirection HueDirection { get; }
        
        /// <summary>
        ///  Determines whether the request matches this hue direction
        /// </summary>
        /// <param name="hueRequest">Request</param>
        /// <param name="hueDirectionThreshold">Hue direction threshold</param>
        /// <param name="thresholdFactorHueNeutral">Threshold factor multiplier</param>
        /// <returns>True if there is a match</returns>
        public abstract bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral);
    }

    /// <summary>
    /// Hue direction none
    /// </summary>
    public sealed class HueDirectionNone : HueRange
    {
        /// <summary>
        ///  Determines whether the request matches this hue direction
        /// </summary>
        /// <param name="hueRequest">Request</param>
        /// <param name="hueDirectionThreshold">Hue direction threshold</param>
        /// <param name="thresholdFactorHueNeutral">Threshold factor multiplier</param>
        /// <returns>True if there is a match</returns>
        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            // The request and the bounds are stored in instance fields for the Validate helpers,
            // so a shared instance must not be used by two threads at once.
            this.request = hueRequest;
            // A chroma below the threshold means the difference is too small to have a hue
            // direction.
            this.ChromaBounds = new BoundsValidatorTypeLessThan(hueDirectionThreshold);

            return ValidateChroma();
        }

        /// <summary>
        /// Gets the hue direction
        /// </summary>
        public override HueDirection HueDirection 
        { 
            get { return HueDirection.None; }
        }
    }

    /// <summary>
    /// Hue direction Br
    /// </summary>
    public sealed class HueDirectionBr : HueRange
    {
        /// <summary>
        /// Chroma bounds collection
        /// </summary>
        private readonly Bounds[] chromas = new Bounds[2];

        /// <summary>
        /// Initializes a new instance of the <see cref="HueDirectionBr"/> class
        /// </summary>
        public HueDirectionBr()
        {
            // The brown hue band here joins the Brown-Red, Brown and Brown-Yellow angle ranges
            // into one band, from above 5.5 up to 37.5.
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(5.5, 37.5);
            this.LBounds = new BoundsValidatorTypeMoreThanLessThan(0.0, 61.0);
            this.HueBounds = new BoundsValidatorTypeMoreThanLessThan(25, 80.0);
            this.chromas[0] = new BoundsValidatorTypeMoreThanLessThan(5.0, 44.0);
        }

        /// <summary>
        ///  Determines whether the request matches this hue direction
        /// </summary>
        /// <param name="hueRequest">Request</param>
        /// <param name="hueDirectionThreshold">Hue direction threshold</param>
        /// <param name="thresholdFactorHueNeutral">Threshold factor multiplier</param>
        /// <returns>True if there is a match</returns>
        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            this.request = hueRequest;
            // The second chroma range is rebuilt on every call from the threshold, as the lower
            // end (exclusive), and the factor, as the upper end (inclusive).
            this.chromas[1] = new BoundsValidatorTypeMoreThanLessThanEqual(hueDirectionThreshold, thresholdFactorHueNeutral);

            bool chromaValid = true;
            // Chroma must fall inside both ranges; the loop stops at the first range that fails.
            foreach (var chroma in chromas)
            {
                this.ChromaBounds = chroma;
                chromaValid = ValidateChroma();

                if (chromaValid == false)
                {
                    break;
                }
            }

            // After the loop, ChromaBounds is left as the last range that was checked.
            return chromaValid && ValidateXYAngle() && ValidateLightness() && ValidateHue();
        }

        /// <summary>
        /// Gets the hue direction
        /// </summary>
        public override HueDirection HueDirection 
        { 
            get { return HueDirection.Br; }
        }
    }

    /// <summary>
    /// Hue direction Br-Br
    /// </summary>
    public sealed class HueDirectionBrBr : HueRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HueDirectionBrBr"/> class
        /// </summary>
        public HueDirectionBrBr()
        {
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(5.5, 37.5);
            this.LBounds = new BoundsValidatorTypeMoreThanLessThan(0.0, 61.0);
            this.HueBounds = new BoundsValidatorTypeMoreThanLessThan(25, 80.0);
            this.ChromaBounds = new BoundsValidatorTypeMoreThanLessThan(5.0, 44.0);
        }

        /// <summary>
        ///  Determines whether the request matches this hue direction
        /// </summary>
        /// <param name="hueRequest">Request</param>
        /// <param name="hueDirectionThreshold">Hue direction threshold</param>
        /// <param name="thresholdFactorHueNeutral">Threshold factor multiplier</param>
        /// <returns>True if there is a match</returns>
        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            this.request = hueRequest;
            // This direction has the same angle, lightness and hue bounds as Br but a fixed chroma
            // range of 5 to 44 and no threshold condition, so which one wins depends on the order
            // of the list.
            return ValidateXYAngle() && ValidateChroma() && ValidateLightness() && ValidateHue();
        }

        /// <summary>
        /// Gets the hue direction
        /// </summary>
        public override HueDirection HueDirection 
        {
            get { return HueDirection.Br_Br; }
        }
    }

    /// <summary>
    /// Hue direction O
    /// </summary>
    public sealed class HueDirectionO : HueRange
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HueDirectionO"/> class
        /// </summary>
        public HueDirectionO()
        {
            this.XYAngle = new BoundsValidatorTypeMoreThanLessThanEqual(5.5, 37.5);
        }

        /// <summary>
        ///  Determines whether the request matches this hue direction
        /// </summary>
        /// <param name="hueRequest">Request</param>
        /// <param name="hueDirectionThreshold">Hue direction threshold</param>
        /// <param name="thresholdFactorHueNeutral">Threshold factor multiplier</param>
        /// <returns>True if there is a match</returns>
        public override bool IsMatch(XYCalculation hueRequest, double hueDirectionThreshold, double thresholdFactorHueNeutral)
        {
            this.request = hueRequest;

            // Any sample in the orange angle band whose chroma is in the threshold range matches,
            // whatever its lightness or hue.
            this.ChromaBounds = new BoundsValidatorTypeMoreThanLessThanEqual(hueDirectionThreshold, thresholdFactorHueNeutral);
            return ValidateChroma() && ValidateXYAngle();
        }

        /// <summary>
        /// Gets the hue direction
        /// </summary>
        public override HueDirection HueDirection 
        { 
            get { return HueDirection.O; }
        }
    }
}
