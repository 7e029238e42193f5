using System.Resources;
using SELROTEC.TCC.CVD.Common.Properties;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// Represents the significant angle for an angular sample.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum SignificantAngle
    {
        /// <summary>
        /// Both face and flop angles are significant.
        /// </summary>
        Both = 0,

        /// <summary>
        /// Only the face angle is significant.  
        /// All other angles are considered flop.
        /// </summary>
        Face,

        /// <summary>
        /// Only the flop angle is significant.  
        /// All other angles are considered face.
        /// </summary>
        Flop,

        // Names the CVD logic and controls use for these values.
        None = Both,
        Gradient = Face,
        Angle15 = Face,
        Travel = Flop,
        Angle30 = Flop
    }
}
