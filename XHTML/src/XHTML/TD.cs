namespace XHTML
{
	/// <summary>
	/// An individual table cell within a row
	/// </summary>
    public class TD : TDTH
    {
		/// <summary>
		/// Cell created with text content; the other constructor leaves it empty for child
		/// elements.
		/// </summary>
		public TD(Element parent, string text) : base(parent, "td", text) { }
		public TD(Element parent) : base(parent, "td") { }
	}
}
