/*
 * The thead element; header text passed to the constructor or to AddHeaders becomes one row of th
 * cells in the given order. Alignment helpers set valign and align attributes.
 */
namespace XHTML
{
    public class TableHeader : Element
    {
		public TableHeader(Element parent, params string[] hdrs) : base(parent, "thead")
		{
			AddHeaders (hdrs);
		}
		public TableHeader(Element parent) : base(parent, "thead") { }

		/// <summary>
		/// Each call appends a new row, so two calls give two header rows; with no strings an empty
		/// row is still added.
		/// </summary>
		public TableRow AddHeaders(params string[] hdrs)
		{
			TableRow row = new TableRow(null);
			foreach (string hdr in hdrs)
			{
				TH th = new TH(null, hdr);
				row.AddElement(th);
			}
			AddElement(row);
			return row;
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
