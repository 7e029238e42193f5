/*
 * Renders the dialog page for registering a mix's use by weighing its container on a scale. Load
 * puts the mix named by the mix parameter into CurrentItem and remembers a workstation scale whose
 * type is PC. Render uses that scale to configure a weight display and builds a hidden clear-scale
 * panel, a hidden registration panel with the billings grid, and Back, Next and Close buttons. The
 * inline script only sets $CurrentMix, DefaultVehicleSize and VOCtrackingEnabled, then calls
 * InitiatePage to start the client side.
 */
using System;
using MixLogic.App;
using HTML = XHTML;
using ao = caldafen;

namespace MixLogic.UI
{
  internal class RegisterOnScale : MixWizardHeader, AppObject.IUIPage
  {
    /// <summary>
    /// Stays null when the workstation has no PC-type scale, in which case Render keeps the weight
    /// display defaults.
    /// </summary>
    ao.MixingScale _currentScale;
    protected override void Load()
    {
      base.Load();
      IUserData udc = ApplicationManagement.ManagerFactory.GetManager();
           
      // An empty mix parameter, or a lookup with no result, leaves CurrentItem unchanged; when
      // several items come back, only the first is used.
      if (this["mix"] != "")
      {
        ao.QueueItemList l = udc.FillQueueItems("", this["mix"]);
        if (l.Count > 0)
        {
          CurrentItem = l[0];          
          //check if references are needed.
          udc.AddAllReferences(CurrentItem);
        }
      }

      // The loop has no break, so with several PC scales the last one in WorkStation.MixingScales
      // wins.
      foreach (ao.MixingScale ms in WorkStation.MixingScales)
      {
        if (ms.ScaleType.TypeOfScale == "PC")
        {
          _currentScale = ms;
        }
      }
    }

    public HTML.IDocument Render()
    {
      HTML.XHTMLDocument theDocument = new HTML.XHTMLDocument("Register On Scale");
      theDocument.AddInternalStyle("body {margin: 0px; display: none; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + "; }");
      theDocument.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
      
      theDocument.AddScriptFromResource("standard.js");
      theDocument.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      theDocument.AddScriptFromResource("ModalDialogs.js");
      theDocument.AddScriptFromResource("Tab.js");
      theDocument.AddScriptFromResource("Grid.js");
      theDocument.AddScriptFromResource("ButtonGroup.js");
      theDocument.AddScriptFromResource("Register.js");
      theDocument.AddScriptFromResource("WeightDisplay.js");
      
      AddMixHeader(theDocument, true, true, true);
      
      HTML.Div dvMainBody = new HTML.Div(null);
      theDocument.AddElement(dvMainBody);

      dvMainBody.Style.paddingleft_len("4px");
      dvMainBody.Style.paddingtop_len("4px");
      dvMainBody.Style.paddingright_len("4px");

      #region ClearingBox
      HTML.Div theCenterbox = new HTML.Div(dvMainBody){};
      theCenterbox.Style.height_len("420px");
      theCenterbox.Style.paddingleft_len("10px");
      theCenterbox.Style.paddingtop_len("10px");
      theCenterbox.Style.paddingright_len("10px");
      theCenterbox.Style.border_solid_1px("black");
      
      // This panel and the registration panel below both start hidden; nothing in this class shows
      // them, and their ids dvClearScale and dvRegisterMix are the client side's way to reach
      // them.
      HTML.Element theClearingBox = new HTML.Div(theCenterbox){attrID="dvClearScale"};
      theClearingBox.Style.height_len("80px");
      theClearingBox.Style.display_none();

      HTML.Element title = new HTML.Label(theClearingBox, "Clear Scale");
      title.Style.fontsize_large();      
      title.Style.marginleft_len("8px");
      theClearingBox.AddBreak();
      theClearingBox.AddBreak();
      
      HTML.Label txt = new HTML.Label(theClearingBox,"Please clear the scale of any cans or loose materials");
      txt.Style.marginleft_len("10px");

      theClearingBox.AddBreak();
      theClearingBox.AddBreak();
      #endregion

      #region RegisterBox
      HTML.Div theRegisterBox = new HTML.Div(theCenterbox){attrID="dvRegisterMix"};
      theRegisterBox.Style.height_len("400px");
      theRegisterBox.Style.display_none();
      
      HTML.Element theClearingBox2 = new HTML.Div(theRegisterBox);
      theClearingBox2.AddInternalText("Register the use of this mix");     
      theClearingBox2.Style.fontsize_large();
      theClearingBox2.Style.marginleft_len("8px");
      theRegisterBox.AddBreak();

      HTML.Element txt2 = new HTML.Div(theRegisterBox);

      txt2.AddInternalText("Place the original container on the scale to register the final weight.");
      txt2.Style.whitespace_nowrap();
      txt2.Style.SetProperty("text-overflow", "ellipsis");
      txt2.Style.marginleft_len("10px");
      HTML.Element txt3 = new HTML.Div(theRegisterBox);
      txt3.AddInternalText("The weight of the can will be deducted from the amount entered.");
      txt3.Style.whitespace_nowrap();
      txt3.Style.SetProperty("text-overflow", "ellipsis");
      txt3.Style.marginleft_len("10px");

      HTML.Div d_zzz = new HTML.Div(theRegisterBox);

      d_zzz.Style.marginleft_len("240px");      
      d_zzz.Style.margintop_len("60px");      
      d_zzz.Style.height_len("20px");      
      HTML.Label lbl = new HTML.Label(d_zzz, "Register final weight as waste");

      #endregion

      
      HTML.Div theWorkBox = new HTML.Div(theRegisterBox);
      theWorkBox.Style.borderWidth_thin();
      theWorkBox.Style.borderStyle_solid();

      HTML.Div d_forbar = new HTML.Div(theWorkBox);
      d_forbar.Style.lineheight_len("17px");
      d_forbar.Style.color_rgb("White");
      d_forbar.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);

      HTML.Element txt_title = new HTML.Div(d_forbar);
      txt_title.Style.paddingleft_len("10px");      
      txt_title.AddInternalText("Registration");

      HTML.Script theScriptForAdd = new HTML.Script(null);
      // Uses the same container id and the same column rules below as the manual page: four
      // columns, or six with VOC tracking.
      HTML.Div d = new HTML.Div(theWorkBox){attrID="dvForRegistration"};
      d.SetJSProperty("fillcontainer", "true");
      d.Style.height_len("210px");
      theScriptForAdd.Append("AddResizeElement(document.getElementById('" + d.ID + "'));");
      theDocument.InitScripts.Add(theScriptForAdd);


      //construct grid columnconstruct package grid
      HTML.JSControl.Grid billingsgrid = new HTML.JSControl.Grid("Billings", true);      

      if (Account.Settings.VOCtrackingEnabled)
      {
        billingsgrid.SetColumnHeaders(new string[] { "Work Order", "Percentage", "Sprayed", "Waste", "Spray Booth", "Vehicle Size" });
        billingsgrid.SetWidths(new int[] { 150, 100, 100, 100, 150, 150 });
      }
      else
      {
        billingsgrid.SetColumnHeaders(new string[] { "Work Order", "Percentage", "Sprayed", "Waste" });
        billingsgrid.SetWidths(new int[] { 150, 100, 100, 100 });
      }

      billingsgrid.ShowBorder = false;
      billingsgrid.MakeAllFixed();
      billingsgrid.AbsoluteNoSorting = true;
      billingsgrid.NoBlueLine = true;

      theDocument.InitScripts.Add(billingsgrid.GetScript(d.ID));

      HTML.Div dvBody = new HTML.Div(theRegisterBox);
      dvBody.Style.textalign_right();           
      dvBody.Style.marginright_len("10px");
      dvBody.attrID = "Bodybtns";
      HTML.JSControl.ButtonGroup btns = new HTML.JSControl.ButtonGroup("Body");
      btns.SetButtonText(new string[] { "Register" });
      btns.SetButtonAction(new string[] { "SaveRegistration();" });
      // Unlike the manual page, which keys this button on MixRegistered, here it is disabled only
      // for Color mixes.
      btns.ButtonEnabled = new bool[] { CurrentItem.MixType != "Color" };
      theDocument.InitScripts.Add(btns.GetScript(dvBody.ID));
      theRegisterBox.AddBreak();

      // Absolutely positioned, layered at z-index 600 and initially hidden; the weight display
      // control is bound to this div.
      HTML.Div dvWeight = new HTML.Div(dvMainBody);
      dvWeight.Style.top_len("130px");
      dvWeight.Style.left_len("20px");
      dvWeight.attrID = "dvWeightbox";
      dvWeight.Style.position_absolute();
      dvWeight.Style.zindex_integer(600);
      dvWeight.Style.width_len("250px");
      dvWeight.Style.height_len("90px");
      dvWeight.Style.display_none();

      

      // These values apply when Load found no PC scale. A found scale overrides precision, type,
      // brand, model and port, while LogScale is never overridden.
      HTML.JSControl.WeightDisplay theWeightDisplay = new HTML.JSControl.WeightDisplay("duh", true, true, true);
      theWeightDisplay.Width = 250;      
      theWeightDisplay.Precision = 10;
      theWeightDisplay.LogScale = 6;
      theWeightDisplay.ScaleType = "PC";
      theWeightDisplay.ComPort = "Unconnected";

      if (_currentScale != null)
      {
        theWeightDisplay.Precision = _currentScale.Precision;
        theWeightDisplay.ScaleType = _currentScale.ScaleType.TypeOfScale;
        theWeightDisplay.Brand = _currentScale.ScaleType.Brand;
        theWeightDisplay.Model = _currentScale.ScaleType.Model;
        theWeightDisplay.ComPort = _currentScale.CommunicationsPort;
      }

      theDocument.InitScripts.Add(theWeightDisplay.GetScript(dvWeight.ID));

      dvWeight.AddBreak();

      HTML.Div dvPage = new HTML.Div(dvMainBody);
      dvPage.Style.textalign_right();
      dvPage.Style.marginright_len("25px");
      dvPage.attrID = "Pagebtns";
      HTML.JSControl.ButtonGroup btnsPage = new HTML.JSControl.ButtonGroup("Page");
      // These buttons call Back() and Next(), not the PreviousMix and NextMix paging used on the
      // manual page.
      btnsPage.SetButtonText(new string[] { "Back", "Next", "Close" });
      btnsPage.SetButtonAction(new string[] { "Back();", "Next();", "CloseDialog();" });
      theDocument.InitScripts.Add(btnsPage.GetScript(dvPage.ID));

      HTML.Script theScript = new HTML.Script(null);
      //setting up expected results
      theScript.Append("$CurrentMix = '" + CurrentItem.GUID + "';");
      theScript.Append("DefaultVehicleSize = '" + Account.Settings.DefaultVehicleSize + "';");
      theScript.Append("VOCtrackingEnabled = " + Account.Settings.VOCtrackingEnabled.ToString().ToLower() + ";");
      // Called last so that the three variables above are already assigned when it runs;
      // VOCtrackingEnabled is lowercased into a JavaScript boolean literal.
      theScript.Append("InitiatePage();");
      theDocument.InitScripts.Add(theScript);

      return theDocument;
    }
  }
}
