/*
 * A table element with write-only setters for border, padding and spacing, fixed-value frame and
 * rules attribute helpers, and AddRow, which builds a row of cells from elements.
 */
using System;

namespace XHTML
{
    public class Table : Element
    {
        public Table(Element parent) : base(parent, "table") { }

        /// <summary>
        /// Write-only: values are stored as decimal strings in attributes and cannot be read back
        /// here.
        /// </summary>
        public int Border      { set { this.SetAttribute("border", Convert.ToString(value)); } }
        public int CellPadding { set { this.SetAttribute("cellpadding", Convert.ToString(value)); } }
        public int CellSpacing { set { this.SetAttribute("cellspacing", Convert.ToString(value)); } }

		/// <summary>
		/// Each non-null element gets its own cell; a null instead raises the previous cell's
		/// ColumnSpan by one, so AddRow(a, null, b) gives two cells with the first one wider. Nulls
		/// before any cell are ignored, and the row is appended to this table and returned.
		/// </summary>
		public TableRow AddRow(params Element[] es)
		{
			TableRow row = new TableRow(null);
			TD currenttd = null;
			foreach (Element e in es)
			{
				if (e == null)
				{
					if (currenttd != null) currenttd.ColumnSpan = currenttd.ColumnSpan + 1;
				}
				else
				{
					TD cell;
					row.AddElement(cell = new TD(null));
					currenttd = cell;
					cell.AddElement(e);
				}
			}
			AddElement(row);
			return row;
		}

        public void Frame_above()  { SetAttribute("frame", "above"); }
        public void Frame_below()  { SetAttribute("frame", "below"); }
        public void Frame_box()    { SetAttribute("frame", "box"); }
        public void Frame_hsides() { SetAttribute("frame", "hsides"); }
        public void Frame_lhs()    { SetAttribute("frame", "lhs"); }
        public void Frame_rhs()    { SetAttribute("frame", "rhs"); }
        public void Frame_void()   { SetAttribute("frame", "void"); }
        public void Frame_vsides() { SetAttribute("frame", "vsides"); }

        public void Rules_all()    { SetAttribute("rules", "all"); }
        public void Rules_cols()   { SetAttribute("rules", "cols"); }
        public void Rules_groups() { SetAttribute("rules", "groups"); }
        public void Rules_none()   { SetAttribute("rules", "none"); }
        public void Rules_rows()   { SetAttribute("rules", "rows"); }
    }
}
