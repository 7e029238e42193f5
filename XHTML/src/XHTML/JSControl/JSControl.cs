/*
 * Turns server-side settings into JavaScript that builds and configures browser widgets: a grid, a
 * label settings editor, a grouped checklist, a two-list selector, tabs, a toolbar and a weight
 * display. Each control class gathers its configuration through public fields or setter methods.
 * Its GetScript then emits statements that create a script object, assign its properties and push
 * child items, and wraps the text in a Script. Every control except LabelSettings ends by calling
 * Create on the element whose id is passed in. Many strings pass through the js.JString and
 * Translation.strx conversions before being placed between quotes. The XHTML.JS namespace holds
 * small helpers that compose JavaScript source text: expressions, statements, blocks, and a
 * container that re-indents what it holds.
 */
using System;
using System.Collections;
using XHTML.Scripts;
using System.Text;
using System.Collections.Generic;
#pragma warning disable 1591

namespace XHTML.JSControl
{
	/// <summary>
	/// Gathers headers, widths, per-column flags and rows, then writes them into a script-side
	/// Grid. SetColumnHeaders must run before MakeAllFixed, before a single-value SetWidths or
	/// SetDisableHides, and before GetScript, since all of these read _headers or Fixed. SetWidths
	/// must also run before GetScript, which reads _widths.
	/// </summary>
	public class Grid
	{
		public string Name = "Grid";
		/// <summary>
		/// Rows are kept in insertion order, and GetScript emits one AddColoredRow call per row in
		/// that order.
		/// </summary>
		private readonly List<Row> _rows = new List<Row>();
		public bool ShowBorder = true;
		public bool AlternateColors = false;
		public bool EvenWidths = false;
		/// <summary>
		/// One flag per column, allocated by SetColumnHeaders; GetScript emits a ColumnFixed
		/// assignment only for entries that are true.
		/// </summary>
		public bool[] Fixed = null;
		public bool[] DisableHide = null;
		/// <summary>
		/// -1 means no sort; any other value causes both SortColumn and SortOrder to be emitted.
		/// </summary>
		public int SortColumn = -1;
		public int SortOrder = 0;
		public int RowHeight = 20;
		public bool AllFixed = false;
		public bool AbsoluteNoSorting = false;
		public int InitialWidth = 0;
		public bool FocusOnRebuild = true;
		public bool NoBlueLine = false;
		public bool AllowRowCollapse = false;
		public bool BeginCollapsed = false;
		/// <summary>
		/// When not null, every element is pushed in order, so positions stay aligned with columns;
		/// values of zero or less are pushed as an empty string.
		/// </summary>
		public int[] AbsoluteWidths = null;
		/// <summary>
		/// JavaScript body for the row-selected handler, which can use the parameters i and j; an
		/// empty string means no handler is emitted.
		/// </summary>
		public string OnSelected = String.Empty;
		string[] _headers;
		private int[] _widths;

		public Grid(string name, bool alternatecolors)
		{
			AlternateColors = alternatecolors;
			Name = name;
		}

		/// <summary>
		/// Sets every existing Fixed entry to true and also sets AllFixed, so GetScript emits both
		/// the per-column flags and the AllFixed line.
		/// </summary>
		public void MakeAllFixed()
		{
			for (int i = 0; i < Fixed.Length; i++)
			{
				Fixed[i] = true;
			}
			AllFixed = true;
		}

		/// <summary>
		/// Replaces the headers and reallocates Fixed and DisableHide to the same length, all
		/// false, which discards any flags set earlier; call this before MakeAllFixed or
		/// SetDisableHides.
		/// </summary>
		public void SetColumnHeaders(params string[] headers)
		{
			_headers = headers;
			Fixed = new bool[headers.Length];
			DisableHide = new bool[headers.Length];
			for (int i = 0; i < Fixed.Length; i++)
			{
				Fixed[i] = false;
				DisableHide[i] = false;
			}
		}

		/// <summary>
		/// A single value is repeated for every header, so SetWidths(80) with three headers gives
		/// 80,80,80. Otherwise the array is used as given, and its length is not checked against
		/// the header count.
		/// </summary>
		public void SetWidths(params int[] widths)
		{
			if (widths.Length == 1)
			{
				_widths = new int[_headers.Length];
				for (int j = 0; j < _widths.Length; j++)
				{
					_widths[j] = widths[0];
				}
			}
			else
			{
				_widths = widths;
			}
		}

		/// <summary>
		/// Same pattern as SetWidths: one value is copied to every column, and any other array
		/// replaces DisableHide as is.
		/// </summary>
		public void SetDisableHides(params bool[] hides)
		{
			if (hides.Length == 1)
			{
				DisableHide = new bool[_headers.Length];
				for (int j = 0; j < DisableHide.Length; j++)
				{
					DisableHide[j] = hides[0];
				}
			}
			else
			{
				DisableHide = hides;
			}
		}

		/// <summary>
		/// One grid row: its id, its cell texts and a gray flag, all written out unchanged by
		/// GetScript apart from the js.JString conversion.
		/// </summary>
		private class Row
		{
			public readonly string Id;
			public readonly string[] RowData;
			public bool IsGray;

			public Row(string id, params string[] data)
			{
				Id = id;
				RowData = data;
			}
		}

		public void AddRow(string id, params string[] rowdata)
		{
			AddRow(id, false, rowdata);
		}

		/// <summary>
		/// isgray is emitted as the third argument of AddColoredRow, after the id and a literal
		/// null.
		/// </summary>
		public void AddRow(string id, bool isgray, params string[] rowdata)
		{
			Row row = new Row(id, rowdata) { IsGray = isgray };
			_rows.Add(row);
		}

		/// <summary>
		/// Emits setup in a fixed order: creation, sizing, headers, widths, rows, flags and sort,
		/// then Create, then a delayed rebuild and the selection handler. Rows and column settings
		/// are all assigned before Create is called on the parent element.
		/// </summary>
		public Script GetScript(string parentid)
		{
			Script sc = new Script();
			StringBuilder sb = new StringBuilder();

			// For the name Orders this gives Orders_Grid, which is declared on window and as a
			// var, and is also aliased as window.MasterGridOrders_Grid for the delayed rebuild and
			// the handler.
			string variableName = Name + "_Grid";
			sb.Append("window." + variableName + " = new Grid('" + Name + "');\r\n");
			sb.Append("var " + variableName + " = window." + variableName + ";\r\n");

			sb.Append(variableName + ".InitialWidth = " + InitialWidth + ";\r\n");
			sb.Append("window.MasterGrid" + variableName + " = " + variableName + ";\r\n");
			sb.Append(variableName + ".AlternateRowColor = " + AlternateColors.ToString().ToLower() + ";\r\n");
			sb.Append(variableName + ".FocusOnRebuild = " + FocusOnRebuild.ToString().ToLower() + ";\r\n");
			if (!ShowBorder)
			{
				sb.Append(variableName + ".Border = 'none';\r\n");
			}
			sb.Append(variableName + ".RowHeight = " + RowHeight + ";");
			sb.Append(variableName + ".SetColumnHeaders([");
			for (int i = 0; i < _headers.Length; i++)
			{
				if (i > 0)
				{
					sb.Append(",");
				}

				// Trim removes a leading space, so it is recorded here and a single space is put
				// back inside the quotes.
				bool leadingspace = false;
				if (_headers[i].Length > 0)
				{
					if (_headers[i][0] == ' ')
					{
						leadingspace = true;
					}
				}

				string entry = _headers[i].Trim();
				// A leading underscore is kept out of the conversion and only the rest is
				// converted. For " _Name", leadingspace is true, entry is "_Name", and the output
				// is ' _' plus the converted "Name".
				if (entry.Length > 0 && entry.IndexOf("_") == 0)
					sb.Append("'" + (leadingspace ? " " : "") + "_" + (string)(js.JString)((Translation.strx)entry.Substring(1)).ToString() + "'");
				else
					sb.Append("'" + (leadingspace ? " " : "") + (string)(js.JString)((Translation.strx)entry).ToString() + "'");
			}
			sb.Append("]);\r\n");
			sb.Append(variableName + ".SetColumnWidths([");
			// Widths come from SetWidths, and their count can differ from the header count.
			for (int j = 0; j < _widths.Length; j++)
			{
				if (j > 0)
				{
					sb.Append(",");
				}
				sb.Append(_widths[j].ToString());
			}
			sb.Append("]);\r\n");

			if (AbsoluteWidths != null)
			{
				sb.Append(variableName + ".AbsoluteColumnWidths = new Array();\r\n");
				foreach (int absoluteWidth in AbsoluteWidths)
				{
					if (absoluteWidth > 0)
					{
						sb.Append(variableName + ".AbsoluteColumnWidths.push('" + absoluteWidth + "');\r\n");
					}
					else
					{
						sb.Append(variableName + ".AbsoluteColumnWidths.push('');\r\n");
					}
				}
			}

			foreach (Row row in _rows)
			{
				sb.Append(variableName + ".AddColoredRow('" + (string)(js.JString)row.Id + "', null, " + row.IsGray.ToString().ToLower() + ", [");
				for (int i = 0; i < row.RowData.Length; i++)
				{
					if (i > 0)
					{
						sb.Append(",");
					}
					sb.Append("'" + (string)(js.JString)row.RowData[i] + "'");
				}
				sb.Append("]);\r\n");
			}

			// EvenColumns is assigned the string 'true', not the boolean.
			if (EvenWidths)
			{
				sb.Append(variableName + ".EvenColumns = 'true';\r\n");
			}

			for (int j = 0; j < Fixed.Length; j++)
			{
				if (Fixed[j])
				{
					sb.Append(variableName + ".ColumnFixed[" + j + "] = true;\r\n");
				}
			}
			for (int j = 0; j < DisableHide.Length; j++)
			{
				if (DisableHide[j])
				{
					sb.Append(variableName + ".DisableHide[" + j + "] = true;\r\n");
				}
			}
			if (AllFixed)
			{
				sb.Append(variableName + ".AllFixed = true;\r\n");
			}
			if (AbsoluteNoSorting)
			{
				sb.Append(variableName + ".AbsoluteNoSorting = true;\r\n");
			}
			if (NoBlueLine)
			{
				sb.Append(variableName + ".NoBlueLine = true;\r\n");
			}

			if (AllowRowCollapse)
			{
				sb.Append(variableName + ".AllowRowCollapse = true;\r\n");
			}
			if (BeginCollapsed)
			{
				sb.Append(variableName + ".BeginCollapsed = true;\r\n");
			}

			if (SortColumn != -1)
			{
				sb.Append(variableName + ".SortColumn = " + SortColumn + ";\r\n");
				sb.Append(variableName + ".SortOrder = " + SortOrder + ";\r\n");
			}
			// parentid is placed between quotes as given, with no conversion.
			sb.Append(variableName + ".Create(document.getElementById('" + parentid + "'));\r\n");

			if (_rows.Count > 0)
			{
				// setTimeout with a string runs it at global scope after 100 ms, which is why the
				// window.MasterGrid alias is used instead of the local var. It is emitted only
				// when rows exist.
				sb.Append("setTimeout('window.MasterGrid" + variableName + ".RebuildRows()', 100);\r\n");
			}

			if (OnSelected != string.Empty)
			{
				// The doubled braces are literal braces for string.Format. The outer pair wraps
				// the handler setup in a block, and the object o gets an Execute(i, j) function
				// whose body is OnSelected.
				sb.Append(string.Format("{{var o = new Object();" +
					"\to.Execute = function(i, j) {{ {0} }};" +
					"\twindow.MasterGrid{1}.OnRowSelectedHandler = o;}}",
					OnSelected,
					variableName));
			}

			sc.AddInternalText(sb.ToString());
			return sc;
		}
	}

	/// <summary>
	/// A three-level tree of label types, styles and contents with the combo and div ids; GetScript
	/// turns it into a script-side LabelSetting and calls Create with no element argument.
	/// </summary>
	public class LabelSettings
	{
		public string Name = "";

		public string PrinterTypeCombo = "";
		public string LabelSizeCombo = "";
		public string OrientationCombo = "";

		public List<LabelType> LabelTypes = new List<LabelType>();

		public LabelSettings(string name)
		{
			Name = name;
		}

		public class LabelType
		{
			public string Name;
			public string GUID = "";
			public string LabelStyleCombo = "";
			public string NumberLabelsCombo = "";
			public string LabelContentDiv = "";
			public List<LabelStyle> LabelStyles = new List<LabelStyle>();

			public LabelType(string name)
			{
				Name = name;
			}
		}

		public class LabelStyle
		{
			public string Name;
			public string GUID = "";
			public bool IsDefault = false;
			public string PrinterType = "";
			public int NumberAutomaticLabels = 0;
			public string Orientation = "Landscape";
			public string Width = "0";
			public string Height = "0";
			public List<LabelContent> LabelContents = new List<LabelContent>();

			public LabelStyle(string name)
			{
				Name = name;
			}
		}

		public class LabelContent
		{
			public string ReferenceCode = "";
			public string Name = "";
			public double X = 0;
			public double Y = 0;
			public double Width = 0;
			public double Height = 0;
			public double FontSize = 8;
			public string FontName = "Arial";
			public double LineHeight = 0;
			public bool WrapText = false;
			public string Justification = "Left";
			public string BackgroundColor = "";
			public string TextColor = "black";
			public bool Bold = false;
			public bool Underline = false;
			public string ExampleText = "";
			public bool Checked = false;

			public LabelContent(string name)
			{
				Name = name;
			}
		}

		/// <summary>
		/// Walks types, then styles, then contents, pushing each script object into its parent.
		/// Each name is emitted both raw and, under a specific translation context, as a trx value.
		/// </summary>
		public Script GetScript()
		{
			var b = new XHTML.Scripts.ScriptBuilder();
			b.Append("var lblSetting = new LabelSetting('LabelSetting');");


			b.Append("lblSetting.PrinterTypeCombo = document.getElementById('" + (string)(js.JString)PrinterTypeCombo + "');");
			b.Append("lblSetting.LabelSizeCombo = document.getElementById('" + (string)(js.JString)LabelSizeCombo + "');");
			b.Append("lblSetting.OrientationCombo = document.getElementById('" + (string)(js.JString)OrientationCombo + "');");
			// The label-content context stays pushed for the whole walk and is popped once after
			// the loops. Each inner push is paired with a pop, so the outer context is back in
			// place before the next conversion.
			Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_LabelContent);
			foreach (LabelType lt in LabelTypes)
			{
				// The script vars lt, ls and lc are redeclared on each pass; each object is pushed
				// into its parent before the name is reused.
				b.Append("var lt = new LabelType('" + (string)(js.JString)lt.Name + "', lblSetting);");
				b.Append("lt.GUID = '" + (string)(js.JString)lt.GUID + "';");
				b.Append("lt.LabelStyleCombo = document.getElementById('" + (string)(js.JString)lt.LabelStyleCombo + "');");
				b.Append("lt.NumberLabelsCombo = document.getElementById('" + (string)(js.JString)lt.NumberLabelsCombo + "');");
				b.Append("lt.LabelContentDiv = document.getElementById('" + (string)(js.JString)lt.LabelContentDiv + "');");
				b.Append("lblSetting.LabelTypes.push(lt);");
				foreach (LabelStyle ls in lt.LabelStyles)
				{
					b.Append("var ls = new LabelStyle('" + (string)(js.JString)ls.Name + "', lt);");
					Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_LabelStyle);
					b.Append("ls.trxName = '" + (string)(js.JString)(string)(Translation.strx)ls.Name + "';");
					Translation.Translator.CurrentTranslator.PopTranslationContext();
					b.Append("ls.GUID = '" + (string)(js.JString)ls.GUID + "';");
					b.Append("ls.IsDefault = " + (ls.IsDefault.ToString().ToLower()) + ";");
					b.Append("ls.NumberAutomaticLabels = " + (ls.NumberAutomaticLabels.ToString().ToLower()) + ";");
					// Orientation, Width, Height and PrinterType are lower-cased for the plain
					// fields. The trx fields convert the original casing.
					b.Append("ls.Orientation = '" + (string)(js.JString)(ls.Orientation.ToLower()) + "';");
					Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_LabelOrientation);
					b.Append("ls.trxOrientation = '" + (string)(js.JString)(string)(Translation.strx)ls.Orientation + "';");
					Translation.Translator.CurrentTranslator.PopTranslationContext();
					b.Append("ls.Width = '" + (string)(js.JString)(ls.Width.ToLower()) + "';");
					b.Append("ls.Height = '" + (string)(js.JString)(ls.Height.ToLower()) + "';");
					b.Append("ls.PrinterType = '" + (string)(js.JString)(ls.PrinterType.ToLower()) + "';");
					Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_LabelStyle);
					b.Append("ls.trxPrinterType = '" + (string)(js.JString)(string)(Translation.strx)ls.PrinterType + "';");
					Translation.Translator.CurrentTranslator.PopTranslationContext();

					b.Append("lt.LabelStyles.push(ls);");
					foreach (LabelContent lc in ls.LabelContents)
					{
						// This changes the stored values, so each GetScript call moves every
						// content another 0.1 in both X and Y.
						lc.X += 0.1;
						lc.Y += 0.1;
						b.Append("var lc = new LabelContent('" + (string)(js.JString)(string)(Translation.strx)lc.Name + "', ls);");
						b.Append("lc.ReferenceCode = '" + (string)(js.JString)(lc.ReferenceCode) + "';");
						b.Append("lc.IsChecked = " + (lc.Checked.ToString().ToLower()) + ";");
						// Doubles are joined with their default ToString form, with no conversion.
						b.Append("lc.X = " + (lc.X) + ";");
						b.Append("lc.Y = " + (lc.Y) + ";");
						b.Append("lc.Width = " + (lc.Width) + ";");
						b.Append("lc.Height = " + (lc.Height) + ";");
						b.Append("lc.FontSize = " + (lc.FontSize) + ";");
						b.Append("lc.FontName = '" + (string)(js.JString)(lc.FontName) + "';");
						// This second assignment replaces the FontName set just above, so the
						// script object ends up with Courier.
						b.Append("lc.FontName = '" + ("Courier") + "';");
						b.Append("lc.LineHeight = " + (lc.LineHeight) + ";");
						b.Append("lc.WrapText = " + (lc.WrapText.ToString().ToLower()) + ";");
						b.Append("lc.Justification = '" + (string)(js.JString)(lc.Justification) + "';");
						b.Append("lc.BackgroundColor = '" + (string)(js.JString)(lc.BackgroundColor) + "';");
						b.Append("lc.TextColor = '" + (string)(js.JString)(lc.TextColor) + "';");
						b.Append("lc.Bold = " + (lc.Bold.ToString().ToLower()) + ";");
						b.Append("lc.Underline = " + (lc.Underline.ToString().ToLower()) + ";");
						b.Append("lc.ExampleText = '" + (string)(js.JString)((Translation.strx)lc.ExampleText).ToString() + "';");

						b.Append("ls.LabelContents.push(lc);");
					}
				}
			}
			Translation.Translator.CurrentTranslator.PopTranslationContext();
			b.Append("lblSetting.Create();");


			Script script_element = new Script();
			script_element.AddInternalText(b.ToString());
			return script_element;
		}
	}

	/// <summary>
	/// Groups, each with checkable sub-items, are turned into a GroupSettings script object titled
	/// by the left and right titles.
	/// </summary>
	public class MainSubChecked
	{
		private string _name = "";
		public List<GroupItem> GroupItems = new List<GroupItem>();
		private readonly string _leftTitle = "";
		private readonly string _rightTitle = "";

		public MainSubChecked(string name, string leftTitle, string rightTitle)
		{
			_name = name;
			_leftTitle = leftTitle;
			_rightTitle = rightTitle;
		}

		public class SubItem
		{
			public string Name = "";
			public string DisplayText = "";
			public bool Checked = false;
			public SubItem(string name, string displayText, bool Checked)
			{
				Name = name; DisplayText = displayText;
				this.Checked = Checked;
			}
		}

		public class GroupItem
		{
			public List<SubItem> SubItems = new List<SubItem>();
			public string Name = "";
			public string DisplayText = "";

			public GroupItem(string name, string displayText)
			{
				Name = name; DisplayText = displayText;
			}

		}

		public Script GetScript(string parentid)
		{
			Script sc = new Script();
			StringBuilder sb = new StringBuilder();

			// The script object is always named 'Roles'; the name passed to the constructor is not
			// used here.
			sb.Append("\r\nvar gs = new GroupSettings('Roles','" + (string)(js.JString)_leftTitle + "','" + (string)(js.JString)_rightTitle + "')\r\n");

			for (int i = 0; i < GroupItems.Count; i++)
			{
				GroupItem gi = GroupItems[i];
				// Vars are indexed by position, so group 1's third sub-item is si1_2; each group's
				// list is built from its own si vars right after they are declared.
				sb.Append("var gi" + i + " = new GroupSettingGroupItem('" + (string)(js.JString)gi.Name + "','" + (string)(js.JString)gi.DisplayText + "');\r\n");
				for (int j = 0; j < gi.SubItems.Count; j++)
				{
					SubItem si = gi.SubItems[j];
					sb.Append("var si" + i + "_" + j + " = new GroupSettingSubItem('" + (string)(js.JString)si.Name + "','" + (string)(js.JString)si.DisplayText + "'," + si.Checked.ToString().ToLower() + ");\r\n");
				}
				sb.Append("gi" + i + ".SetSubItems([");
				for (int j = 0; j < gi.SubItems.Count; j++)
				{
					if (j > 0)
						sb.Append(",");
					sb.Append("si" + i + "_" + j);
				}
				sb.Append("]);\r\n");

			}
			// Groups are attached only after every gi var and its sub-items exist.
			sb.Append("gs.SetGroupItems([");
			for (int i = 0; i < GroupItems.Count; i++)
			{
				if (i > 0)
					sb.Append(",");
				sb.Append("gi" + i);
			}
			sb.Append("]);\r\n");
			sb.Append("gs.Create(document.getElementById('" + parentid + "'));\r\n");

			sc.AddInternalText(sb.ToString());
			return sc;
		}
	}

	public class MixingScale
	{
		public MixingScale() { }
	}

	/// <summary>
	/// Two item lists with headers, widths and height, emitted as a script-side SlideSelector.
	/// </summary>
	public class SlideSelector
	{
		public string Name;
		public List<ListItem> ListLeft = new List<ListItem>();
		public List<ListItem> ListRight = new List<ListItem>();

		public string HeaderLeft = "Available";
		public string HeaderRight = "In Report";
		public double WidthLeft = 200;
		public double WidthRight = 200;
		public double Height = 200;

		public SlideSelector(string name, double widthLeft, double widthRight, double height,
			string headerLeft, string headerRight)
		{
			HeaderLeft = headerLeft;
			HeaderRight = headerRight;
			Name = name;
			WidthLeft = widthLeft;
			WidthRight = widthRight;
			Height = height;
		}

		public Script GetScript(string parentid)
		{
			var sc = new Script();
			var scb = new ScriptBuilder();

			string variableName = Name + "_SlideSelector";
			// Assigned without var, so in non-strict script the name becomes a global.
			scb.Append(variableName + " = new SlideSelector('" + (string)(js.JString)Name + "');");
			scb.Append(variableName + ".HeaderLeft = '" + (string)(js.JString)HeaderLeft + "';");
			scb.Append(variableName + ".HeaderRight = '" + (string)(js.JString)HeaderRight + "';");
			// The numbers are joined with their default ToString form.
			scb.Append(variableName + ".WidthLeft = " + WidthLeft + ";");
			scb.Append(variableName + ".WidthRight = " + WidthRight + ";");
			scb.Append(variableName + ".Height = " + Height + ";");

			foreach (ListItem l in ListLeft)
			{
				scb.Append(variableName + ".ListLeft.push(" + l.JavaScriptObject + ");\r\n");
			}

			foreach (ListItem l in ListRight)
			{
				scb.Append(variableName + ".ListRight.push(" + l.JavaScriptObject + ");\r\n");
			}

			scb.Append(variableName + ".Create(document.getElementById('" + parentid + "'));\r\n");
			sc.AddInternalText(scb.ToString());
			return sc;
		}

		public class ListItem
		{
			private readonly string _display = string.Empty;
			private readonly string _reference = string.Empty;

			public ListItem(string display, string reference)
			{
				_display = display;
				_reference = reference;
			}

			/// <summary>
			/// Returns a constructor expression, not a statement, so callers can embed it in push
			/// calls.
			/// </summary>
			public string JavaScriptObject
			{
				get
				{
					return string.Format("new ListItem('{0}', '{1}')",
						(js.JString)_display, (js.JString)_reference);
				}
			}
		}
	}

	/// <summary>
	/// Tab captions and pane element lookups are emitted as a script-side Tab with a default tab
	/// index.
	/// </summary>
	public class Tab
	{
		/// <summary>
		/// Holds ready-made getElementById expressions, not ids, so GetScript can insert them
		/// directly.
		/// </summary>
		private readonly ArrayList _alTabPanes = new ArrayList();
		private string[] _tabText;
		private readonly string _name = "";
		private int _defaultTab = 0;
		public int MaxWidth = 125;


		public Tab(string name)
		{
			_name = name;
		}

		public void SetTabText(params string[] text)
		{
			_tabText = text;
		}

		public void SetDefaultTab(int tabNumber)
		{
			_defaultTab = tabNumber;
		}

		/// <summary>
		/// Compares the name with the caption at each pane index, so at least as many captions as
		/// panes are needed. The last match wins, and with no match the default stays unchanged.
		/// </summary>
		public void SetDefaultTab(string tabName)
		{
			for (int i = 0; i < _alTabPanes.Count; i++)
			{
				if (tabName == _tabText[i])
					SetDefaultTab(i);
			}
		}

		public void AddPane(string id)
		{
			// The id is placed between quotes without conversion.
			_alTabPanes.Add("document.getElementById('" + id + "')");
		}

		public Script GetScript(string parentid)
		{
			Script sc = new Script();
			StringBuilder sb = new StringBuilder();

			string variableName = _name + "Tab";
			sb.Append("\r\nvar " + variableName + " = new Tab('" + _name + "');\r\n");
			sb.Append(variableName + ".MaxWidth = " + MaxWidth + ";\r\n");

			sb.Append(variableName + ".SetTabs([");
			// Requires SetTabText to have been called, or _tabText is null.
			for (int i = 0; i < _tabText.Length; i++)
			{
				if (i > 0) sb.Append(",");
				sb.Append("'" + (string)(js.JString)((Translation.strx)_tabText[i]).ToString() + "'");
			}
			sb.Append("]);\r\n");

			foreach (string pane in _alTabPanes)
			{
				sb.Append(variableName + ".AddPane(" + pane + ");\r\n");
			}

			sb.Append(variableName + ".DefaultTab = " + _defaultTab + ";\r\n");

			sb.Append(variableName + ".Create(document.getElementById('" + parentid + "'));\r\n");

			sc.AddInternalText(sb.ToString());
			return sc;
		}
	}

	/// <summary>
	/// Buttons are emitted either as simple AddButton calls or, when they have list actions, as
	/// full ToolBarButton objects.
	/// </summary>
	public class ToolBar
	{
		private readonly string _name;
		public List<ToolBarButton> Buttons = new List<ToolBarButton>();

		public ToolBar(string name)
		{
			_name = name;
		}

		public class ToolBarButton
		{
			public string Id;
			public string Text;
			public string ImageUrl;
			private string _jsAction;
			public bool Active;
			public bool Disabled;
			public bool SwitchText = true;
			public bool Visible = true;

			public List<string> ListItems = new List<string>();
			public List<string> ListActions = new List<string>();

			/// <summary>
			/// Text is converted through Translation.strx at construction. Single quotes in the
			/// action are backslash-escaped so it fits inside the single-quoted argument GetScript
			/// builds.
			/// </summary>
			public ToolBarButton(string id, string text, string imageurl, string jsaction, bool disabled, bool active, bool visible)
			{
				Id = id;
				Text = (string)((Translation.strx)text);
				ImageUrl = imageurl;
				_jsAction = jsaction.Replace("'", "\\'");
				Active = active;
				Disabled = disabled;
				Visible = visible;
			}

			/// <summary>
			/// The setter applies the same quote escaping as the constructor, so both paths store
			/// an already escaped action.
			/// </summary>
			public string Action
			{
				get { return _jsAction; }
				set { _jsAction = value.Replace("'", "\\'"); }
			}
		}

		/// <summary>
		/// Case-insensitive lookup by Id, not by Text; returns the first match or null.
		/// </summary>
		public ToolBarButton this[string text]
		{
			get
			{
				foreach (ToolBarButton b in Buttons)
				{
					if (b.Id.ToLower() == text.ToLower())
					{
						return b;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Writes straight into the Script's scb builder rather than through AddInternalText.
		/// </summary>
		public Script GetScript(string parentid)
		{
			Script sc = new Script();

			sc.scb.Append("var toolBar = new ToolBar('" + _name + "');");

			foreach (ToolBarButton tbb in Buttons)
			{
				// Null entries in Buttons are skipped.
				if (tbb == null) continue;

				// Buttons without list actions need only AddButton. Otherwise the object is built
				// so that SwitchText, ListActions and ListItems can be set before it is pushed.
				if (tbb.ListActions.Count == 0)
				{
					// Id, Text and ImageUrl are inserted as they are; only Action was escaped, in
					// the button itself.
					sc.scb.Append("toolBar.AddButton('" + tbb.Id + "','" + tbb.Text + "','" + tbb.ImageUrl + "','" +
					              tbb.Action + "'," + tbb.Disabled.ToString().ToLower() + "," +
					              tbb.Active.ToString().ToLower() + "," + tbb.Visible.ToString().ToLower() +
					              ");");
				}
				else
				{
					sc.scb.Append("var tbtn = new ToolBarButton('" + tbb.Id + "','" + tbb.Text + "','" + tbb.ImageUrl +
					              "','" + tbb.Action + "'," + tbb.Disabled.ToString().ToLower() + "," +
					              tbb.Active.ToString().ToLower() + "," + tbb.Visible.ToString().ToLower() + ");");
					sc.scb.Append("tbtn.SwitchText = " + tbb.SwitchText.ToString().ToLower() + ";");

					foreach (string s in tbb.ListActions)
					{
						// List actions get the same single-quote escaping as Action, while list
						// items use js.JString.
						sc.scb.Append("tbtn.ListActions.push('" + s.Replace("'", "\\'") + "');");
					}

					foreach (string s in tbb.ListItems)
					{
						sc.scb.Append("tbtn.ListItems.push('" + (string)(js.JString)s + "');");
					}

					sc.scb.Append("toolBar.Buttons.push(tbtn);");
				}
			}

			sc.scb.Append("toolBar.Create(document.getElementById('" + parentid + "'));");

			return sc;
		}
	}

	/// <summary>
	/// Scale readings, limits and device settings, emitted as a script-side WeightDisplay.
	/// </summary>
	public class WeightDisplay
	{
		public string Name;
		public double TargetGrams = 0;
		public double LowerGrams = 0;
		public double UpperGrams = 0;
		public double Width = 0;
		public double Precision = 10;
		public string ScaleType = "None";
		public string Brand = "None";
		public string Model = "None";
		public string ComPort = "None";
		public string Units = "g";
		public bool ShowBar = true;
		public bool Manual = true;
		public bool Logarithmic = false;
		public double LogScale = 1;

		public WeightDisplay(string name, bool manual, bool showbar, bool logarithmic)
		{
			Name = name;
			ShowBar = showbar;
			Manual = manual;
			Logarithmic = logarithmic;
		}

		public Script GetScript(string parentid)
		{
			Script sc = new Script();

			var scb = new ScriptBuilder();

			string variableName = Name + "_WeightDisplay";
			scb.Append(variableName + " = new WeightDisplay('" + (string)(js.JString)Name + "');");
			scb.Append(variableName + ".TargetGrams = " + TargetGrams + ";");
			scb.Append(variableName + ".LowerGrams = " + LowerGrams + ";");
			scb.Append(variableName + ".UpperGrams = " + UpperGrams + ";");
			// Width is written to the script property Dwidth.
			scb.Append(variableName + ".Dwidth = " + Width + ";");
			scb.Append(variableName + ".Precision = " + Precision + ";");
			scb.Append(variableName + ".ScaleType = '" + (string)(js.JString)ScaleType + "';");
			scb.Append(variableName + ".Brand = '" + (string)(js.JString)Brand + "';");
			scb.Append(variableName + ".Model = '" + (string)(js.JString)Model + "';");
			scb.Append(variableName + ".ComPort = '" + (string)(js.JString)ComPort + "';");
			scb.Append(variableName + ".Units = '" + (string)(js.JString)Units + "';");
			// Booleans are written as explicit true/false literals.
			scb.Append(variableName + ".ShowBar = " + (ShowBar ? "true" : "false") + ";");
			scb.Append(variableName + ".Manual = " + (Manual ? "true" : "false") + ";");
			scb.Append(variableName + ".Logarithmic = " + (Logarithmic ? "true" : "false") + ";");
			scb.Append(variableName + ".LogScale = " + LogScale + ";");
			scb.Append(variableName + ".Create(document.getElementById('" + parentid + "'));\r\n");

			sc.AddInternalText(scb.ToString());
			return sc;
		}
	}
}
namespace XHTML.JS
{
	public class math
	{
		/// <summary>
		/// Builds a rounding expression. Round("x", 2) gives "Math.round(x * Math.pow(10.0,2)) /
		/// (Math.pow(10.0,2))".
		/// </summary>
		public static string Round(string expr, int places)
		{
			return "Math.round(" + expr + " * Math.pow(10.0," + places + ")) / (Math.pow(10.0," + places + "))";
		}
	}

	/// <summary>
	/// A named function whose body lines are any objects. Each is written through its ToString, so
	/// statement classes can be nested.
	/// </summary>
	public class function
	{
		private readonly string _name;
		private readonly string _parameters;
		private readonly ArrayList _alLines = new ArrayList();

		public function(string name, string parameters)
		{
			_name = name;
			_parameters = parameters;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// The name and parameters are inserted as given, and each body line goes on its own
			// line between the braces.
			sb.Append("\r\nfunction " + _name + "(" + _parameters + ")\r\n{\r\n");
			foreach (object o in _alLines)
			{
				sb.Append(o + "\r\n");
			}
			sb.Append("}\r\n");
			return sb.ToString();
		}

		public void Add(object o)
		{
			_alLines.Add(o);
		}
	}

	/// <summary>
	/// Builds an if block from an expression and body lines. It can be added to function or
	/// JavaScript, which call ToString.
	/// </summary>
	public class ifstatement
	{
		private readonly string _expression;
		private readonly ArrayList _alLines = new ArrayList();

		public ifstatement(string expression)
		{
			_expression = expression;
		}

		public void AddLine(string s)
		{
			_alLines.Add(s);
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append("if (" + _expression + ")\r\n{\r\n");
			foreach (string s in _alLines)
			{
				sb.Append(s + "\r\n");
			}
			sb.Append("}\r\n");

			return sb.ToString();
		}
	}

	/// <summary>
	/// An else block with the same line format as ifstatement. It is emitted on its own, so it must
	/// follow an if block's text.
	/// </summary>
	public class elsestatement
	{
		ArrayList alLines = new ArrayList();

		public elsestatement()
		{
		}

		public void AddLine(string s)
		{
			alLines.Add(s);
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("else\r\n{\r\n");
			foreach (string s in alLines)
			{
				sb.Append(s + "\r\n");
			}
			sb.Append("}\r\n");
			return sb.ToString();
		}

	}

	/// <summary>
	/// An else if block; like elsestatement, it only makes sense after an if block.
	/// </summary>
	public class elseifstatement
	{
		private readonly string _expression;
		private readonly ArrayList _alLines = new ArrayList();

		public elseifstatement(string expression)
		{
			_expression = expression;
		}

		public void AddLine(string s)
		{
			_alLines.Add(s);
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append("else if (" + _expression + ")\r\n{\r\n");
			foreach (string s in _alLines)
			{
				sb.Append(s + "\r\n");
			}
			sb.Append("}\r\n");

			return sb.ToString();
		}
	}

	public class forloop
	{
		private readonly string _indexName;
		private readonly string _maxExpr;
		private readonly ArrayList _al = new ArrayList();

		public forloop(string indexname, string maxexpr)
		{
			_indexName = indexname;
			_maxExpr = maxexpr;
		}

		public void AddLine(string s)
		{
			_al.Add(s);
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// The index is assigned without var. forloop("i", "n") gives "for (i = 0;i < n; i++)".
			sb.Append("for (" + _indexName + " = 0;" + _indexName + " < " + _maxExpr + "; " + _indexName + "++)\r\n{\r\n");
			foreach (string s in _al)
			{
				sb.Append(s + "\r\n");
			}
			sb.Append("}\r\n");

			return sb.ToString();
		}
	}

	public class Document
	{
		public static string getElementById(string expr)
		{
			return "document.getElementById(" + expr + ")";
		}

		/// <summary>
		/// Wraps the id in quotes and the value in quotes and ends with a semicolon and line break.
		/// Neither is converted, so a quote inside either would end the literal.
		/// </summary>
		public static string getElementByIdSetValue(string id, string value)
		{
			return getElementById("'" + id + "'") + ".value = '" + value + "';\r\n";
		}
	}

	public class Global
	{
		/// <summary>
		/// Wraps an expression in a call: ts("eval", "s") gives "eval(s)".
		/// </summary>
		private static string ts(string func, string expr)
		{
			return func + "(" + expr + ")";
		}

		public static string escape(string expr)
		{
			return ts("escape", expr);
		}

		public static string eval(string expr)
		{
			return ts("eval", expr);
		}

		public static string isFinite(string expr)
		{
			return ts("isFinite", expr);
		}

		public static string isNaN(string expr)
		{
			return ts("isNaN", expr);
		}

		public static string parseInt(string expr)
		{
			return ts("parseInt", expr);
		}

		public static string parseFloat(string expr)
		{
			return ts("parseFloat", expr);
		}

		public static string unescape(string expr)
		{
			return ts("unescape", expr);
		}

		/// <summary>
		/// var("x", "1") gives "var x = 1;".
		/// </summary>
		public static string var(string name, string expr)
		{
			return "var " + name + " = " + expr + ";";
		}
	}

	/// <summary>
	/// An ordered list of code objects whose text is joined and re-indented with tabs.
	/// </summary>
	public class JavaScript
	{
		private readonly ArrayList _alObjects = new ArrayList();

		public JavaScript()
		{
		}

		public void Add(object o)
		{
			_alObjects.Add(o);
		}

		/// <summary>
		/// Each object's text is split into lines, and the tab level is tracked across all objects.
		/// Objects ending in a line break produce an empty line after them.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("\r\n");
			int iTabLevel = 0;

			foreach (object o in _alObjects)
			{
				string sComponents = o.ToString().Replace("\r\n", "\n");
				string[] components = sComponents.Split('\n');
				foreach (string s in components)
				{
					// A line containing "}" is outdented before it is written, and a line
					// containing "{" indents the lines after it. For "if (a)", "{", "x;", "}",
					// only "x;" gets one tab. A line with both braces is outdented but keeps the
					// level for what follows.
					if (s.IndexOf("}") >= 0)
					{
						iTabLevel--;
					}

					// The level is clamped at zero, so extra closing braces cannot produce a
					// negative repeat count.
					if (iTabLevel < 0)
					{
						iTabLevel = 0;
					}

					sb.Append(new string('\t', iTabLevel) + s + "\r\n");

					if (s.IndexOf("{") >= 0)
					{
						iTabLevel++;
					}
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// Joins the parts, each followed by a space, and then adds ";". statement("a", "=", "b")
		/// gives "a = b ;".
		/// </summary>
		public static string statement(params string[] s)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				sb.Append(s[i] + " ");
			}
			sb.Append(";");
			return sb.ToString();
		}

		public static string assignvalue(string obj, string expr)
		{
			return statement(obj, "=", expr);
		}
	}
}
