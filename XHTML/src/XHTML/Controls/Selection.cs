/*
 * Wraps a select element created in the constructor and appends options to it, each with its own
 * selected flag.
 */
namespace XHTML.Controls
{
	public class Selection
	{
		public Select Select = null;

		protected Select GetSelect(Element parent, string name)
		{
			return new Select(parent, name);
		}

		protected Option GetOption(string name, string value, string internaltext)
		{
			return new Option((Element)null, name, value, internaltext);
		}


		public Selection(Element parent, string name)
		{
			Select = GetSelect(parent, name);
		}

		public Option AddOption(string name, string value, string internaltext, bool selected)
		{
			Option o = GetOption(name, value, internaltext);
			o.Selected = selected;

			Select.AddElement(o);
			return o;
		}

		/// <summary>
		/// Renders only the select; the wrapper adds no markup of its own.
		/// </summary>
		public override string ToString() 
		{
			return Select.ToString();
		}
	}
}
