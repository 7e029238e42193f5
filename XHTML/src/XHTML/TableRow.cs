/*
 * The tr element, with helpers that wrap content in td cells and set valign and align attributes.
 */
namespace XHTML
{
    public class TableRow : Element
    {
        public TableRow(Element parent) : base(parent, "tr") { }

		/// <summary>
		/// Wraps the element in a new empty cell and returns the cell so the caller can set span or
		/// style, as Calendar does.
		/// </summary>
		public TD AddCell (Element e)
		{
			TD td;
			AddElement (td = new TD(null));
			td.AddElement(e);
			return td;
		}

		/// <summary>
		/// The string becomes the cell's text rather than a child element.
		/// </summary>
		public TD AddCell (string s)
		{
			TD td;
			AddElement (td = new TD(null, s));
			return td;
		}

        /// <summary>
        /// Adds one cell per element and returns nothing; unlike Table.AddRow, a null gets no
        /// column-span handling.
        /// </summary>
        public void BuildRow(params Element[] es)
        {
			foreach (Element e in es)
			{
				TD td;
				AddElement (td = new TD(null));
				td.AddElement(e);			
			}
        }

        public void VAlign_baseline() { SetAttribute("valign", "baseline"); }
        public void VAlign_bottom()   { SetAttribute("valign", "bottom"); }
        public void VAlign_middle()   { SetAttribute("valign", "middle"); }
        public void VAlign_top()      { SetAttribute("valign", "top"); }
        public void align_center()    { SetAttribute("align", "center"); }
        public void align_left()      { SetAttribute("align", "left"); }
        public void align_right()     { SetAttribute("align", "right"); }
    }
}
