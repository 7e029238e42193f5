/*
 * Contract for the terminal's display, keypad and scale. It covers drawing and text primitives,
 * text measuring, cursor control, key reads, bitmaps, command buffering, the weight and toner
 * bars, and weight and tare reads. The controls call methods with these names through CommandLib
 * and compare key codes against TKEYS values.
 */
using System.Drawing;

namespace JalteNo
{
    public interface ICommandLib
    {
        void ShowArea(int x, int y, int w, int h, int character);
        void ShowBox(int x, int y, int w, int h, int mode);
        void ShowButton(int x, int y, int w, int h, string image, string text, int font);
        void ShowLabel(int x, int y, string text, int font, bool invert);
        void ShowPanel(int x, int y, int w, int h, bool shadow, bool border, bool invert);

        string ClearScreen();
        string ClearText(int x, int y, int length, int font);
        string DrawArea(int x, int y, int w, int h, int character);
        string DrawBox(int x, int y, int w, int h, int mode);
        string DrawLineHorizontal(int x, int y, int length);
        string DrawLineVertical(int x, int y, int length);
        string DrawTextWithWidth(int x, int y, int maxwidth, string text, int font);
        string DrawTextWithWidthInverted(int x, int y, int maxwidth, string text, int font);
        string DrawText(int x, int y, string text, int font);
        string DrawInvertedText(int x, int y, string text, int font);
        /// <summary>
        /// Callers compare the returned Width against their own Width to decide whether text still
        /// fits.
        /// </summary>
        Size MeasureText(string text, int fontnumber = 0);
        string InvertText(int x, int y, int length, int font);
        string InvertArea(int x, int y, int w, int h);

        string Open(string comPort);
        string Close();

        string CursorSet(int x, int y, int cursorHeight, int font);
        string CursorHide();

        int GetFontWidth(int fontNumber);
        int GetFontHeight(int fontNumber);

        /// <summary>
        /// Callers treat a return of zero or less as the timeout running out with no key.
        /// </summary>
        int ReadKeyCode(int timeout);
        int ReadKeyCode();

        string DrawBitmap(int x, int y, bool invert, string name);
        string BitmapStorefromScreen(int x, int y, int w, int h, string name);
        string BitmapDisplay(int x, int y, bool invert, string internalName);

        string BeginCommandBufferMode();
        string EndCommandBufferMode();
        string FlushCommandBuffer();

        string WeightBarHide();
        string WeightBarShow(int top, bool border);
        string TonerBarHide();
        /// <summary>
        /// TTonerBar passes the target and limits already converted to bar positions.
        /// </summary>
        string TonerBarShow(double offset, double sensitivity, int left, int top, int width, double lowerLimit, double target, double upperLimit, bool log);

        double ReadStableWeight(int seconds);
        double ReadStableWeight();
        double ReadWeight();
        /// <summary>
        /// TWeightBar adds this to ReadWeight to get what it calls the true weight.
        /// </summary>
        double ReadTare();
        string AbsoluteTare();
        string PresetWeight(double val);
    }
}
