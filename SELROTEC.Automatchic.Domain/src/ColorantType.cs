/*
 * Kinds of colorant as integer codes from 0 to 8, with aliases that share those codes.
 */
namespace SELROTEC.Automatchic.Domain
{
    public enum ColorantType
    {
        /// <summary>
        /// Zero is Unknown, so a field left at its default reads as Unknown.
        /// </summary>
        Unknown = 0,
        Additive = 1,
        Binder = 2,
        Desorienter = 3,
        GlossCorrector = 4,
        Metallic = 5,
        Pearl = 6,
        Solid = 7,
        Pseudo = 8,
        // Other names for the types above.
        Undefined = Unknown,
        Colorant = Solid,
        Special = Metallic,
        Effect = Pearl,
    }
}
