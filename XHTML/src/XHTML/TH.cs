/*
 * Header cell: a TDTH with tag "th", optionally holding text.
 */
namespace XHTML
{
    public class TH : TDTH
    {
		public TH(Element parent, string text) : base(parent, "th", text) { }
		public TH(Element parent) : base(parent, "th") { }
	}
}
