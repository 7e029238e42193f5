/*
 * A textarea form element whose Columns and Rows are write-only cols and rows setters.
 */
using System;
using System.Web;

namespace XHTML
{
    public class TextArea : FocusElementWithChange
    {
        public TextArea(Element parent) : base(parent, "textarea") { }
        public int Columns { set { this.SetAttribute("cols", Convert.ToString(value)); } }
        public int Rows    { set { this.SetAttribute("rows", Convert.ToString(value)); } }

        /// <summary>
        /// Only changes style, with a light background and solid black border; no attribute is
        /// added.
        /// </summary>
        public void SetRequired()
        {
            this.Style.backgroundColor_rgb("#fff8dc");
            this.Style.border_solid_1px("black");
        }
    }
}
