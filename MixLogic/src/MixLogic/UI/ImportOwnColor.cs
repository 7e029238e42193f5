/*
 * Builds the own-color import page as an XHTML document with two absolutely positioned layers. The
 * first layer lets the user pick a file with Browse and start or abandon the run with an
 * Import/Cancel button group. The second layer is hidden at first and has four result rows:
 * Processed, Imported, Failed and Duplicates. Each row's value label starts empty and carries an
 * ID. The button actions are script function names taken from the resources added at the top of
 * Render.
 */
using System;
using BaseObject;
using AppObject;
using XHTML;

namespace MixLogic.UI
{
  class ImportOwnColor : AppObject.AppPage, IUIPage
  {
    /// <summary>
    /// Nothing is added beyond the base page's load; the document is built entirely in Render.
    /// </summary>
    protected override void Load()
    {
      base.Load();
    }

    #region IUIPage Members

    public XHTML.IDocument Render()
    {
      XHTMLDocument doc = new XHTMLDocument("Import Own Colors");
      // Falls back to an empty string when MixLogicConfiguration.BackgroundColor is null.
      doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      doc.BodyStyle.fontfamily_Tahoma();
      doc.BodyStyle.fontsize_value("8pt");

      doc.AddScriptFromResource("standard.js");
      doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      doc.AddScriptFromResource("ModalDialogs.js");
      // This page's own script resource sits between the shared modal-dialog script and
      // ButtonGroup.js.
      doc.AddScriptFromResource("ImportOwnColor.js");
      doc.AddScriptFromResource("ButtonGroup.js");

      Div form1 = new Div(null);
      form1.attrID = "LayerOne";

      Div form2 = new Div(null);
      form2.attrID = "LayerTwo";

      Label lblInstructions = AbsolutePositioning.CreateLabel((string)(Translation.trx)"Click the browse button to locate the import file.", false, 10, 10, 400, null);

      TextInput txtFilename = new TextInput(null, "txtFileName");
      AbsolutePositioning.Position(txtFilename, 10, 28, 300);
      // Disabled so the path cannot be typed in; selecting a file goes through Browse().
      txtFilename.Disabled = "Disabled";

      Div browseDiv = new Div(null);
      // The 300-wide box ends at x=310, and the Browse div starts 10 px later at x=320, on row
      // y=28.
      AbsolutePositioning.Position(browseDiv, 320, 28, 50);
      Button browseButton = new Button(browseDiv, "Browse", true);     
      browseButton.evtOnClick = "Browse();";

      Div buttonDiv = new Div(null);
      buttonDiv.Style.textalign_right();
      buttonDiv.Style.height_pix(40);
      buttonDiv.attrID = "ButtonDiv";
      AbsolutePositioning.Position(buttonDiv, 0, 80, 390);

      // Import is the accept button (index 0) and Cancel the cancel button (index 1). The group's
      // script is registered as an init script against buttonDiv's ID.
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

      // Each row has a translated caption at x=10 and an empty, right-aligned value label with an
      // ID at x=110. The rows step down 20 px each: y=10, 30, 50 and 70.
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

      // A fourth row, at y=70, holds a duplicate count; its value label's ID is lblDuplicate.
      lbl = AbsolutePositioning.CreateLabel((string)(Translation.trx)"Duplicates", true, 10, 70, 100, MixLogicConfiguration.BackgroundColor);
      form2.AddElement(lbl);
      lbl = AbsolutePositioning.CreateLabel("", false, 110, 70, 100, MixLogicConfiguration.BackgroundColor);
      lbl.attrID = "lblDuplicate";
      lbl.Style.textalign_right();
      form2.AddElement(lbl);

      // The results layer is hidden when rendered.
      form2.Style.display_none();
      doc.AddElement(form2);

      return (doc);
    }

    #endregion IUIPage Members
  }
}
