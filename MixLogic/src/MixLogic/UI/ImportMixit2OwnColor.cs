/*
 * Builds the legacy own-color import page as an XHTML document with two layers. LayerOne holds an
 * instruction label, a disabled filename box, a Browse button and an Import/Cancel button group.
 * LayerTwo holds Processed, Imported and Failed count labels and starts hidden. The buttons call
 * the script functions Browse(), Import() and Cancel(). Elements that need to be reached later
 * carry fixed IDs.
 */
using System;
using BaseObject;
using AppObject;
using XHTML;

namespace MixLogic.UI
{
  class ImportMixit2OwnColor : AppObject.AppPage, IUIPage
  {
    /// <summary>
    /// Only defers to the base page; all content is produced in Render.
    /// </summary>
    protected override void Load()
    {
      base.Load();
    }

    #region IUIPage Members

    public XHTML.IDocument Render()
    {
      XHTMLDocument doc = new XHTMLDocument("Import Legacy Own Colors");
      // The ?? "" passes an empty string instead of null when no background color is configured.
      doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      doc.BodyStyle.fontfamily_Tahoma();
      doc.BodyStyle.fontsize_value("8pt");

      // Browse(), Import() and Cancel() below are script function names, not C# methods, so one of
      // these resources must define them.
      doc.AddScriptFromResource("standard.js");
      doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      doc.AddScriptFromResource("ModalDialogs.js");
      doc.AddScriptFromResource("ImportMixit2OwnColor.js");
      doc.AddScriptFromResource("ButtonGroup.js");

      Div form1 = new Div(null);
      form1.attrID = "LayerOne";

      Div form2 = new Div(null);
      form2.attrID = "LayerTwo";

      Label lblInstructions = AbsolutePositioning.CreateLabel((string)(Translation.trx)"Click the browse button to locate the import file.", false, 10, 10, 400, null);

      TextInput txtFilename = new TextInput(null, "txtFileName");
      AbsolutePositioning.Position(txtFilename, 10, 28, 300);
      // Disabled, so the user cannot type a path; the Browse button is the only control offered
      // next to it.
      txtFilename.Disabled = "Disabled";

      Div browseDiv = new Div(null);
      // The box spans x=10 to x=310, so the Browse div at x=320 sits 10 px to its right on the
      // same row (y=28).
      AbsolutePositioning.Position(browseDiv, 320, 28, 50);
      Button browseButton = new Button(browseDiv, "Browse", true);
      browseButton.evtOnClick = "Browse();";

      Div buttonDiv = new Div(null);
      buttonDiv.Style.textalign_right();
      buttonDiv.Style.height_pix(40);
      buttonDiv.attrID = "ButtonDiv";
      AbsolutePositioning.Position(buttonDiv, 0, 80, 390);

      // Index 0 (Import) is the accept button and index 1 (Cancel) the cancel button. The group is
      // added as a document init script bound to buttonDiv's ID, not as child elements.
      XHTML.JSControl.ButtonGroup btnActions = new XHTML.JSControl.ButtonGroup("Action");
      btnActions.SetButtonText("Import", "Cancel");
      btnActions.SetButtonAction("Import();", "Cancel();");
      btnActions.AcceptButtonIndex = 0;
      btnActions.CancelButtonIndex = 1;
      doc.InitScripts.Add(btnActions.GetScript(buttonDiv.ID));

      form1.AddElement(lblInstructions);
      form1.AddElement(txtFilename);
      form1.AddElement(browseDiv);
      form1.AddElement(buttonDiv);
      doc.AddElement(form1);

      // Each result row pairs a translated caption at x=10 with an empty, right-aligned value
      // label at x=110 that carries an ID. The rows are 20 px apart: y=10, 30 and 50.
      Label lbl = AbsolutePositioning.CreateLabel((string)(Translation.trx)"Processed", true, 10, 10, 100, MixLogicConfiguration.BackgroundColor);
      form2.AddElement(lbl);
      lbl = AbsolutePositioning.CreateLabel("", false, 110, 10, 100, MixLogicConfiguration.BackgroundColor);
      lbl.attrID = "lblProcessed";
      lbl.Style.textalign_right();
      form2.AddElement(lbl);

      lbl = AbsolutePositioning.CreateLabel((string)(Translation.trx)"Imported", true, 10, 30, 100, MixLogicConfiguration.BackgroundColor);
      form2.AddElement(lbl);
      lbl = AbsolutePositioning.CreateLabel("", false, 110, 30, 100, MixLogicConfiguration.BackgroundColor);
      lbl.attrID = "lblImported";
      lbl.Style.textalign_right();
      form2.AddElement(lbl);

      lbl = AbsolutePositioning.CreateLabel((string)(Translation.trx)"Failed", true, 10, 50, 100, MixLogicConfiguration.BackgroundColor);
      form2.AddElement(lbl);
      lbl = AbsolutePositioning.CreateLabel("", false, 110, 50, 100, MixLogicConfiguration.BackgroundColor);
      lbl.attrID = "lblFailed";
      lbl.Style.textalign_right();
      form2.AddElement(lbl);

      // Hidden when the page is rendered, so only LayerOne shows at first.
      form2.Style.display_none();
      doc.AddElement(form2);

      return (doc);
    }

    #endregion IUIPage Members
  }
}
