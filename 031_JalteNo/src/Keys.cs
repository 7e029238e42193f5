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
