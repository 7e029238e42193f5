/*
 * Renders a dialog page for recording how a finished mix was used: as a final weight, as all
 * sprayed, or as all waste, with the mix's billings shown in a grid. Load runs first. On
 * action=buildlist it stores the posted mix list in the session and stops; otherwise it reads that
 * list back and loads the mix named by newmix into CurrentItem. Render then builds the markup and
 * one inline script, whose InitiatePage fetches spray booths, billings and the queue item from
 * .cli endpoints and fills the grid. The Previous and Next buttons reload this page with a
 * neighbouring GUID from the stored list.
 */
using System;
using MixLogic.App;
using HTML = XHTML;
using ao = caldafen;

namespace MixLogic.UI
{
  internal class RegisterManually : MixWizardHeader, AppObject.IUIPage
  {
    /// <summary>
    /// Copied from session state in Load and emitted by Render as $Mixs, which the client paging
    /// functions split on '~'.
    /// </summary>
    private string _mixlist = "";

    /// <summary>
    /// Handles two request modes. With action=buildlist the mixlist parameter is saved under the
    /// session key RegisterManualList and the method returns without loading CurrentItem. Any other
    /// request reads that session value, so a buildlist request must have come earlier in the
    /// session.
    /// </summary>
    protected override void Load()
    {
      base.Load();
      IUserData udc = ApplicationManagement.ManagerFactory.GetManager();

      // The final argument true makes the compare ignore case, so BuildList also matches.
      if (String.Compare(this["action"], "buildlist", true) == 0)
      {      
        this.PageState.SessionInformation["RegisterManualList"] = this["mixlist"];  
        return;
      }

      _mixlist = PageState.SessionInformation["RegisterManualList"].ToString();      
      // An empty newmix, or a lookup that returns nothing, leaves CurrentItem untouched; when
      // several items come back, only the first is used.
      if (this["newmix"] != "")
      {
        ao.QueueItemList l = udc.FillQueueItems("", this["newmix"]);
        if (l.Count > 0)
        {
          CurrentItem = l[0];          
          //check if references are needed.
          udc.AddAllReferences(CurrentItem);
        }
      }     
    }

    /// <summary>
    /// Builds the page top to bottom: header, instructions, the three registration options, the
    /// billings grid with its Register button, the paging buttons, and finally one inline script
    /// that defines the client functions and ends by calling InitiatePage. Several controls get
    /// fixed ids (cbWeight, tiWeight, dvForRegistration, Bodybtns, Pagebtns) because the inline
    /// script reaches them by those names.
    /// </summary>
    public HTML.IDocument Render()
    {
      HTML.XHTMLDocument theDocument = new HTML.XHTMLDocument("Register Use Manually");      
      theDocument.AddInternalStyle("body {margin: 0px; display: none; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + "; }");
      theDocument.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);

      theDocument.AddScriptFromResource("standard.js");
      theDocument.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      theDocument.AddScriptFromResource("ModalDialogs.js");
      theDocument.AddScriptFromResource("Tab.js");
      theDocument.AddScriptFromResource("Grid.js");
      theDocument.AddScriptFromResource("ButtonGroup.js");

      AddMixHeader(theDocument, true, true, true);

      HTML.Div dvMainBody = new HTML.Div(null);
      theDocument.AddElement(dvMainBody);

      dvMainBody.Style.paddingleft_len("4px");
      dvMainBody.Style.paddingtop_len("4px");
      dvMainBody.Style.paddingright_len("4px");

      HTML.Div theCenterbox = new HTML.Div(dvMainBody);
      theCenterbox.Style.height_len("420px");
      theCenterbox.Style.paddingleft_len("10px");
      theCenterbox.Style.paddingtop_len("10px");
      theCenterbox.Style.paddingright_len("10px");
      theCenterbox.Style.border_solid_1px("black");

      HTML.Element theClearingBox = new HTML.Div(theCenterbox);
      theClearingBox.AddInternalText("Register the use of this mix");
      theClearingBox.Style.fontsize_large();
      theCenterbox.AddBreak();
      HTML.Element txt = new HTML.Div(theCenterbox);      
      txt.AddInternalText("Enter the final gram reading including the can after usage or choose to register all material as sprayed or waste.");
      txt.Style.whitespace_nowrap();
      txt.Style.SetProperty("text-overflow", "ellipsis");
      
      HTML.Element txt2 = new HTML.Div(theCenterbox);     
      txt2.AddInternalText("The weight of the can will be deducted from the amount entered.");
      txt2.Style.whitespace_nowrap();
      txt2.Style.SetProperty("text-overflow", "ellipsis");
      theCenterbox.AddBreak();
      
      
      HTML.Element theOptionsBox = new HTML.Div(theCenterbox);

      // All three radio buttons are built with the same cbRegister argument but distinct ids;
      // SaveRegistration reads them by id and sends the checked id as the method.
      HTML.RadioButton rdbWeight = new HTML.RadioButton(theOptionsBox, "cbRegister"){attrID="cbWeight"};
      HTML.TextInput txtweight = new HTML.TextInput(theOptionsBox, "tiWeight");
      // SaveRegistration sends this box's value only when cbWeight is checked; otherwise the
      // weight sent is 0.
      txtweight.Value = "0.0";
      txtweight.Style.width_len("100px");
      HTML.Label lbl = new HTML.Label(theOptionsBox, "Register final weight as waste");      
      theOptionsBox.AddBreak();


      HTML.RadioButton rdbEntireMix = new HTML.RadioButton(theOptionsBox, "cbRegister"){attrID="cbAllSprayed"};
      HTML.Label lbl2 = new HTML.Label(theOptionsBox, "Register all as sprayed");
      theOptionsBox.AddBreak();

      // Together with the all-waste block below, these rules give three cases. A registered mix
      // gets all three options disabled and none checked. An unregistered Color or Incomplete mix
      // can only be registered as all waste, which is pre-checked. Any other mix starts with the
      // final-weight option checked and all options enabled.
      if (CurrentItem.MixType == "Color" || CurrentItem.MixStatus == "Incomplete" || CurrentItem.MixRegistered)
      {
        rdbWeight.Disabled = "true";
        txtweight.Disabled = "true";
        rdbEntireMix.Disabled = "true";
      }
      else
      {
        rdbWeight.Checked = true;
      }

      HTML.RadioButton rdbAllWaste = new HTML.RadioButton(theOptionsBox, "cbRegister"){attrID="cbAllWaste"};
      // MixRegistered is tested first, so a registered mix stays disabled even when it is also
      // Color or Incomplete.
      if (CurrentItem.MixRegistered)
      {
        rdbAllWaste.Disabled = "true";
      }
      else if (CurrentItem.MixType == "Color" || CurrentItem.MixStatus == "Incomplete")
      {
        rdbAllWaste.Checked = true;
      }
      HTML.Label lbl3 = new HTML.Label(theOptionsBox, "Register all as waste");
      theOptionsBox.AddBreak();

      theCenterbox.AddBreak();

      HTML.Div theWorkBox = new HTML.Div(theCenterbox);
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
      HTML.Div d = new HTML.Div(theWorkBox);
      // The inline script reaches the grid through this id as dvForRegistration.GridControl, so
      // the id and the script must change together.
      d.attrID = "dvForRegistration";
      d.SetJSProperty("fillcontainer", "true");
      d.Style.height_len("210px");
      theScriptForAdd.Append("AddResizeElement(document.getElementById('" + d.ID + "'));");
      theDocument.InitScripts.Add(theScriptForAdd);

      //construct grid columnconstruct package grid
      HTML.JSControl.Grid billingsgrid = new HTML.JSControl.Grid("Billings", true);      

      // The column count must match the cell arrays that LoadGrid passes to AddColoredRow: four
      // cells without VOC tracking, and six with it, adding the booth and vehicle-size selects.
      // The widths array needs one entry per header.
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

      // Binds the grid script to the registration div; LoadGrid later clears and refills its rows.
      theDocument.InitScripts.Add(billingsgrid.GetScript(d.ID));    

      HTML.Div dvBody = new HTML.Div(theCenterbox);
      dvBody.Style.textalign_right();           
      dvBody.Style.marginright_len("10px");
      dvBody.attrID = "Bodybtns";
      HTML.JSControl.ButtonGroup btnsBody = new HTML.JSControl.ButtonGroup("Body");
      btnsBody.SetButtonText(new string[] { "Register" });
      btnsBody.SetButtonAction(new string[] { "SaveRegistration();" });
      // This is only the starting state. LoadGrid resets the button from the freshly fetched
      // $QueueItem.MixRegistered, addressing it as childNodes[0] of Bodybtns.
      btnsBody.ButtonEnabled = new bool[] { !CurrentItem.MixRegistered };
      theDocument.InitScripts.Add(btnsBody.GetScript(dvBody.ID));
      theCenterbox.AddBreak();     

      HTML.Div dvPage = new HTML.Div(dvMainBody);
      dvPage.Style.textalign_right();
      dvPage.Style.marginright_len("25px");
      dvPage.attrID = "Pagebtns";
      HTML.JSControl.ButtonGroup btnsPage = new HTML.JSControl.ButtonGroup("Page");
      // The text and action arrays are paired by position. InitiatePage disables childNodes[0] and
      // [1] of Pagebtns as Previous and Next, so this order must be kept.
      btnsPage.SetButtonText(new string[] { "Previous Mix", "Next Mix", "Close" });
      btnsPage.SetButtonAction(new string[] { "PreviousMix();", "NextMix();", "CloseDialog();" });
      theDocument.InitScripts.Add(btnsPage.GetScript(dvPage.ID));    
      
      HTML.Script theScript = new HTML.Script(null);
      
      // SaveRegistration picks the method from whichever radio is checked and sends a weight only
      // for cbWeight. With VOC tracking, each grid row contributes rowID~booth~vehicle, and rows
      // are joined with ~NR~; two rows give g1~b1~v1~NR~g2~b2~v2. Without VOC tracking, billing
      // stays empty. The server's reply is evaluated as script.
      theScript.Append(@"
      window.attachEvent('onload', function () {{
      if (cbWeight.checked) tiWeight.focus();
  }});

      function SaveRegistration()
                    { 
                      var weight = 0;
                      var method = '';
                      if (cbWeight.checked)
                      {
                        weight = tiWeight.value;
                        method = 'cbWeight';
                      } 
                      if (cbAllSprayed.checked) method = 'cbAllSprayed';
                      if (cbAllWaste.checked) method = 'cbAllWaste';

                      var billing = '';
                      var theGrid = dvForRegistration.GridControl;
                      for (var i = 0; i < theGrid.DataRows.length; i++)
                      {
                        if (billing.length > 0)
                        {
                          billing = billing + '~NR~';
                        }
                        if (VOCtrackingEnabled)
                        {
                          var guid = theGrid.DataRows[i].RowID;
                          billing = billing + guid + '~' + document.getElementById('booth_'+ guid).value + '~' + document.getElementById('vehicle_'+ guid).value;
                        }
                      }

                      eval(HTTP.getImmediate('saveregistration.cli?guid=' + $CurrentMix + '&method=' + method + '&weight=' + weight + '&billing=' + billing));
                    }");



      // InitiatePage finds the index of $CurrentMix in the list, and found stays 0 if it is
      // absent. For list a~b~c with current c, found is 2 and only Next is disabled; a one-item
      // list disables both buttons. It then tells the top-level window which mix is selected and
      // evaluates the spray booth response before calling LoadGrid, which reads $SprayBooths.
      theScript.Append(@"function InitiatePage()
                    { 
                      var found = 0;
                      var MixList = $Mixs.split('~');
                      for (i = 0; i < MixList.length; i++)
                      {
                        if (MixList[i] == $CurrentMix) 
                        {
                          found = i;
                        }
                      }

                      if (found == 0)
                      {
                        Pagebtns.childNodes[0].disabled=true; 
//                        Pagebtns.childNodes[0].style.display = 'none'; 
                      }
                      
                      if (found == MixList.length - 1)
                      {
                        Pagebtns.childNodes[1].disabled=true; 
//                        Pagebtns.childNodes[1].style.display = 'none'; 
                      }
                           
                      window.external.ExecuteScriptOnTopLevelWindow('ChangeGridSelected', $CurrentMix);
                      var txt = HTTP.getImmediate('getspraybooths.cli?type=java')
                      eval(txt);

                      LoadGrid();
                    }");

      // LoadGrid reads $Billings and $QueueItem after evaluating the two responses. With no
      // billings, it adds one row with GUID 'new' at 100 percent. Each row scales the mix totals
      // by its percentage, to 2 decimals and then to 6 after a backtick: 40 percent of 2.5 units
      // gives 1.00 and 1.000000. The booth select takes the option matching the row's booth, or
      // the IsDefault booth when the row has none, with the last match winning and the first
      // option used otherwise. The vehicle select is '< 7500 Lb' when the row, or a blank row with
      // that default, says so, else '> 7500 Lb'.
      theScript.Append(@"function LoadGrid()
                    {
                      eval(HTTP.getImmediate('getbillings.cli?guid=' + $CurrentMix));
                      eval(HTTP.getImmediate('getqueueitem.cli?guid=' + $CurrentMix));

                      Bodybtns.childNodes[0].disabled = $QueueItem.MixRegistered;

                      var theGrid = dvForRegistration.GridControl;
                      theGrid.ClearRows();

                      if ($Billings.length == 0)
                      {
                        var b = new Object();
                        b.GUID = 'new';
                        b.WorkOrderNumber = '';
                        b.Percentage = 100;
                        b.SprayBoothGUID = '';
                        b.VehicleSize = '';

                        $Billings.push(b);
                      }

                      for (var i = 0; i < $Billings.length; i++)
                      {
                        var b = $Billings[i];
                        var number = b.WorkOrderNumber;
                        var percentage = '>>' + b.Percentage;
                        var SAmount = '>>' + (b.Percentage / 100 * $QueueItem.AmountSprayed.Units).toFixed(2) + ' ' + $QueueItem.AmountSprayed.Measure.AbbreviationSingular + '`' + (b.Percentage / 100 * $QueueItem.AmountSprayed.Units).toFixed(6) + ' ' + $QueueItem.AmountSprayed.Measure.AbbreviationSingular;
                        var WAmount = '>>' + (b.Percentage / 100 * $QueueItem.AmountWasted.Units).toFixed(2) + ' ' + $QueueItem.AmountWasted.Measure.AbbreviationSingular + '`' + (b.Percentage / 100 * $QueueItem.AmountWasted.Units).toFixed(6) + ' ' + $QueueItem.AmountWasted.Measure.AbbreviationSingular;

                        if (!VOCtrackingEnabled)
                        {
                          theGrid.AddColoredRow(b.GUID, b, false, [number, percentage, SAmount, WAmount]);
                        }
                        else
                        {
                          var elebooth = document.createElement('select');
                          elebooth.id='booth_'+ b.GUID;
                          elebooth.IsHTMLElement = true;
                          elebooth.style.width='100px';

                          var DefaultSet = 0;
                          for (var j = 0; j < $SprayBooths.length; j++)
                          {
                            var opt = document.createElement('option');
                            opt.innerText = $SprayBooths[j].Name;
                            opt.value = $SprayBooths[j].GUID;
                            opt.IsSelected = false;
                            elebooth.appendChild(opt);

                            if (($SprayBooths[j].GUID == b.SprayBoothGUID) || (b.SprayBoothGUID == '' && $SprayBooths[j].IsDefault))
                            {
                              DefaultSet = elebooth.options.length - 1;
                            }
                          }

                          if (elebooth.options.length > 0)
                          {
                            elebooth.options[DefaultSet].IsSelected = true;
                            elebooth.value = elebooth.options[DefaultSet].value;
                            elebooth.disabled = $QueueItem.MixRegistered;
                          }

                          var eleVehicle = document.createElement('select');
                          eleVehicle.id='vehicle_'+ b.GUID;
                          eleVehicle.IsHTMLElement = true;
                          eleVehicle.style.width='100px';

                          var opt = document.createElement('option');
                          opt.innerText = '< 7500 Lb';
                          opt.value = '< 7500 Lb';
                          opt.IsSelected = ((b.VehicleSize == '< 7500 Lb') || ((b.VehicleSize == '') && (DefaultVehicleSize == '< 7500 Lb')));
                          eleVehicle.appendChild(opt);

                          var opt = document.createElement('option');
                          opt.innerText = '> 7500 Lb';
                          opt.value = '> 7500 Lb';
                          opt.IsSelected = ((b.VehicleSize == '> 7500 Lb') || ((b.VehicleSize == '') && (DefaultVehicleSize == '> 7500 Lb')));
                          eleVehicle.appendChild(opt);
                          eleVehicle.disabled = $QueueItem.MixRegistered;
                          eleVehicle.value = ((b.VehicleSize == '< 7500 Lb') || ((b.VehicleSize == '') && (DefaultVehicleSize == '< 7500 Lb'))) ? '< 7500 Lb' : '> 7500 Lb';

                          theGrid.AddColoredRow(b.GUID, b, false, [number, percentage, SAmount, WAmount, elebooth, eleVehicle]);
                        }
                      }
                      theGrid.RebuildRows();
                      //theGrid.Controller.focus();
                    }");


      // PreviousMix and NextMix reload this page with newmix set to the neighbouring GUID,
      // URI-encoded, and do nothing at either end. For list a~b~c with current b, Previous goes to
      // a and Next goes to c. If the current mix is not in the list, found is 0, so Next goes to
      // the second entry.
      theScript.Append(@"function PreviousMix()
                    {
                      var found = 0;
                      var MixList = $Mixs.split('~');
                      for (i = 0; i < MixList.length; i++)
                      {
                        if (MixList[i] == $CurrentMix) 
                        {
                          found = i;
                        }
                      }
                      
                      if (found > 0)
                      {
                        window.location='RegisterManually.cli?newmix=' + encodeURIComponent(MixList[found - 1]);
                      }     
                    }");

      // Moves to found + 1 only while that index stays inside the list.
      theScript.Append(@"function NextMix()
                    {
                      var found = 0;
                      var MixList = $Mixs.split('~');
                      for (i = 0; i < MixList.length; i++)
                      {
                        if (MixList[i] == $CurrentMix) 
                        {
                          found = i;
                        }
                      }
                      
                      if (found < MixList.length - 1)
                      {
                        window.location='RegisterManually.cli?newmix=' + encodeURIComponent(MixList[found + 1]);
                      }      
                    }");

      // Tells the top-level window which mix is current before closing, so its grid selection
      // follows any paging done in this dialog.
      theScript.Append(@"function MDClose()
                    {       
                      window.external.ExecuteScriptOnTopLevelWindow('ChangeGridSelected', $CurrentMix);
                      CloseDialog();
                    }
                    ");
                             

      //set up epxected results                         
      theScript.Append("$Mixs = '" + System.Web.HttpUtility.JavaScriptStringEncode(_mixlist) + "';");
      // These assignments follow the function definitions and come before InitiatePage(), which
      // reads all four values. VOCtrackingEnabled is lowercased so that True becomes the
      // JavaScript literal true.
      theScript.Append("$CurrentMix = '" + CurrentItem.GUID + "';");
      theScript.Append("DefaultVehicleSize = '" + Account.Settings.DefaultVehicleSize + "';");
      theScript.Append("VOCtrackingEnabled = " + Account.Settings.VOCtrackingEnabled.ToString().ToLower() + ";");
      theScript.Append("InitiatePage();");

      theDocument.InitScripts.Add(theScript);


      return theDocument;
    }
  }
}
