/*
 * ToString returns the given script text exactly as passed, with no encoding.
 */
namespace XHTML
{
	public class InternalScriptElement : Element
	{
		readonly string Text = string.Empty;


		public InternalScriptElement(Element parent, string text) : base(parent, string.Empty) 
		{
			Text = text;
		}


		public override string ToString()
		{
			return Text;
		}
	}
}
