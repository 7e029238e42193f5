/*
 * Wraps the given text in a tt formatting element.
 */
namespace XHTML
{
    public class TeleText : TextFormatElement
    {
        public TeleText(Element parent, string text) : base(parent, "tt", text) { }
    }
}
