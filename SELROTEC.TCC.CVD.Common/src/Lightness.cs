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
    public enum Lightness
    {
        /// <summary>
        /// The values are single bits, and N is 1 rather than 0. Strings and icons are looked up by
        /// member name, as in Lightness_D and LightnessD.
        /// </summary>
        N = 1,

        /// <summary>
        /// Dark
        /// </summary>
        D = 2,

        /// <summary>
        /// Very Dark
        /// </summary>
        DD = 4,

        /// <summary>
        /// Light
        /// </summary>
        L = 8,

        /// <summary>
        /// Very Light
        /// </summary>
        LL = 16,

        // Names the CVD logic and controls use for these values.
        SameLightness = N,
        Indistinguishable = N,
        Equal = N,
        Light = N,
        Lightish = L,
        Lighter = LL,
        Much_lighter = LL,
        Darkish = D,
        Darker = DD,
        Much_darker = DD,
        LowerLightness = D | DD,
        HigherLightness = L | LL
    }
}
