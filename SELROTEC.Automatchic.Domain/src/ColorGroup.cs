/*
 * Color groups as integer codes: None is zero, hue and neutral groups run 1 to 9, further groups
 * 10 to 17, and Unknown is 99.
 */
namespace SELROTEC.Automatchic.Domain
{
    #region


    #endregion

    public enum ColorGroup
    {
        None = 0,
        White = 1,
        Black = 2,

        Red = 3,
        Yellow = 4,
        Green = 5,
        BlueGreen = 6,
        Blue = 7,
        Magenta = 8,
        Cyan = 9,
        
        Unknown = 99,
        Aluminoid = 10,
        BlueAlidade = 11,
        Bronze = 12,
        ElectricBlue = 13,
        GreenAlidade = 14,
        Gunmetal = 15,
        HardGreen = 16,
        Pewter = 17,
        /// <summary>
        /// Undefined has the same value as Unknown, so the two compare equal and cannot be told
        /// apart.
        /// </summary>
        Undefined = Unknown,
    }
}
