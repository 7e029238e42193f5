using System.Resources;
using SELROTEC.TCC.CVD.Common.Properties;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// An angular magnitude describing the perception of a hue in a mode of appearance.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum HueDirection
    {
        /// <summary>
        /// Neutral
        /// </summary>
        N = 0,

        /// <summary>
        /// Reddish
        /// </summary>
        R,

        /// <summary>
        /// Very Reddish
        /// </summary>
        RR,

        /// <summary>
        /// Orangish
        /// </summary>
        O,

        /// <summary>
        /// Very Orangish
        /// </summary>
        OO,

        /// <summary>
        /// Yellowish
        /// </summary>
        Y,

        /// <summary>
        /// Very Yellowish
        /// </summary>
        YY,

        /// <summary>
        /// Greenish
        /// </summary>
        G,

        /// <summary>
        /// Very Greenish
        /// </summary>
        GG,

        /// <summary>
        /// Bluish
        /// </summary>
        B,

        /// <summary>
        /// Very Bluish
        /// </summary>
        BB,

        /// <summary>
        /// Purplish
        /// </summary>
        P,

        /// <summary>
        /// Very Purplish
        /// </summary>
        PP,

        /// <summary>
        /// Brownish
        /// </summary>
        Br,

        /// <summary>
        /// Very Brownish
        /// </summary>
        BrBr,

        // Names the CVD logic and controls use for these values.
        None = N,
        Indeterminate = N,
        Undefined = N,
        Br_Br = BrBr,
        HueRed = R,
        HueOrange = O,
        HueYellow = Y,
        HueGreen = G,
        HueBlue = B,
        HuePurple = P,
        HueBrown = Br
    }
}
