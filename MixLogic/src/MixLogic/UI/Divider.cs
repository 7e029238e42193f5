/*
 * Supplies a full-width, 2px-high div whose background is the configured separator image under
 * images/. Each read of the property builds a new element.
 */
using XHTML;

namespace MixLogic.UI
{
    class Divider
    {
        public static Element HorizontalDivider
        {
            get
            {
                Element el = new Div(null);
                el.Style.backgroundImage_URL("images/" + MixLogicConfiguration.SeparatorImage);
                el.Style.width_pct(100);
                el.Style.height_len("2px");
                return el;
            }
        }
    }
}
