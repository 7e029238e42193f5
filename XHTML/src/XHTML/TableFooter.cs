/*
 * The tfoot element, with helpers that write fixed values to its HTML valign and align attributes
 * rather than to style properties.
 */
namespace XHTML
{
    public class TableFooter : Element
    {
		public TableFooter(Element parent) : base(parent, "tfoot") { }

        public void VAlign_baseline() { SetAttribute("valign", "baseline"); }
        public void VAlign_bottom()   { SetAttribute("valign", "bottom"); }
        public void VAlign_middle()   { SetAttribute("valign", "middle"); }
        public void VAlign_top()      { SetAttribute("valign", "top"); }
        public void align_center()    { SetAttribute("align", "center"); }
        public void align_left()      { SetAttribute("align", "left"); }
        public void align_right()     { SetAttribute("align", "right"); }
    }
}
