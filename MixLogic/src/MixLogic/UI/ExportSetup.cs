/*
 * Builds the Export Setup dialog as an XHTML document. LayerOne holds a disabled file name box, a
 * Browse button, and OK and Cancel buttons. LayerTwo starts hidden and holds Processed, Exported
 * and Failed captions beside empty labels with ids. Load only runs the base step. The guid request
 * value reaches the client as the JavaScript variable ExportType.
 */
using System;

using XHTML;
using XHTML.JSControl;


namespace MixLogic.UI
{
	class ExportSetup : AppObject.AppPage, AppObject.IUIPage
	{
		protected override void Load()
		{
			base.Load();

		}

		public XHTML.IDocument Render()
		{
			XHTMLDocument doc = new XHTMLDocument("Export Setup");

            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");

			doc.BodyStyle.fontfamily_Tahoma();
			doc.BodyStyle.fontsize_value("8pt");

			doc.AddScriptFromResource("standard.js");
			doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
			doc.AddScriptFromResource("ModalDialogs.js");
			doc.AddScriptFromResource("ExportSetup.js");
            doc.AddScriptFromResource("ButtonGroup.js");

			//Layer one
			Div dvLayerOne = new Div(null);
			dvLayerOne.attrID = "LayerOne";

			Div dvLayerTwo = new Div(null);
			dvLayerTwo.attrID = "LayerTwo";

			Label l = XHTML.AbsolutePositioning.CreateLabel(new Translation.trx("Click the browse button to select the export folder."), false, 10, 10, 400, null);

			TextInput txt = new TextInput(null, "txtFileName");
			XHTML.AbsolutePositioning.Position(txt, 10, 28, 300);
            // The box is disabled, so the folder path cannot be typed; Browse() is the route the
            // page offers.
            txt.Disabled = "Disabled";

			Div divBrowse = new Div(null);
			XHTML.AbsolutePositioning.Position(divBrowse, 320, 28, 50);
			Button btnBrowse = new Button(divBrowse, "Browse");
			btnBrowse.evtOnClick = "Browse();";
			btnBrowse.attrID = "btnBrowse";

			Div buttonDiv = new Div(null);
			buttonDiv.Style.textalign_right();
			buttonDiv.Style.height_pix(40);
			buttonDiv.attrID = "ButtonDiv";
			XHTML.AbsolutePositioning.Position(buttonDiv, 0, 80, 390);

			ButtonGroup buttonGroup = new ButtonGroup("Action");
			// Button texts and actions line up by position: index 0 is OK and index 1 is Cancel,
			// which are the accept and cancel indexes set below.
			buttonGroup.SetButtonText("OK", "Cancel");
			buttonGroup.SetButtonAction("OK();", "Cancel();");
			buttonGroup.AcceptButtonIndex = 0;
			buttonGroup.CancelButtonIndex = 1;
			doc.InitScripts.Add(buttonGroup.GetScript(buttonDiv.ID));

			Script exportScript = new Script();
			// The guid value is JavaScript-encoded so it stays inside the single-quoted literal.
			exportScript.Append("var ExportType = '{0}';", System.Web.HttpUtility.JavaScriptStringEncode(base["guid"]));
			doc.InitScripts.Add(exportScript);

			dvLayerOne.AddElement(l);
			dvLayerOne.AddElement(txt);
			dvLayerOne.AddElement(divBrowse);
			dvLayerOne.AddElement(buttonDiv);
			doc.AddElement(dvLayerOne);

			// Captions sit at x = 10 and values at x = 110 in rows 20px apart, and the whole layer
			// is hidden until shown on the client.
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

			dvLayerTwo.Style.display_none();
			doc.AddElement(dvLayerTwo);

			return doc;
		}
	}
}
