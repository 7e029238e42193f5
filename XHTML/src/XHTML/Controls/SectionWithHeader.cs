/*
 * Fieldset that starts with a legend holding the given title.
 */
namespace XHTML.Controls
{
	public class SectionWithHeader : FieldSet
	{
		public SectionWithHeader(Element parent, string title) : base(parent)
		{
			AddElement(new Legend((Element)null, title));
		}
	}
}
