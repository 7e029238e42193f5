using System;
using System.Resources;
using SELROTEC.TCC.CVD.Common.Properties;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// A magnitude describing the perception of a hue in a mode of appearance.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    [Flags]
    public enum Chroma
    {
        /// <summary>
        /// The values are powers of two so they can be combined as flags. N is 1, not 0, so no
        /// combination is ever zero. Resource keys take the form Chroma_ plus the member name, so a
        /// rename needs a matching resource.
        /// </summary>
        N = 1,

        /// <summary>
        /// Moderate Chroma
        /// </summary>
        MC = 2,

        /// <summary>
        /// Moderate-more Chroma
        /// </summary>
        MMC = 4,

        /// <summary>
        /// Low Chroma
        /// </summary>
        LC = 8,

        /// <summary>
        /// Moderate-low Chroma
        /// </summary>
        MLC = 16,

        // Names the CVD logic and controls use for these values.
        SameChroma = N,
        Indistinguishable = N,
        Equal = N,
        More = N,
        Strongish = MC,
        MoreChroma = MC,
        Saturated = MC,
        Stronger = MMC,
        Extra_Saturated = MMC,
        Weakish = LC,
        LessChroma = LC,
        Slightly_unsaturated = LC,
        Weaker = MLC,
        Unsaturated = MLC,
        LowerChroma = LC | MLC,
        HigherChroma = MC | MMC
    }
}
