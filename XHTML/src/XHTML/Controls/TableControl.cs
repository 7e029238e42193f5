/*
 * Extends a table with helpers that add rows. One helper puts an anchor with the same link in
 * every cell. Another adds text cells, merging equal neighbouring values into one centred cell
 * that spans them. Cell text that starts with '!' is read as a command list and becomes form
 * inputs or buttons instead of text.
 */
using System.Text;

namespace XHTML.Controls
{
	public class TableControl : Table
	{
		public TableControl(Element parent) : base(parent) {}

		public TableRow AddRow(TableRow tr)
		{
			AddElement(tr);
			return tr;
		}

		public Password GetPasswordInput(Element parent, string name_id)
		{
			return new Password(parent, name_id);
		}

		public TextInput GetTextInput(Element parent, string name_id)
		{
			return new TextInput(parent, name_id);		
		}

		public SubmitButton GetSubmitButton(Element parent, string value)
		{
			return new SubmitButton(parent, value);		
		}

		public Button GetButton(Element parent, string value)
		{
			return new Button(parent, value);		
		}

		string ProcessCommand(string k)
		{
			// Commands are separated by '~' and each splits on ':' into a name and an argument;
			// e.g. "!text:user~!submit:Go" yields a text input named user followed by a submit
			// button labelled Go.
			string[] commands = k.Split(new char[] { '~' });
		 	StringBuilder sb = new StringBuilder();

			foreach(string command in commands) {
				string[] subCommands = command.Split(new char[] { ':' });
				switch(subCommands[0].ToLower()) {
					case "!text":
						sb.Append(GetTextInput(null, subCommands[1]));
						break;

					case "!submit":
						sb.Append(GetSubmitButton(null, subCommands[1]));
						break;

					case "!password":
						sb.Append(GetPasswordInput(null, subCommands[1]));
						break;

					case "!back":
						Button b = GetButton(null, subCommands[1]);
						b.evtOnClick = "javascript:history.go(-1);";
						sb.Append(b);
						break;
				}
			}

			// Unknown command names add nothing; if none matched, the original string is returned
			// unchanged, and the caller still inserts it as HTML.
			if(sb.Length > 0)
				return sb.ToString();

			return k;
		}

		public TableRow AddRow(string[] cols, string href)
		{
			TableRow tr = new TableRow((Element)null);

			for(int i=0; i<cols.Length; i++) {
				TD td = new TD((Element)null);
				td.AddElement(new Anchor((Element)null, cols[i], href));
				tr.AddElement(td);
			}

			AddElement(tr);

			return tr;
		}

		public TableRow AddRow(string[] cols, bool isTH)
		{
			TableRow tr = new TableRow((Element)null);

			int i=0;
			while (i<cols.Length) {

				string s1 = cols[i];
				int colspan;

				// Counts how many following entries equal this one: for {"A","A","B"} the colspan
				// is 2 for A, and i then jumps past both.
				int j = i + 1;

				for(colspan=1; j<cols.Length; j++) {
					if(s1 != cols[j]) break;

					colspan++;
				}

				TDTH t;

				bool handleCMD = false;
				if(s1.Length > 0)
				{
					if(s1[0] == '!') {
						s1 = ProcessCommand(s1);
						handleCMD = true;
					}
				}

				if(isTH)
				{
					t = new TH((Element)null);

					if(handleCMD) {
						t.AddInternalHTML(s1);
					}else {
						t.AddInternalText(s1);
					}
				}
				else {
					t = new TD((Element)null);

					if(handleCMD) {
						t.AddInternalHTML(s1);
					}else {
						t.AddInternalText(s1);
					}
				}

				if(colspan > 1) {
					t.ColumnSpan = colspan;
					t.Style.textalign_center();
				}

				tr.AddElement(t);

				i += colspan;
			}

			AddElement(tr);

			return tr;
		}
	}
}
