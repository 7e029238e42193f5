using System;
using System.Resources;
using SELROTEC.TCC.CVD.Common.Properties;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// A magnitude describing the perception of texture in a mode of appearance.
    /// </summary>
    [Flags]
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum Texture
    {
        /// <summary>
        /// As a Flags enum, N is 1 rather than 0. Every member needs Texture_ strings and Texture
        /// icons named after it.
        /// </summary>
        N = 1,

        /// <summary>
        /// Coarse
        /// </summary>
        C = 2,
        
        /// <summary>
        /// Very Coarse
        /// </summary>
        CC = 4,

        /// <summary>
        /// Fine
        /// </summary>
        F = 8,
        
        /// <summary>
        /// Very Fine
        /// </summary>
        FF = 16,

        // Names the CVD logic and controls use for these values.
        SameTexture = N,
        NoDifference = N,
        Equal = N,
        Absolute = N,
        Diff = N,
        More = C,
        MoreTexture = C,
        Slightly_coarse = C,
        Excessive = CC,
        Coarse = CC,
        Less = F,
        LessTexture = F,
        Slightly_fine = F,
        Insufficient = FF,
        Fine = FF,
        LowerTexture = F | FF,
        HigherTexture = C | CC
    }
}
