/*
 * Builds a fieldset whose first child is a legend with the title and whose second child is a form,
 * so content can go beside the form or inside it. When the static CreateFieldSet hook is set, it
 * supplies the fieldset; otherwise a plain one is made.
 */
namespace XHTML.Controls
{
	public class FieldSetForm
	{
		public FieldSet fieldSet = null;
		public Form form = null;

		public delegate FieldSet delCreateFieldSet();
		public static delCreateFieldSet CreateFieldSet = null;

		public FieldSetForm(string title, string formname, string formaction)
		{
			if(CreateFieldSet != null)
				fieldSet = CreateFieldSet();
			else
				fieldSet = new FieldSet((Element)null);

			fieldSet.AddElement(new Legend((Element)null, title));

			form = new Form((Element)null, formname, formaction);

			fieldSet.AddElement(form);
		}

		public FieldSetForm(string title, Form form)
		{
			if(CreateFieldSet != null)
				fieldSet = CreateFieldSet();
			else
				fieldSet = new FieldSet((Element)null);

			fieldSet.AddElement(new Legend((Element)null, title));

			// The caller's form object itself is kept and added, so later changes to it still show
			// in the output.
			this.form = form;

			fieldSet.AddElement(form);
		}

		public Element AddFieldSetElement(Element e)
		{
			fieldSet.AddElement(e);
			return e;
		}

		public Element AddFormElement(Element e)
		{
			form.AddElement(e);
			return e;
		}

		public override string ToString() {
			return fieldSet.ToString();
		}
	}
}
