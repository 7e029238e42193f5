using System.Resources;
using SELROTEC.TCC.CVD.Common.Properties;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// Represents the color type for a sample.
    /// </summary>
    public enum ColorType
    {
        /// <summary>
        /// A neutral color
        /// </summary>
        Neutral = 0,

        /// <summary>
        /// A chromatic but transparent color
        /// </summary>
        Chromatic = 1,

        /// <summary>
        /// A chromatic and solid color
        /// </summary>
        Solid = 2,

        // Names the CVD logic and controls use for these values.
        NEUTRAL = Neutral,
        CHROMATIC = Chromatic,
        SOLID = Solid
    }
}
