/*
 * Builds the import-setup page. A block of four pre-checked option checkboxes comes first, then a
 * file picker with Import/Cancel buttons, then a hidden results layer. The option block is added
 * to the document first and is laid out in normal flow with line breaks. The picker controls are
 * absolutely positioned from y=110 down, below that block. Handlers StockItemClicked(), Browse(),
 * Import() and Cancel() are script functions named as strings. The results layer, LayerTwo, shows
 * Processed, Imported and Failed counts and starts hidden.
 */
using System;
using BaseObject;
using AppObject;
using XHTML;

namespace MixLogic.UI
{
  class ImportSetup : AppObject.AppPage, IUIPage
  {
    /// <summary>
    /// Defers entirely to the base page's load.
    /// </summary>
    protected override void Load()
    {
      base.Load();
    }

    #region IUIPage Members

    public XHTML.IDocument Render()
    {
      XHTMLDocument doc = new XHTMLDocument("Import Setup");

      doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      doc.BodyStyle.fontfamily_Tahoma();
      doc.BodyStyle.fontsize_value("8pt");

      doc.AddScriptFromResource("standard.js");
      doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      doc.AddScriptFromResource("ModalDialogs.js");
      doc.AddScriptFromResource("ImportSetup.js");
      doc.AddScriptFromResource("ButtonGroup.js");      

      Div form1 = new Div(null);
      form1.attrID = "LayerOne";      

      Div form2 = new Div(null);
      form2.attrID = "LayerTwo";

      // The option div goes into the document before LayerOne and LayerTwo, so it renders first.
      Div option = new Div(null);
      doc.AddElement(option);

      // Each option is a checkbox named by its second argument, followed by a label holding its
      // text; all four start checked.
      CheckBox cbFavoriteRatio = new CheckBox(option, "FavoriteRatio");
      cbFavoriteRatio.Checked = true;

      Label lblSetMixUnit = new Label(option, "Load Favorite Ratios");

      option.AddBreak();

      CheckBox cbStockItem = new CheckBox(option, "StockItem");
      // Only the StockItem checkbox has a click handler.
      cbStockItem.evtOnClick = "StockItemClicked();";
      cbStockItem.Checked = true;


      Label lblFavoriteRatio = new Label(option, "Load Stock Item ");

      option.AddBreak();

      CheckBox cb = new CheckBox(option, "UserPrices");
      cb.Checked = true;

      Label lblSetAmount = new Label(option, "Load User Prices");

      option.AddBreak();

      cb = new CheckBox(option, "ReorderPoints");
      cb.Checked = true;
      Label lblReorderPoints = new Label(option, "Load Reorder Points ");
      // This label gets an ID.
      lblReorderPoints.attrID = "lblReorderPoints";


      option.AddBreak();
      option.AddBreak();

      // The picker sits 100 px lower than its rows in the first layer's other content would need,
      // at y=110, 128 and 180, leaving room for the option block above it.
      Label lblInstructions = AbsolutePositioning.CreateLabel((string)(Translation.trx)"Click the browse button to select the template file.", false, 10, 110, 400, null);

      TextInput txtFilename = new TextInput(null, "txtFileName");
      AbsolutePositioning.Position(txtFilename, 10, 128, 300);
      txtFilename.Disabled = "Disabled";


      Div browseDiv = new Div(null);
      AbsolutePositioning.Position(browseDiv, 320, 128, 50);
      Button browseButton = new Button(browseDiv, "Browse", true);
      browseButton.evtOnClick = "Browse();";
      // The Browse button is given the ID "BrowseButton".
      browseButton.attrID = "BrowseButton";

      Div buttonDiv = new Div(null);
      buttonDiv.Style.textalign_right();
      buttonDiv.Style.height_pix(40);
      buttonDiv.attrID = "ButtonDiv";
      AbsolutePositioning.Position(buttonDiv, 0, 180, 390);

      // Import is the accept button (index 0) and Cancel the cancel button (index 1). The group's
      // script runs as an init script against buttonDiv's ID.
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



      // Result rows pair a translated caption at x=10 with an empty, right-aligned value label
      // with an ID at x=110, at y=10, 30 and 50.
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

      // The results layer is hidden when the page is rendered.
      form2.Style.display_none();
      doc.AddElement(form2);

      return (doc);
    }

    #endregion IUIPage Members
  }
}
