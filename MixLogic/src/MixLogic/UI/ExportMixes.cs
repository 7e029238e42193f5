/*
 * Builds the Export Mixes dialog as an XHTML document with two top-level layers. LayerOne holds
 * the export choices, the folder field with its Browse button, and the Cancel button group.
 * LayerTwo holds Processed, Exported and Failed captions, each beside an empty value label, and it
 * is hidden when the page renders. Load only runs the base step, so all the work is in Render.
 * Render places most elements by passing a parent to their constructors, but it creates the
 * absolutely positioned pieces detached and attaches them at the end. The page and its client
 * scripts share only element ids, radio group names, init scripts and the ExportType variable.
 */
using System;

using System.Linq;

using System.Data.SqlClient;

using XHTML;
using XHTML.JSControl;


using MixLogicData;

namespace MixLogic.UI
{
	class ExportMixes : AppObject.AppPage, AppObject.IUIPage
	{
		protected override void Load()
		{
			// Only the base load runs; this page keeps no state between Load and Render.
			base.Load();

		}

		public XHTML.IDocument Render()
		{
			XHTMLDocument doc = new XHTMLDocument("Export Mixes");

            // The null-coalesce means a missing configured color passes an empty string rather
            // than null.
            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");

			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");

			doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("ExportMixes.js");
            doc.AddScriptFromResource("ButtonGroup.js");

			//Layer one
			Div dvLayerOne = new Div(null);
			dvLayerOne.attrID = "LayerOne";

			Div dvLayerTwo = new Div(null);
			dvLayerTwo.attrID = "LayerTwo";

			// Every inline panel below hangs under this container, which is a child of LayerOne.
			Div dvLayerOneColorants = new Div(dvLayerOne);
			Div dvContent = new Div(dvLayerOneColorants);
			dvContent.Style.width_len("465px");

            //
            // Panel 1
            //
            Element panel1 = new Div(dvContent);

            // Both radio buttons share the name cbPickExportType, so CSV and XML exclude each
            // other, and XML starts selected.
            new RadioButton(panel1, "cbPickExportType").attrID = "cbExportTypeCSV";
            new Label(panel1, "CSV file for Excel");
            panel1.AddBreak();
            RadioButton xml = new RadioButton(panel1, "cbPickExportType");
            xml.attrID = "cbExportTypeXML";
            xml.Checked = true;
            new Label(panel1, "XML file for MIXIT");
            panel1.Style.paddingbottom_len("5px");

            //
            // Panel 2
            //
			Div panel2 = new Div(dvLayerOneColorants);
			panel2.Style.border_solid_1px("Black");
			panel2.Style.width_len("460px");
			panel2.Style.height_len("230px");

            // Panel 2.1
			
			Div panel21 = new Div(panel2);
			panel21.attrID = "dvButtom";

            //
            // Panel 3
            //
            Element panel3 = new Div(panel2);
            panel3.attrID = "dvButtomAlter";

            // Panel 3 - Info
            Div panel31 = new Div(panel3);
            panel31.Style.paddingleft_len("5px");
            panel31.Style.paddingright_len("5px");
            panel31.Style.paddingbottom_len("5px");
            new Label(panel31, "Only mixes that have STATUS 'Complete' and TYPE 'Color' or  'Color RTS' will be exported (RTS components will be automatically ommited), except of color primer mixes. Work Order information will be exported to allow searching for Work Order Number in MIXIT."); 

            //
            // Panel 3 - PaintLine info
            //
            Label ddlPaintLineLabel = new Label(panel3, "Select paint line to export mixes from");
            ddlPaintLineLabel.Style.paddingleft_len("5px");
            panel3.AddBreak();
            // The paint line select is rendered with no options; nothing in this method adds any.
            Element ddlPaintLine = new Select(panel3, "ddlPaintLine");
            ddlPaintLine.Style.width_len("350px");
            ddlPaintLine.Style.marginleft_len("5px");
            ddlPaintLine.Style.marginbottom_len("5px");
            panel3.AddBreak();
            
            //
            // Panel 3 - Date Range
            //
            RadioButton cbSpecificAlter = new RadioButton(panel3, "cbPickMixAlter");
            cbSpecificAlter.attrID = "cbSpecificAlter";
            cbSpecificAlter.Checked = true;
            new Label(panel3, "Use this specific date range");
            panel3.AddBreak();

            Div dvRange = new Div(panel3);
            dvRange.Style.marginleft_len("5px");

            Div dvFromAlter = new Div(dvRange);
			dvFromAlter.Style.float_left();
			// The start date is 1 January of the previous year. For example, if the session's
			// local date falls in year N, the picker opens at 1 January of N-1. Only the year is
			// kept, so the month and day of the local date do not matter.
			DateTime lastyear = this.PageState.SessionInformation.GetLocalDateTime;
			lastyear = lastyear.AddYears(-1);
			int outYear = lastyear.Year;
			DateTime yeardate = new DateTime(outYear, 1, 1);

			// The two year arguments are 1990 and the current local year. The final argument names
			// the JavaScript function defined just below, so renaming one means renaming the
			// other.
			DatePicker dpFromAlter = new DatePicker(doc, dvFromAlter, "dpFromAlter", yeardate, 1990, this.PageState.SessionInformation.GetLocalDateTime.Year, false, false, "SelectSpecificDateAlter");

			Script initScriptSpecificAlter = new Script(null);
			// When this callback runs, it selects the date range radio in panel 3 so that picking
			// a date also selects that option.
			initScriptSpecificAlter.Append("function SelectSpecificDateAlter() { gebi('cbSpecificAlter').checked = true; }");
			doc.InitScripts.Add(initScriptSpecificAlter);

			// This separator is fixed at 25px, with overflow hidden and no wrapping. Together with
			// the left float it keeps the from picker, "to" and the to picker on one row.
			Div divtoAlter = new Div(dvRange);
			divtoAlter.Style.paddingleft_len("5px");
			divtoAlter.Style.width_len("25px");
			divtoAlter.Style.height_len("22px");
			divtoAlter.Style.overflow_hidden();
			divtoAlter.Style.whitespace_nowrap();
			divtoAlter.Style.float_left();

			Element toAlter = new Div(divtoAlter);
			toAlter.Style.paddingtop_len("4px");
			toAlter.AddInternalText("to");
			toAlter.Style.textalign_center();
			toAlter.Style.verticalalign_text_bottom();
			toAlter.Style.height_len("22px");
			toAlter.Style.marginright_len("5px");

			Div datepicker2Alter = new Div(dvRange);

			// The end of the range opens at the session's current local date.
			DatePicker dpToAlter = new DatePicker(doc, datepicker2Alter, "dpToAlter",
				this.PageState.SessionInformation.GetLocalDateTime,
				1990, this.PageState.SessionInformation.GetLocalDateTime.Year, false, false,
				"SelectSpecificDateAlter");
            
            // Panel 3 - Mix number range

            panel3.AddBreak();

            // This is the second option in the cbPickMixAlter group.
            new RadioButton(panel3, "cbPickMixAlter").attrID = "cbMixNumbersAlter";
            new Label(panel3, "Enter Mix Numbers");
            panel3.AddBreak();
            Div dvMixNumberAlter = new Div(panel3);
            dvMixNumberAlter.Style.marginleft_len("15px");

            // The mix number range is free text; nothing in Render limits what is typed.
            Element txtFromAlter = new TextInput(dvMixNumberAlter, "tbMixNumberFromAlter");
            txtFromAlter.Style.maxwidth_len("80px");
            txtFromAlter.Style.float_left();
            txtFromAlter.Style.marginleft_len("5px");

            Div divtoAlter2 = new Div(dvMixNumberAlter);
            divtoAlter2.Style.paddingleft_len("5px");
            divtoAlter2.Style.paddingright_len("5px");
            divtoAlter2.Style.height_len("22px");
            divtoAlter2.Style.overflow_hidden();
            divtoAlter2.Style.whitespace_nowrap();
            divtoAlter2.Style.float_left();

            Element toAlter2 = new Div(divtoAlter2);
            toAlter2.AddInternalText("to");
            toAlter2.Style.textalign_center();
            toAlter2.Style.verticalalign_text_bottom();
            toAlter2.Style.height_len("22px");
            toAlter2.Style.paddingtop_len("4px");

            TextInput txtToAlter = new TextInput(dvMixNumberAlter, "tbMixNumberToAlter");
            txtToAlter.Style.maxwidth_len("80px");

            
            
            //
            // Panel 4
            //
			Element panel4_1 = new Div(panel21);
			panel4_1.Style.float_left();
			panel4_1.Style.width_len("270px");
			new Div(panel4_1);

			// The group cbPickMix has three options: mix numbers (checked at render), specific
			// date range and export all.
			RadioButton cbMixNumbers = new RadioButton(panel4_1, "cbPickMix");
			cbMixNumbers.attrID = "cbMixNumbers";
            cbMixNumbers.Checked = true;
			new Label(panel4_1, "Enter Mix Numbers");
			panel4_1.AddBreak();
			Div dvMixNumbers = new Div(panel4_1);
			dvMixNumbers.Style.marginleft_len("15px");

			Element txtFrom = new TextInput(dvMixNumbers, "tbMixNumberFrom");
			txtFrom.Style.maxwidth_len("80px");
			txtFrom.Style.float_left();
			txtFrom.Style.marginleft_len("5px");

			Div divto = new Div(dvMixNumbers);
			divto.Style.paddingleft_len("5px");
			divto.Style.paddingright_len("5px");
			divto.Style.height_len("22px");
			divto.Style.overflow_hidden();
			divto.Style.whitespace_nowrap();
			divto.Style.float_left();

			Element to = new Div(divto);
			to.AddInternalText("to");
			to.Style.textalign_center();
			to.Style.verticalalign_text_bottom();
			to.Style.height_len("22px");
			to.Style.paddingtop_len("4px");

			TextInput txtTo = new TextInput(dvMixNumbers, "tbMixNumberTo");
			txtTo.Style.maxwidth_len("80px");
			panel4_1.AddBreak();

			RadioButton cbSpecific = new RadioButton(panel4_1, "cbPickMix");
			cbSpecific.attrID = "cbSpecific";
			new Label(panel4_1, "Use this specific date range");
			panel4_1.AddBreak();

			Div dvRange2 = new Div(panel4_1);
			dvRange2.Style.marginleft_len("5px");

			Div dvFrom = new Div(dvRange2);
			dvFrom.Style.float_left();
			// These pickers differ from the ones in panel 3 in their first boolean flag. Both start
			// at today's local date.
			DatePicker dpFrom = new DatePicker(doc, dvFrom, "dpFrom",
				this.PageState.SessionInformation.GetLocalDateTime,
				1990, this.PageState.SessionInformation.GetLocalDateTime.Year, true, false,
				"SelectSpecificDate");

			// This callback selects cbSpecific, pairing with the "SelectSpecificDate" name passed
			// to both pickers above.
			Script initScriptSpecificDate = new Script(null);
			initScriptSpecificDate.Append("function SelectSpecificDate() { gebi('cbSpecific').checked = true; }");
			doc.InitScripts.Add(initScriptSpecificDate);

			Div divto2 = new Div(dvRange2);
			divto2.Style.paddingleft_len("5px");
			divto2.Style.width_len("25px");
			divto2.Style.height_len("22px");
			divto2.Style.overflow_hidden();
			divto2.Style.whitespace_nowrap();
			divto2.Style.float_left();

            Element to2 = new Div(divto2);
			to2.Style.paddingtop_len("4px");
			to2.AddInternalText("to");
			to2.Style.textalign_center();
			to2.Style.verticalalign_text_bottom();
			to2.Style.height_len("22px");
			to2.Style.marginright_len("5px");

			Div datepicker2 = new Div(dvRange2);
			DatePicker dpTo = new DatePicker(doc, datepicker2, "dpTo",
				this.PageState.SessionInformation.GetLocalDateTime,
				1990, this.PageState.SessionInformation.GetLocalDateTime.Year, true, false,
				"SelectSpecificDate");
			panel4_1.AddBreak();

			// This is the third option in the cbPickMix group.
			RadioButton cbExportAll = new RadioButton(panel4_1, "cbPickMix");
			cbExportAll.attrID = "cbExportAll";
			new Label(panel4_1, "Export all mix data");
			panel4_1.AddBreak();

			//
			// Panel 5
			//
			Element panel5 = new Div(panel21);
			panel5.Style.width_len("160px");
			panel5.Style.paddingleft_len("15px");
			panel5.Style.border_left_solid_1px("black");
			Label mixType = new Label(panel5, "Mix Type");
			panel5.Style.marginright_len("5px");
			panel5.AddBreak();
			mixType.Style.fontweight_bolder();

			CheckBox cbMixTypeColorRTS = new CheckBox(panel5, "cbMixTypeColorRTS");
			cbMixTypeColorRTS.attrID = "cbMixTypeColorRTS";
			new Label(panel5, "Color RTS");
			panel5.AddBreak();
			CheckBox cbMixTypeProductRTS = new CheckBox(panel5, "cbMixTypeProductRTS");
			cbMixTypeProductRTS.attrID = "cbMixTypeProductRTS";
			new Label(panel5, "Product RTS");
			panel5.AddBreak();
			CheckBox cbMixTypeColor = new CheckBox(panel5, "cbMixTypeColor");
			cbMixTypeColor.attrID = "cbMixTypeColor";
			new Label(panel5, "Color");
			panel5.AddBreak();
			Label mixstate = new Label(panel5, "Mix State");
			mixstate.Style.fontweight_bolder();
			panel5.AddBreak();

			CheckBox cbStatusComplete = new CheckBox(panel5, "cbStatusComplete");
			cbStatusComplete.attrID = "cbStatusComplete";
			new Label(panel5, "Complete");
			panel5.AddBreak();
			CheckBox cbStatusInProgress = new CheckBox(panel5, "cbStatusInProgress");
			cbStatusInProgress.attrID = "cbStatusInProgress";
			new Label(panel5, "In Progress");
			panel5.AddBreak();
			CheckBox cbStatusCancelled = new CheckBox(panel5, "cbStatusCancelled");
			cbStatusCancelled.attrID = "cbStatusCancelled";
			new Label(panel5, "Cancelled");
			panel5.AddBreak();
			CheckBox cbStatusIncomplete = new CheckBox(panel5, "cbStatusIncomplete");
			cbStatusIncomplete.attrID = "cbStatusIncomplete";
			new Label(panel5, "Incomplete");
			panel5.AddBreak();

			// The value y = 236 is the top of the file row. The hint is placed at (25, 236), and
			// the text box and Browse sit 25px lower, at y = 261.
			int y = 236;
			Label l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Click the browse button to select the export folder."), false, 25, y, 400, null);
		
			l = new Label(dvLayerOneColorants, "");
			TextInput txt = new TextInput(null, "txtFileName");
			// The file name box spans x 25 to 325 and is disabled, so it cannot be typed into
			// directly. Browse sits at x = 335, which leaves a 10px gap.
			XHTML.AbsolutePositioning.Position(txt, 25, y + 25, 300);
			txt.Disabled = "Disabled";

			Div divBrowse = new Div(null);
			XHTML.AbsolutePositioning.Position(divBrowse, 335, y + 25, 50);
			Button btnBrowse = new Button(divBrowse, "Browse");
			// Clicking the button calls the client function Browse().
			btnBrowse.evtOnClick = "Browse();";
			btnBrowse.attrID = "btnBrowse";

			Div buttonDiv = new Div(null);
			buttonDiv.Style.textalign_right();
			buttonDiv.Style.height_pix(40);
			buttonDiv.attrID = "ButtonDiv";
			// The action bar sits at (0, 284) and is 493px wide, below the file row at y = 261.
			XHTML.AbsolutePositioning.Position(buttonDiv, 0, 284, 493);

			// This group has a single Cancel button at index 0, which is also marked as the cancel
			// index. The group's script is generated for buttonDiv's ID and runs as an init
			// script.
			ButtonGroup buttonGroup = new ButtonGroup("Action");
			buttonGroup.SetButtonText("Cancel");
			buttonGroup.SetButtonAction("Cancel();");
			buttonGroup.CancelButtonIndex = 0;
			doc.InitScripts.Add(buttonGroup.GetScript(buttonDiv.ID));

            Script exportScript = new Script();
            // The guid request value is encoded before it goes inside the single-quoted literal,
            // so quotes or backslashes in it cannot end the string early.
            exportScript.Append("var ExportType = '{0}';", System.Web.HttpUtility.JavaScriptStringEncode(base["guid"]));
            doc.InitScripts.Add(exportScript);

            // The absolutely positioned pieces are attached here, in this order, before LayerOne
            // is added to the document.
            dvLayerOne.AddElement(l);
			dvLayerOne.AddElement(txt);
			dvLayerOne.AddElement(divBrowse);
			dvLayerOne.AddElement(buttonDiv);
			doc.AddElement(dvLayerOne);

			// In LayerTwo, captions sit at x = 10 and values at x = 110, in rows at y = 10, 30 and
			// 50. The value ids are lblProcessed, lblImported (beside "Exported") and lblFailed.
			l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Processed"), true, 10, 10, 100, MixLogicConfiguration.BackgroundColor);
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel("", false, 110, 10, 100, MixLogicConfiguration.BackgroundColor);
			l.attrID = "lblProcessed";
			l.Style.textalign_right();
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Exported"), true, 10, 30, 100, MixLogicConfiguration.BackgroundColor);
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel("", false, 110, 30, 100, MixLogicConfiguration.BackgroundColor);
			l.attrID = "lblImported";
			l.Style.textalign_right();
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Failed"), true, 10, 50, 100, MixLogicConfiguration.BackgroundColor);			
			dvLayerTwo.AddElement(l);

			l = XHTML.AbsolutePositioning.CreateLabel("", false, 110, 50, 100, MixLogicConfiguration.BackgroundColor);
			l.attrID = "lblFailed";
			l.Style.textalign_right();
			dvLayerTwo.AddElement(l);

			// LayerTwo renders hidden; only LayerOne is visible at first.
			dvLayerTwo.Style.display_none();
			doc.AddElement(dvLayerTwo);

			return doc;
		}
	}
}
