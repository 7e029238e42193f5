using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Utilities
{
    /// <summary>
    /// Geometry codes checked by the instrument conversions; the values are the Geometry code constants.
    /// </summary>
    public enum GeometryTypes
    {
        G3_25 = Geometry.G325,
        G3_45 = Geometry.G345,
        G3_110 = Geometry.G3110,
        G6_m15 = Geometry.G615Neg,
        G6_15 = Geometry.G615Pos,
        G6_25 = Geometry.G625,
        G6_45 = Geometry.G645,
        G6_75 = Geometry.G675,
        G6_110 = Geometry.G6110
    }
}
