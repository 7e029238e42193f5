/*
 * Integer key codes that the controls compare against values from CommandLib.ReadKeyCode, plus one
 * code that is not a key. Several members are aliases of one number, and the letter and digit
 * entries mark the ends of character ranges.
 */
namespace JalteNo.Controls
{
    public enum TKEYS
    {
        ENTER = 10,
        /// <summary>
        /// An alias shares the underlying value, so Enter and ENTER both match a key code of 10.
        /// </summary>
        Enter = ENTER,
        ESCAPE = 27,
        Esc = ESCAPE,
        _0 = 48,
        _1 = 49,
        _2 = 50,
        _3 = 51,
        _4 = 52,
        _5 = 53,
        _6 = 54,
        _7 = 55,
        _8 = 56,
        _9 = 57,

        /// <summary>
        /// Only the first and last codes of each letter range are named; the codes between have no
        /// member of their own.
        /// </summary>
        a = 65,
        z = 90,

        A = 97,
        Z = 122,

        F1 = 128,
        F2 = 129,
        F3 = 130,
        F4 = 131,
        F5 = 132,
        F6 = 133,

        F7 = 160,
        F8 = 161,

        F9 = 162,
        F10 = 163,

        UP = 166,
        LEFT = 167,
        DOWN = 168,
        RIGHT = 169,

        /// <summary>
        /// TTextBox deletes the last character of its text when it reads this code.
        /// </summary>
        BACKSPACE = 174,

        HOME = 170,
        END = 171,

        PAGEUP = 173,
        PAGEDOWN = 172,

        SHIFT_F10 = 191,
        TAB = 177,

        /// <summary>
        /// Not a key: TWeightBar.Render returns this code when the gross weight drops below its
        /// container trigger, so callers can handle it like an exit key.
        /// </summary>
        TINREMOVED = 201
    }
}
