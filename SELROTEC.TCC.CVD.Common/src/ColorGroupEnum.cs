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
        BrownYellow,

        // Names the CVD logic and controls use for these values.
        Red_Purple = RedPurple,
        Red_Orange = RedOrange,
        Orange_Red = OrangeRed,
        Orange_Yellow = OrangeYellow,
        Yellow_Orange = YellowOrange,
        Yellow_Green = YellowGreen,
        Green_Yellow = GreenYellow,
        Green_Blue = GreenBlue,
        Blue_Green = BlueGreen,
        Blue_Purple = BluePurple,
        Purple_Blue = PurpleBlue,
        Purple_Red = PurpleRed,
        Brown_Red = BrownRed,
        Brown_Yellow = BrownYellow
    }
}
