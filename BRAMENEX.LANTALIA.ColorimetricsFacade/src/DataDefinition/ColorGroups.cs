/*
 * Lists the perceptual colour groups a reflection curve is sorted into, numbered by declaration
 * order from Black at 0.
 */
#pragma warning disable 1591 
namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    public enum ColorGroups
    {
        Black,
        Red,
        Green,
        Yellow,
        Blue,
        Magenta,
        Cyan,
        White,
        /// <summary>
        /// AllColors is 8, so inserting a member above shifts every later value.
        /// </summary>
        AllColors,
        Orange,
        Brown,
        Purple,
        Pink,
        Aluminoid,
        BlueAlidade,
        Bronze,
        ElectricBlue,
        GreenAlidade,
        Gunmetal,
        HardGreen,
        Pewter,
        Undefined
    }
}
    #pragma warning restore 1591 
