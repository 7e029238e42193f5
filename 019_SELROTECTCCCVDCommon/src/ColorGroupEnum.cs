using System.Resources;
using SELROTEC.TCC.CVD.Common.Properties;

namespace SELROTEC.TCC.CVD.Common
{
    /// <summary>
    /// A general color group.  
    /// These colors are used to match groups of colors into a color that describes 
    /// where two other advanced color descriptions would fit on the Munsell Color Wheel.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(LocalizedEnumConverter))]
    public enum ColorGroupEnum
    {
        /// <summary>
        /// Neutral is 0 and every other member follows in implicit order. Inserting a member shifts
        /// every later value, which matters anywhere the number is stored. Each name also needs a
        /// ColorGroupEnum_ resource string.
        /// </summary>
        Neutral = 0,
        RedPurple,
        Red,
        RedOrange,
        OrangeRed,
        Orange,
        OrangeYellow,
        YellowOrange,
        Yellow,
        YellowGreen,
        GreenYellow,
        Green,
        GreenBlue,
        BlueGreen,
        Blue,
        BluePurple,
        PurpleBlue,
        Purple,
        PurpleRed,
        BrownRed,
        Brown,
        BrownYellow
    }
}
