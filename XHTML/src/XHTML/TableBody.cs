/*
 * The tbody element; its alignment helpers set CSS vertical-align and text-align through Style,
 * unlike the footer, header and row helpers, which set valign and align attributes.
 */
namespace XHTML
{
    public class TableBody : Element
    {
        public TableBody(Element parent) : base(parent, "tbody") { }
        public void VAlign_baseline() { this.Style.verticalalign_baseline(); }
        public void VAlign_bottom()   { this.Style.verticalalign_bottom(); }
        public void VAlign_middle()   { this.Style.verticalalign_middle(); }
        public void VAlign_top()      { this.Style.verticalalign_top(); }
        public void align_center()    { this.Style.textalign_center(); }
        public void align_left()      { this.Style.textalign_left(); }
        public void align_right()     { this.Style.textalign_right(); }
    }
}
