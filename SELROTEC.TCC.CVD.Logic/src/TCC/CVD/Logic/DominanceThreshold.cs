/*
 * Holds the threshold sets that Dominance uses to judge whether a face or flop difference counts.
 * Each set has three values: a delta E limit, a hue-direction limit for neutral colors and a
 * texture limit. DominanceThreshold picks one set for the face and one for the flop, based on the
 * standard's color groups and whether it is solid. DominanceThresholdLimit holds fixed scale
 * constants.
 */
using SELROTEC.TCC.CVD.Common;

namespace SELROTEC.TCC.CVD.Logic
{
    /// <summary>
    /// Contains getters for specific Dominance Thresholds
    /// </summary>
    internal sealed class DominanceThresholdObject
    {
        #region Fields

        private readonly double dEThreshold;
        private readonly double hdThreshold;
        private readonly double tThreshold;

        #endregion

        #region Constructors

        /// <summary>
        /// Immutable triple. The values are stored as given, so NaN is accepted without a check.
        /// </summary>
        public DominanceThresholdObject(double dEThreshold, double hdThreshold, double tThreshold)
        {
            this.dEThreshold = dEThreshold;
            this.hdThreshold = hdThreshold;
            this.tThreshold = tThreshold;
        }

        #endregion

        #region Getter Methods

        public double DeltaEThreshold
        {
            get { return dEThreshold; }
        }

        public double HDThreshold
        {
            get { return hdThreshold; }
        }

        public double TThreshold
        {
            get { return tThreshold; }
        }

        #endregion
    }

    /// <summary>
    /// Contains getters for specific Dominance Thresholds
    /// </summary>
    internal sealed class DominanceThreshold
    {
        #region Fields

        private readonly DominanceThresholdObject faceThreshold;
        private readonly DominanceThresholdObject flopThreshold;
        /// <summary>
        /// One object serves both face and flop of a solid standard. Dominance only computes
        /// texture when the standard is not solid, so this 999.0 texture limit is never compared
        /// there.
        /// </summary>
        private readonly DominanceThresholdObject solidFlopFaceThreshold = new DominanceThresholdObject(0.3, 0.25, 999.0);
        /// <summary>
        /// The hue-direction limit is NaN for chromatic sets. Dominance.CalculateColorDifferences
        /// reads HDThreshold only for the Neutral group, because chromatic hue direction comes from
        /// DeltaHcmc instead.
        /// </summary>
        private readonly DominanceThresholdObject chromaticFaceThreshold = new DominanceThresholdObject(1.1, double.NaN, 0.97);
        private readonly DominanceThresholdObject chromaticFlopThreshold = new DominanceThresholdObject(1.1, double.NaN, 2.1);
        private readonly DominanceThresholdObject neutralFaceThreshold = new DominanceThresholdObject(1.1, 0.25, 0.97);
        private readonly DominanceThresholdObject neutralFlopThreshold = new DominanceThresholdObject(1.1, 0.25, 2.1);

        #endregion

        #region Constructors

        public DominanceThreshold(ColorGroupEnum faceColorGroup, ColorGroupEnum flopColorGroup, bool solidMeasurement)
        {
            // The solid flag overrides both color groups. For example, a Neutral face on a solid
            // standard gets delta E 0.3 rather than 1.1.
            if (solidMeasurement)
            {
                faceThreshold = solidFlopFaceThreshold;
                flopThreshold = solidFlopFaceThreshold;
                return;
            }

            // Face and flop are chosen independently. A Neutral face with a chromatic flop gets
            // texture limits 0.97 and 2.1 and a delta E of 1.1 for both.
            faceThreshold = faceColorGroup == ColorGroupEnum.Neutral
                ? neutralFaceThreshold
                : chromaticFaceThreshold;
            flopThreshold = flopColorGroup == ColorGroupEnum.Neutral
                ? neutralFlopThreshold
                : chromaticFlopThreshold;
        }

        #endregion

        public DominanceThresholdObject FaceThreshold
        {
            get { return faceThreshold; }
        }

        public DominanceThresholdObject FlopThreshold
        {
            get { return flopThreshold; }
        }
    }

    /// <summary>
    /// TFHueNeutral is passed by Dominance.AssignNeutralHueDirection to
    /// HueFinder.FindHueDirectionForNeutralColor.
    /// </summary>
    internal sealed class DominanceThresholdLimit
    {
        // T threshold levels for Face and Flop. The Center is not necessary (4DES2013-33, 29 Aug 2013)
        public const double TFLow = -3.0;
        public const double TFHigh = 3.0;
        public const double TFMid = 0.0;

        // T threshold levels for Texture (Coarseness, gloss, DOI)
        public const double TFTextureLow = -2.0;
        public const double TFTextureHigh = 2.0;
        public const double TFTextureMid = 0.0;

        // T threshold for Hue, which is used only for neutral color
        // Otherwise, Hue can be calculated by T threshold for Color Different, E00 2.0 and xy color shift 2.0
        public const double TFHueNeutral = 1.5;
    }
}
