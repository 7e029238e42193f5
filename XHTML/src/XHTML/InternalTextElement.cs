/*
 * Turns "&cr;" and "&tab;" markers into CR-LF and tab characters, encodes the result through
 * XHTMLText.Encode, and returns it from ToString.
 */
using System;

namespace XHTML
{
	public class InternalTextElement : Element
	{
		readonly string Text = string.Empty;

		public InternalTextElement(Element parent, string text) : base(parent, string.Empty) 
		{
			// Null text leaves Text as the empty string.
			if(text == null) return;
			if(text.IndexOf("&cr;") >= 0) text = text.Replace("&cr;", "\r\n");
			if(text.IndexOf("&tab;") >= 0) text = text.Replace("&tab;", "\t");
			Text = XHTMLText.Encode(text);
		}


		public override string ToString()
		{
			return Text;
		}
	}
}
