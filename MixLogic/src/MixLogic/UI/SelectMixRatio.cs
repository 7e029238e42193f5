/*
 * Builds the modal dialog in which the user splits a mix between two A components. A two-row table
 * pairs each component label with a percentage box, and OK and Cancel buttons sit below it. The
 * first box is editable and calls PercentChanged on every key release; the second is disabled and
 * read-only. A trailing inline script seeds an Args object from the page's parameters and sets the
 * dialog's return value and starting percentage. That script must follow the table, whose elements
 * it touches.
 */
using System;
using System.Web;
using AppObject;
using XHTML;

namespace MixLogic.UI
{
	internal class SelectMixRatio : App.StandardPage, IUIPage
    {
        /// <summary>
        /// Adds nothing to the base load; Render reads its parameters directly through the page
        /// indexer.
        /// </summary>
        protected override void Load()
        {
            base.Load();
        }

		public IDocument Render()
		{
			XHTMLDocument doc = new XHTMLDocument("Select Mix Ratio");
			doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");
			doc.BodyStyle.SetProperty("margin", "10px");
			doc.AddScriptFromResource("standard.js");
			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("ObjectExt.js");
			doc.AddScriptFromResource("SelectMixRatio.js");
			doc.AddScriptFromResource("ModalDialogs.js");

			#region Build Top Bar

			Div dvTopPanel = new Div(null);
			dvTopPanel.Style.width_100pct();
			dvTopPanel.Style.height_len("32px");
			doc.AddElement(dvTopPanel);

			Label lblPrompt = new Label(dvTopPanel, "Please select the ratio of the combined A Components");


			#endregion

			#region Color Percentage Table

			Table tblData = new Table(null);
			doc.AddElement(tblData);
			
			///* Row1 Data */
			TableRow trRow1 = new TableRow(tblData);
			TD tdR1D1      = new TD(trRow1);
			tdR1D1.Style.textalign_right();
			Div divR1D1 = new Div(tdR1D1);
			divR1D1.Style.width_len("175px");
			divR1D1.Style.height_len("20px");
			divR1D1.Style.overflow_hidden();
			divR1D1.Style.whitespace_nowrap();
			divR1D1.Style.paddingtop_len("10px");
			// Starts as a dash. The id FirstAComponent gives client script a handle to show the
			// real component name; the second row's label gets SecondAComponent the same way.
			Label lblAComp1 = new Label(divR1D1, "-");
			lblAComp1.attrID = "FirstAComponent";

			Div divR1D2 = new Div(new TD(trRow1));
			divR1D2.Style.height_len("20px");
			// The id PercentChosen is the element the init script writes the low range into.
			TextInput txtPercent = new TextInput(divR1D2, "AC1Percent");
			txtPercent.attrID = "PercentChosen";
			txtPercent.Style.width_len("50px");
			txtPercent.evtOnKeyUp = "PercentChanged();";
			Label lblPercent1 = new Label(divR1D2, "%");


			///* Row 2 Data */
			TableRow trRow2 = new TableRow(tblData);

			TD tdR2D1           = new TD(trRow2);
			tdR2D1.Style.textalign_right();
			Div divR2D1 = new Div(tdR2D1);
			divR2D1.Style.width_len("175px");
			divR2D1.Style.height_len("20px");
			divR2D1.Style.whitespace_nowrap();
			divR2D1.Style.overflow_hidden();
			divR2D1.Style.paddingtop_len("10px");
			Label lblAComp2 = new Label(divR2D1, "-");
			lblAComp2.attrID = "SecondAComponent";

			Div divR2D2 = new Div(new TD(trRow2));
			divR2D2.Style.height_len("20px");
			TextInput txtPercent2 = new TextInput(divR2D2, "AC2Percent");
			txtPercent2.attrID = "AC2Percent";
			// Shows a fixed 30 that the user cannot edit. Because it is disabled, it is also left
			// out of any form submission.
			txtPercent2.Value = "30";
			txtPercent2.Disabled = "disabled";
			txtPercent2.Style.width_len("50px");
			txtPercent2.ReadOnly = true;
			Label lblPercent2 = new Label(divR2D2, "%");

			Div divButtons = new Div(null);
			doc.AddElement(divButtons);
			divButtons.Style.textalign_right();
			divButtons.Style.width_100pct();
			divButtons.AddBreak();
			
			Button btnCancel = new Button(divButtons, "Cancel");
			// Cancel signals "no choice" in three ways: it sets returnValue to -1, sets the
			// session variable MixRatioSelect to '-1', then closes through the host's CloseDialog
			// on window.external.
			btnCancel.evtOnClick = "returnValue = -1; SetSessionVariable('MixRatioSelect', '-1'); window.external.CloseDialog();";
			btnCancel.Style.width_len("70px");

			Button btnOk = new Button(divButtons, "OK");
			// OK does not close the dialog here; it calls VerifyRange, which can check against
			// Args.lowrange and Args.highrange set below.
			btnOk.evtOnClick = "VerifyRange();";
			btnOk.Style.width_len("70px");

			Script initScript = new Script(null);
			doc.AddElement(initScript);
			initScript.Append("var Args = new Object();");
			// JavaScriptStringEncode escapes quotes and backslashes so each value stays inside its
			// single-quoted literal; an empty parameter yields ''.
			initScript.Append(string.Format("Args.acomponent1 = '{0}';", HttpUtility.JavaScriptStringEncode(this["acomponent1"])));
			initScript.Append(string.Format("Args.acomponent2 = '{0}';", HttpUtility.JavaScriptStringEncode(this["acomponent2"])));
			// Ranges are converted with Number, so '25' becomes 25 and an empty parameter becomes
			// 0.
			initScript.Append(string.Format("Args.lowrange = Number('{0}');", HttpUtility.JavaScriptStringEncode(this["lowrange"])));
			initScript.Append(string.Format("Args.highrange = Number('{0}');", HttpUtility.JavaScriptStringEncode(this["highrange"])));
			initScript.Append("returnValue = -1;");
			// This script comes after the table in document order, so the PercentChosen input
			// already exists when this assignment runs. The box starts out holding the low range.
			initScript.Append(string.Format("PercentChosen.value = '{0}';", HttpUtility.JavaScriptStringEncode(this["lowrange"])));

			#endregion

			return doc;
		}
	}
}
