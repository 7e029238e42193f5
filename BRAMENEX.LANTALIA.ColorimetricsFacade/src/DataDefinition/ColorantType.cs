/*
 * Classifies colorants and measurement kinds with explicit numbers 0 to 15, so stored or
 * serialized values stay fixed even if members are reordered.
 */
#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    using System;


    /// <summary>
    /// The types of a colorant
    /// </summary>
    [Serializable]
    public enum ColorantType : int
    {
        /// <summary>
        /// Zero is also the default for an unset field.
        /// </summary>
        Solid = 0,
        Metal = 1,
        Pearl = 2,
        Desorienter = 3,
        Glosscorrector = 4,
        Filler = 5,
        Additive = 6,
        Custom = 7,
        Diffuse8 = 8,
        MacBeth = 9,
        BykMac = 10,
        AM3 = 11,
        TCC = 12,
        Sa434 = 13,
        SpectroChemicalAnalysis = 14,
        Others = 15,
    }
}
#pragma warning restore 1591
