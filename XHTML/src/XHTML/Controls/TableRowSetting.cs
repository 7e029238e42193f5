/*
 * Builds a table row of label and input cell pairs, one pair per AddSetting call, choosing the
 * input from an InputType and the values in SettingInfo. Each input type has a private builder
 * that reads settings[0]; the combo variants also read settings[1] for a drop-down placed after a
 * non-breaking space. The public Get methods create the labels, cells and inputs the builders use.
 * Required text, number, integer, money and multiline inputs are painted yellow and get isrequired
 * and displayname attributes.
 */
namespace XHTML.Controls
{
	public class TableRowSetting : TableRow
	{
		public enum InputType {
			YesNo_YesChecked,
			YesNo_NoChecked,
			Text,
			ReadOnlyText,
			Integer,
			Number,
			TextCombo,
			IntegerCombo,
			NumberCombo,
			Checked_Checked,
			Checked_NotChecked,
			Combo,
			Money,
			MultiLine
		}

		/// <summary>
		/// Describes one input: the name used for its name and id, the option list for combos, the
		/// current or selected value, and whether it is required, with the text written to the
		/// displayname attribute.
		/// </summary>
		public class SettingInfo {
			public string SettingName;
			public string[] SettingValues;
			public string SelectedValue;
			public bool IsRequired = false;
			public string ErrDisplayname = "";

			public SettingInfo(string settingname, string[] settingvalues, string selectedvalue)
			{
				SettingName = settingname;
				SettingValues = settingvalues;
				SelectedValue = selectedvalue;
			}

			public SettingInfo(string settingname, string[] settingvalues, string selectedvalue, bool isrequired, string errdisplayname)
			{
				SettingName = settingname;
				SettingValues = settingvalues;
				SelectedValue = selectedvalue;
				IsRequired = isrequired;
				ErrDisplayname = errdisplayname;
			}
		}

		public TableRowSetting(Element parent) : base(parent) 
		{
		}

		/// <summary>
		/// Adds the first pair right away; more pairs can be added by calling AddSetting again.
		/// </summary>
		public TableRowSetting(Element parent, string label, 
			InputType it, SettingInfo[] settings) : base(parent)
		{
			AddSetting(label, it, settings);
		}

		public TD GetLabelTD() 
		{
			return new TD((Element)null);
		}

		public TD GetInputTD() 
		{
			return new TD((Element)null);
		}

		public Label GetLabel(string text)
		{
			return new Label((Element)null, text);
		}

		public Select GetSelect(Element parent, string name_id)
		{
			return new Select(parent, name_id);
		}

		public CheckBox GetCheckBox(Element parent, string name_id)
		{
			return new CheckBox(parent, name_id);
		}

		public RadioButton GetRadioButton(Element parent, string name_id)
		{
			return new RadioButton(parent, name_id);
		}

		public TextInput GetTextInput(Element parent, string name_id)
		{
			return new TextInput(parent, name_id);
		}

		/// <summary>
		/// Number and integer inputs get identical styling, 50px wide and right-aligned, while
		/// money inputs are 75px wide.
		/// </summary>
		public TextInput GetNumberInput(Element parent, string name_id)
		{
			TextInput input = new TextInput(parent, name_id);
			input.Style.width_len("50px");
			input.Style.textalign_right();
			return input;
		}

		/// <summary>
		/// The text area gets both an id and a name equal to name_id.
		/// </summary>
		public TextArea GetMultiLine(Element parent, string name_id)
		{
			TextArea ta = new TextArea(parent);
			ta.attrID = new ElementID(name_id);
			ta.SetAttribute("name", name_id);
			return ta;
		}

		public TextInput GetMoney(Element parent, string name_id)
		{
			TextInput input = new TextInput(parent, name_id);
			input.Style.width_len("75px");
			input.Style.textalign_right();
			return input;
		}

		public TextInput GetIntegerInput(Element parent, string name_id)
		{
			TextInput input = new TextInput(parent, name_id);
			input.Style.width_len("50px");
			input.Style.textalign_right();
			return input;
		}

		public void AddSetting(string labeltext, InputType it, SettingInfo[] settings)
		{
			// A label may carry a footnote after a '|': "Rate|per year" gives the label Rate, with
			// per year added to the input cell after the input. Text after a second '|' is
			// dropped.
			string[] labeltext_footnote = labeltext.Split('|');

			string footnote = "";
			if (labeltext_footnote.Length > 1)
			{
				footnote = labeltext_footnote[1];
				labeltext = labeltext_footnote[0];
			}

			// An empty settings array adds no cells; instead the nearest TD found scanning
			// backward from the last element is widened by two columns to cover the missing pair.
			if (settings.Length == 0)
			{
				// combine last available TD and skip this one.
				int tdindex = Elements.Count - 1;
				for (int i = tdindex; i > 0; i--)
				{
					TD lasttd = Elements[i] as TD;

					if (lasttd != null) {
						lasttd.ColumnSpan += 2;
						break;
					}
				}
			}
			else {
				// The label cell is appended first; the input cell is built next and appended
				// last, after any footnote.
				TD td = GetLabelTD();
				Label l = GetLabel(labeltext);
				td.AddElement(l);
				AddElement(td);

				td = GetInputTD();

				switch(it) {
					case InputType.Checked_Checked:
						AddCheckedChecked(td, settings, true);
						break;

					case InputType.Checked_NotChecked:
						AddCheckedChecked(td, settings, false);
						break;

					case InputType.Integer:
						AddInteger(td, settings);
						break;

					case InputType.IntegerCombo:
						AddIntegerCombo(td, settings);
						break;

					case InputType.Number:
						AddNumber(td, settings);
						break;

					case InputType.NumberCombo:
						AddNumberCombo(td, settings);
						break;

					case InputType.Text:
						AddText(td, settings);
						break;

					case InputType.ReadOnlyText:
						AddReadOnlyText(td, settings);
						break;

					case InputType.TextCombo:
						AddTextCombo(td, settings);
						break;

					case InputType.YesNo_NoChecked:
						AddYesNo(td, settings, false);
						break;

					case InputType.YesNo_YesChecked:
						AddYesNo(td, settings, true);
						break;

					case InputType.Combo:
						AddCombo(td, settings);
						break;

					case InputType.Money:
						AddMoney(td, settings);
						break;

					case InputType.MultiLine:
						AddMultiLine(td, settings);
						break;
				}

				if (footnote.Length > 0)
				{
					td.AddElement(new Label((Element)null, footnote));
				}

				AddElement(td);
			}
		}

		/// <summary>
		/// Only the checked state comes from the input type; SelectedValue is not used.
		/// </summary>
		void AddCheckedChecked(TD td, SettingInfo[] settings, bool Checked) 
		{
			CheckBox cb = GetCheckBox(null, settings[0].SettingName);

			if(Checked)
				cb.Checked = true;

			td.AddElement(cb);
		}

		void AddText(TD td, SettingInfo[] settings)
		{
			Element v;

			// A setting named exactly "Password" (case-sensitive) becomes a password input; any
			// other name gets a text input.
			if (settings[0].SettingName == "Password") {
				v = new Password(null, settings[0].SettingName);
			}
			else{
				v = GetTextInput(null, settings[0].SettingName);
			}

			v.SetAttribute("value", settings[0].SelectedValue);

			if (settings[0].IsRequired) 
			{
				v.Style.backgroundColor_rgb("#ffff00");
				v.SetAttribute("isrequired", "true");
				v.SetAttribute("displayname", settings[0].ErrDisplayname);
			}

			td.AddElement(v);
		}

		void AddReadOnlyText(TD td, SettingInfo[] settings)
		{
			TextInput v = GetTextInput(null, settings[0].SettingName);
			v.Value = settings[0].SelectedValue;
			v.ReadOnly = true;

			td.AddElement(v);
		}

		void AddCombo(TD td, SettingInfo[] settings)
		{
			Select s = GetSelect(null, settings[0].SettingName);

			foreach(string strValue in settings[0].SettingValues) {
				// Each entry is a value, optionally followed by a carriage return and display
				// text: "1\rOne" gives value 1 shown as One, while "Red" is used for both. The
				// option whose value matches SelectedValue, ignoring case, is pre-selected.
				string[] values = strValue.Split('\r');

				if(values.Length == 1)
					values = new string[] {values[0], values[0]};

				Option opt = new Option((Element)null, "", values[0], values[1]);

				if(string.Compare(values[0], settings[0].SelectedValue, true) == 0)
					opt.Selected = true;

				s.AddElement(opt);
			}

			td.AddElement(s);
		}

		void AddTextCombo(TD td, SettingInfo[] settings) {
			// Passes only the first setting, so a text combo renders the same as Combo.
			AddCombo(td, new SettingInfo[] {settings[0]});
		}

		/// <summary>
		/// Static version of the yes/no pair that needs no row. Both buttons share settingname, so
		/// only one can be picked, and an empty script string leaves that button without an onclick
		/// handler.
		/// </summary>
		public static void BuildYesNo(TD td, bool yes, string settingname, string jscriptYes, string jscriptNo) {
			RadioButton ryes = new RadioButton(null, settingname);
			ryes.Value = "Yes";

			RadioButton rno = new RadioButton(null, settingname);
			rno.Value = "No";

			ryes.Checked = yes;
			rno.Checked = !yes;

			td.AddElement(ryes);
			td.AddElement(new InternalTextElement(null, "Yes"));
			td.AddElement(rno);
			td.AddElement(new InternalTextElement(null, "No"));

			if (jscriptYes != "")
			{
				ryes.evtOnClick = jscriptYes;
			}
			
			if (jscriptNo != "")
			{
				rno.evtOnClick = jscriptNo;
			}
		}

		/// <summary>
		/// Same radio pair as BuildYesNo, but created through GetRadioButton and without click
		/// scripts; yes picks which button starts checked.
		/// </summary>
		void AddYesNo(TD td, SettingInfo[] settings, bool yes) {
			RadioButton ryes = GetRadioButton(null, settings[0].SettingName);
			ryes.Value = "Yes";

			RadioButton rno = GetRadioButton(null, settings[0].SettingName);
			rno.Value = "No";

			ryes.Checked = yes;
			rno.Checked = !yes;

			td.AddElement(ryes);
			td.AddElement(new InternalTextElement(null, "Yes"));
			td.AddElement(rno);
			td.AddElement(new InternalTextElement(null, "No"));
		}

		void AddInteger(TD td, SettingInfo[] settings) {
			TextInput v = GetIntegerInput(null, settings[0].SettingName);
			v.Value = settings[0].SelectedValue;
			v.SetAttribute("isnumeric", true);

			if (settings[0].IsRequired) 
			{
				v.Style.backgroundColor_rgb("#ffff00");
				v.SetAttribute("isrequired", "true");
				v.SetAttribute("displayname", settings[0].ErrDisplayname);
			}

			td.AddElement(v);
		}

		void AddIntegerCombo(TD td, SettingInfo[] settings) {
			// Needs at least two settings: the first feeds the integer box and the second the
			// drop-down beside it.
			AddInteger(td, new SettingInfo[] {settings[0]});
			td.AddElement(new InternalHTMLElement(null, "&nbsp;"));
			AddCombo(td, new SettingInfo[] {settings[1]});
		}

		void AddNumber(TD td, SettingInfo[] settings) {
			TextInput v = GetNumberInput(null, settings[0].SettingName);
			v.SetAttribute("isnumeric", true);
			
			if (settings[0].IsRequired) 
			{
				v.Style.backgroundColor_rgb("#ffff00");
				v.SetAttribute("isrequired", "true");
				v.SetAttribute("displayname", settings[0].ErrDisplayname);
			}
			
			v.Value = settings[0].SelectedValue;

			td.AddElement(v);
		}

		void AddNumberCombo(TD td, SettingInfo[] settings) {
			AddNumber(td, new SettingInfo[] {settings[0]});
			td.AddElement(new InternalHTMLElement(null, "&nbsp;"));
			AddCombo(td, new SettingInfo[] {settings[1]});
		}

		void AddMoney(TD td, SettingInfo[] settings) {
			TextInput v = GetMoney(null, settings[0].SettingName);
			v.SetAttribute("isnumeric", true);
			v.SetAttribute("ismoney", true);

			if (settings[0].IsRequired) 
			{
				v.Style.backgroundColor_rgb("#ffff00");
				v.SetAttribute("isrequired", true);
				v.SetAttribute("displayname", settings[0].ErrDisplayname);
			}

			v.Value = settings[0].SelectedValue;

			// If SelectedValue converts to a number it is shown with two decimals, e.g. "5"
			// becomes "5.00", and a null value becomes "0.00". If the conversion throws, the raw
			// value set above stays.
			try {
				double d = System.Convert.ToDouble(settings[0].SelectedValue);
				v.Value = d.ToString("F2");
			}
			catch {}

			// The dollar sign is written into the cell before the input, so it appears to its
			// left.
			td.AddInternalText("$");
			td.AddElement(v);
		}

		void AddMultiLine(TD td, SettingInfo[] settings) {
			TextArea v = GetMultiLine(null, settings[0].SettingName);

			if (settings[0].IsRequired) {
				v.Style.backgroundColor_rgb("#ffff00");
				v.SetAttribute("isrequired", true);
				v.SetAttribute("displayname", settings[0].ErrDisplayname);
			}

			// The value goes between the text area tags rather than into a value attribute.
			v.AddInternalText(settings[0].SelectedValue);
			td.AddElement(v);
		}
	}
}
