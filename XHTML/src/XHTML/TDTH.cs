/*
 * Represents a table cell element whose tag name is chosen by the caller, built on Element. One
 * constructor adds the given text as a child text element, and the other leaves the cell empty.
 * The properties store their values as attributes through SetAttribute, and only ColumnSpan can be
 * read back. The methods in the Style region pass alignment on to the element's Style object
 * instead of setting attributes.
 */
using System;

namespace XHTML
{
    public class TDTH : Element
    {
        public TDTH(Element parent, string tag, string text): base(parent, tag)
        {
            // Only one trailing space is swapped for "&nbsp;" so a browser keeps it visible, e.g.
            // "Total " becomes "Total&nbsp;". Any earlier spaces stay as they are. An empty string
            // is left untouched.
            if (text.Length > 0 && text.LastIndexOf(' ') == text.Length - 1)
                text = text.Substring(0, text.Length - 1) + "&nbsp;";
            // After the trailing-space swap, the text is added as a child text element rather than
            // stored as an attribute.
            AddElement(new InternalTextElement(null, text));
        }

        public TDTH(Element parent, string tag) : base(parent, tag)
        {
        }
        public string AlignCharacter
        {
            set
            {
                SetAttribute("char", value);
            }
        }
        public int ColumnSpan
        {
            get
            {
                // With no colspan attribute the cell counts as spanning one column. A stored value
                // that isn't a number makes Convert.ToInt32 throw.
                if (Attributes.ContainsKey("colspan"))
                {
                    return Convert.ToInt32(Attributes["colspan"]);
                }
                else
                    return 1;
            }
            set
            {
                // The span is stored as text, so setting 3 writes "3", which the getter parses
                // back to 3.
                SetAttribute("colspan", Convert.ToString(value));
            }
        }
        public string Height
        {
            set
            {
                SetAttribute("height", value);
            }
        }
        public bool NoWrap
        {
            set
            {
                SetAttribute("nowrap", value);
            }
        }
        public int RowSpan
        {
            set
            {
                SetAttribute("rowspan", Convert.ToString(value));
            }
        }
        public string Width
        {
            set
            {
                SetAttribute("width", value);
            }
        }
        #region Style
        public void VAlign_baseline()
        {
            this.Style.verticalalign_baseline();          
        }
        public void VAlign_bottom()
        {
            this.Style.verticalalign_bottom();
        }
        public void VAlign_middle()
        {
            this.Style.verticalalign_middle();
        }
        public void VAlign_top()
        {
            this.Style.verticalalign_top();
        }
        /// <summary>
        /// Horizontal alignment is set as text alignment on the style, not as an attribute of the
        /// cell.
        /// </summary>
        public void align_center()
        {
            this.Style.textalign_center();
        }
        public void align_left()
        {
            this.Style.textalign_left();
        }
        public void align_right()
        {
            this.Style.textalign_right();
        }
        #endregion Style
    }
}
