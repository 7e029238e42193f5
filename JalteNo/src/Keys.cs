using JalteNo.Controls;

namespace JalteNo
{
    /// <summary>
    /// Terminal key codes under the names the screens test for (ReadKeyCode returns TKEYS values).
    /// </summary>
    public static class Keys
    {
        public const int Enter = (int)TKEYS.ENTER;
        public const int Esc = (int)TKEYS.ESCAPE;
        public const int Escape = (int)TKEYS.ESCAPE;
        public const int F1 = (int)TKEYS.F1;
        public const int F3 = (int)TKEYS.F3;
        public const int F7 = (int)TKEYS.F7;

        public const int SAVE_KEY = (int)TKEYS.ENTER;
        public const int BACKUP_KEY = (int)TKEYS.ESCAPE;
        public const int CANCEL_KEY = (int)TKEYS.F7;
        public const int REMOVE_KEY = (int)TKEYS.F3;
        public const int SPLIT_KEY = (int)TKEYS.F4;
        public const int ADD_ENTRY_KEY = (int)TKEYS.F5;
        public const int BILLING_TYPE_KEY = (int)TKEYS.F8;
        public const int DETAIL_KEY = (int)TKEYS.F9;
        public const int ADVANCE_FOCUS_KEY = (int)TKEYS.TAB;
    }

    /// <summary>
    /// Navigation keys the data entry controls raise events for, as the terminal reports them.
    /// </summary>
    public enum KEY
    {
        FIREFOX_Enter = TKEYS.ENTER,
        FIREFOX_Up = TKEYS.UP,
        FIREFOX_Down = TKEYS.DOWN,
        FIREFOX_PageUp = TKEYS.PAGEUP,
        FIREFOX_PageDown = TKEYS.PAGEDOWN,
        FIREFOX_Home = TKEYS.HOME,
        FIREFOX_End = TKEYS.END
    }

    /// <summary>
    /// Size of a key bitmap ("Enter", "F7"...), read from the same name.bmp / name.png file that DrawBitmap shows;
    /// empty when there is no such file.
    /// </summary>
    public static class BitmapInfo
    {
        private static readonly System.Collections.Generic.Dictionary<string, System.Drawing.Size> Sizes = new System.Collections.Generic.Dictionary<string, System.Drawing.Size>();

        public static System.Drawing.Size GetBitmapInfo(string name)
        {
            System.Drawing.Size size;
            lock (Sizes)
            {
                if (Sizes.TryGetValue(name.ToLower(), out size)) return size;
                string file = name + ".bmp";
                if (!System.IO.File.Exists(file)) file = name + ".png";
                if (name.Trim().Length > 0 && System.IO.File.Exists(file))
                    using (var bmp = new System.Drawing.Bitmap(file)) size = bmp.Size;
                Sizes[name.ToLower()] = size;
            }
            return size;
        }
    }
}

namespace JalteNo
{
    /// <summary>
    /// Terminal key codes (TKEYS values) under the names the screens test ReadKeyCode results against.
    /// The key classes below share them.
    /// </summary>
    public class Key
    {
        public const int Enter = (int)TKEYS.ENTER, Next = Enter;
        public const int Esc = (int)TKEYS.ESCAPE, ESC = Esc, Escape = Esc;
        public const int F1 = (int)TKEYS.F1, F2 = (int)TKEYS.F2, F3 = (int)TKEYS.F3, F4 = (int)TKEYS.F4, F5 = (int)TKEYS.F5;
        public const int F6 = (int)TKEYS.F6, F7 = (int)TKEYS.F7, F8 = (int)TKEYS.F8, F9 = (int)TKEYS.F9, F10 = (int)TKEYS.F10;
        /// <summary>The mix details key: F9 on the terminal (AddbtnMixDetails).</summary>
        public const int F12 = (int)TKEYS.F9;
        /// <summary>F2 (the initials button) logs out, F3 (Home) goes to the main menu.</summary>
        public const int Logout = F2, MainMenu = F3;
        /// <summary>What TWeightBar.Focus returns when the tin is lifted.</summary>
        public const int AutoWeightRising = (int)TKEYS.TINREMOVED;
    }
    public class KEYCODE : Key { }
    public class TKeys : Key { }
    public class QuickKeys : Key { }
    public class ScreenKeys : Key { }
    public class MixKeys : Key { }
    public class ButtonPress : Key { }
    public class EscKey { public class Key : JalteNo.Key { } }

    /// <summary>PC keyboard scan codes of the function keys; ScreenBase.ScancoderToAsciiCode maps them to terminal key codes.</summary>
    public enum ScanCode { F1 = 0x3B, F2, F3, F4, F5, F6, F7, F8, F9, F10 }

    /// <summary>The keys of the search and registration screens.</summary>
    public static class Config
    {
        public const int Key_Enter = Key.Enter, Key_Cancel = Key.Esc, Key_Logout = Key.F2, Key_Home = Key.F3;
        public const int Key_BrandSelector = Key.F4, Key_ColorSelectProduct = Key.F5, Key_SelectTabGroup = Key.F7;
        public const int Key_ShowHideDetails = Key.F7, Key_ColorInfo = Key.F9, Key_SelectDocumentation = Key.F10;
        public const int Key_BackToAccountList = Key.F7, Key_MixDetails = Key.F9;
    }

    /// <summary>The precision (hundredths of a gram) original amounts are calculated with; the terminal mixes with 10.</summary>
    public enum OriginalsCalculationType { ScheduledMix = 10 }
}
