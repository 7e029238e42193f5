/*
 * Builds a dialog for creating or editing one work order, then emits the client script that checks
 * the input and saves it. Load decides the mode from whether the "guid" state value is empty. It
 * reads the account's work-order number format and maximum length and fetches the account's work
 * providers. It then loads the existing order, or picks the first default provider for a new one.
 * Render lays out nested fixed-width divs of labelled inputs, fills them from the loaded order in
 * edit mode, and ends by calling WriteClientScript, whose script looks up the element ids Render
 * assigned. Load must run before Render, because Render reads every field Load sets.
 */
using System;
using System.Linq;
using XHTML;
using JSControl = XHTML.JSControl;
using AppObject;
using UniversalObject;
using ao = caldafen;
using MixLogicData;
using ColorDB;
using js;

namespace MixLogic.UI
{
  class AddEditWorkOrder : AppPage,IUIPage
  {
    /// <summary>
    /// True when the "guid" state value is empty; every choice between creating and editing reads
    /// this flag.
    /// </summary>
    protected bool _isAddMode;
    protected IUserData _mgr;
    /// <summary>
    /// Filled only in edit mode and left null in add mode, so each read of it in this class sits
    /// behind a !_isAddMode check.
    /// </summary>
    protected ao.WorkOrder _wo;
    protected ao.WorkProviderList _wplst;
    protected bool _hasDefaultProvider;
    /// <summary>
    /// WriteClientScript compares this with "Numeric Only" to decide whether the client-side number
    /// check accepts digits only.
    /// </summary>
    protected string _workOrderFormat;
    protected int _workOrderMaxLength;
    /// <summary>
    /// Stays empty when no provider is flagged as default, so Render then preselects no provider
    /// option explicitly.
    /// </summary>
    protected string _defaultProviderGuid = string.Empty;

    protected override void Load()
    {
      // An empty "guid" means a new work order; any other value is the GUID of the order to edit.
      _isAddMode = State["guid"].Equals(String.Empty);
      base.Load();

      _mgr = ApplicationManagement.ManagerFactory.GetManager();

      // The list is filtered by the session's account group and account, and only its first entry
      // is read, so at least one account must come back.
      UniversalObject.AccountList account = _mgr.FillAccounts(State.SessionInformation.AccountGroupGUID, State.SessionInformation.AccountGUID, "", "");
      _workOrderFormat = ((ao.Account)account[0]).Settings.WorkOrderNumberFormat;
      _workOrderMaxLength = ((ao.Account)account[0]).Settings.WorkOrderNumberLength;

      // Fetches every work provider of the current account; the empty strings leave the other
      // filters unset.
      _wplst = _mgr.FillWorkProvider(String.Empty, State.SessionInformation.AccountGUID, String.Empty, String.Empty, String.Empty, String.Empty);

      if(!_isAddMode)
      {
        // The date range from DateTime.MinValue to DateTime.MaxValue ticks keeps the creation date
        // from filtering anything out. Only element [0] is taken, so the GUID must match an
        // existing order.
        _wo = _mgr.FillWorkOrder(State["guid"], State.SessionInformation.AccountGUID, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, String.Empty, string.Empty, string.Empty, string.Empty, string.Empty)[0];
      }
      else
      {
        // In add mode the first provider flagged as default wins, and the break makes any later
        // default flags irrelevant.
        foreach(ao.WorkProvider wp in _wplst)
        {
          if(wp.IsDefaultProvider)
          {
            _defaultProviderGuid = wp.GUID;
            _hasDefaultProvider = true;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Builds the whole form. Controls are created first and given values only near the end, after
    /// the layout is complete.
    /// </summary>
    public XHTML.IDocument Render()
    {
      XHTMLDocument htmDoc;

      if (this._isAddMode)
        htmDoc = new XHTMLDocument("Create New Work Order");
      else
        htmDoc = new XHTMLDocument("Edit Work Order");
      // A null configured background colour falls back to an empty string.
      htmDoc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      htmDoc.BodyStyle.fontfamily_Tahoma();
      htmDoc.BodyStyle.fontsize_value("8pt");
      htmDoc.BodyStyle.SetProperty("margin", "0px");
      htmDoc.BodyStyle.SetProperty("padding", "0px");
      htmDoc.BodyStyle.textalign_center();
      // textarea is not a normal HTML element( e.g, like body) which the HTML document 
      // library outputs as I want. It did not accept a minus character ('-') or a something
      // like 'font-family' in a property stle definition, so the easiest way to bypass
      // this problem is using 'AddInternalStyle' function.

      htmDoc.AddInternalStyle("textarea {Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt;}");


      htmDoc.AddScriptFromResource("ModalDialogs.js");
      htmDoc.AddScriptFromResource("standard.js");
      htmDoc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      htmDoc.AddScriptFromResource("OwnColorUtils.js");
      // Provides the ValidateWorkOrderNumber function that the add-mode save script calls.
      htmDoc.AddScriptFromResource("ValidateWorkOrderNumber.js");
      // Outer page width 694px with a 674px bordered content box. Rows are 580px wide, with 150px
      // label columns holding 140px inputs.
      string width = "694px";
      string innerWidth = "674px";
      string divRowWidth = "580px";
      string singlemarginLeft = "30px";
      string lblDivWidth = "150px";
      string inputWidth = "140px";
      string inputMarginLeft = "0px";
      // Root of the layout. The button bar is attached here directly, outside the bordered
      // dvForAllContent box.
      Div dvForWebPage = new Div(null);
      dvForWebPage.attrID = "dvForWebPage";
      dvForWebPage.Style.width_len(width);
      dvForWebPage.Style.margintop_len("7px");
      dvForWebPage.Style.textalign_center();
      htmDoc.AddElement(dvForWebPage);

      Div dvForAllContent = new Div(dvForWebPage);
      dvForAllContent.attrID = "dvForAllContent";
      dvForAllContent.Style.width_len(innerWidth);
      dvForAllContent.Style.paddingtop_len("10px");
      dvForAllContent.Style.border_solid_1px("black");
      dvForAllContent.Style.textalign_left();


      Div dvForFirstRow = new Div(dvForAllContent);
      dvForFirstRow.attrID = "dvForFirstRow";
      dvForFirstRow.Style.paddingtop_len("10px");
      dvForFirstRow.Style.width_len(divRowWidth);
      dvForFirstRow.Style.paddingleft_len("15px"); // first column is 15 x 2 = 30 px. 

      Div dvForLeft = new Div(dvForFirstRow);
      dvForLeft.attrID = "dvForLeftColumn";
      dvForLeft.Style.float_left();
      dvForLeft.Style.textalign_left();
      dvForLeft.Style.width_len("190px");

      Element lblWorkOrder = new Div(dvForLeft);
      lblWorkOrder.AddInternalText("Work Order");
      lblWorkOrder.Style.fontweight_bold();
      lblWorkOrder.Style.fontsize_value("10pt");
      lblWorkOrder.AddBreak();
      // The second argument matches the id that the client script reads with getElementById, so
      // renaming either one breaks saving.
      TextInput itmWONumber = new TextInput(dvForLeft, "Number");
      itmWONumber.Style.width_len("180px");
      // The number is fixed once the order exists, which is why the client script validates it
      // only in add mode.
      if(!_isAddMode)
      {
        itmWONumber.Disabled = "disabled";
      }

      Div dvForSecondRow = new Div(dvForFirstRow);
      dvForSecondRow.Style.paddingleft_len(singlemarginLeft);
      dvForSecondRow.Style.float_left();
      dvForSecondRow.Style.textalign_left();

      Element lblCreateDate = new Div(dvForSecondRow);
      lblCreateDate.AddInternalText("Create date");
      lblCreateDate.AddBreak();
      TextInput itmCreateDate = new TextInput(dvForSecondRow, "CreateDate");
      itmCreateDate.Style.width_len(inputWidth);
      // In add mode the disabled create date shows today's local date in the session's short date
      // pattern. In edit mode it is filled from the stored order further down.
      if(_isAddMode)
      {
        itmCreateDate.Value = ValtaDex.CultureFormatter.DateString(this.PageState.SessionInformation.GetLocalDateTime.ToShortDateString(),this.PageState.SessionInformation.LocalShortDatePattern);
      }
      itmCreateDate.Disabled = "disabled";


      // Provider and Customer
      Div dvDivider1 = new Div(dvForAllContent);
      dvDivider1.attrID = "dvContainerForDividers1";
      dvDivider1.Style.width_len(divRowWidth);
      dvDivider1.Style.marginleft_len("5px");
      dvDivider1.Style.paddingtop_len("20px");

      Div dvForCustomer = new Div(dvDivider1);
      dvForCustomer.Style.paddingtop_len("10px");
      dvForCustomer.Style.paddingbottom_len("4px");

      Element lblCustomer = new Div(dvForCustomer);
      lblCustomer.AddInternalText("Customer information");
      lblCustomer.Style.float_left();
      lblCustomer.Style.paddingright_len("4px");
      HR hrCustomer = new HR(dvForCustomer);     
     
      Div dvForFourthRow = new Div(dvForAllContent);
      dvForFourthRow.Style.width_len(divRowWidth);
      dvForFourthRow.Style.paddingleft_len("15px");

      Div dv1 = new Div(dvForFourthRow);
      dv1.Style.float_left();
      dv1.Style.width_len(lblDivWidth);
      dv1.Style.textalign_left();
      Element lblCustomer1 = new Div(dv1);
      lblCustomer1.AddInternalText("Customer");
      TextInput itmCustomer = new TextInput(dv1, "Customer");
      itmCustomer.Style.width_len(inputWidth);

      Div dv4 = new Div(dvForFourthRow);
      dv4.Style.paddingleft_len(singlemarginLeft);
      dv4.Style.textalign_left();
      dv4.Style.float_left();
      Element lblCustomer4 = new Div(dv4);
      lblCustomer4.AddInternalText("Work provider");
      // The selector starts disabled and is enabled only when the account has at least one
      // provider.
      Select selWorkProvider = new Select(dv4, "selectWorkProvider");
      selWorkProvider.Disabled = true;

      // Leading blank option with an empty value. When no provider option is selected it is the
      // one shown, and the script then posts an empty workProviderGUID.
      Option option = new Option(selWorkProvider, "wpOpt", string.Empty, string.Empty);

      // Edit mode selects the provider stored on the order; add mode selects the default provider
      // found in Load.
      if(_wplst.Count > 0)
      {
        selWorkProvider.Disabled = false;
        foreach(ao.WorkProvider wp in _wplst)
        {
          option = new Option(selWorkProvider, "wpOpt", wp.GUID, wp.Name, false);
          if(!_isAddMode)
          {
            if(wp.GUID.Equals(_wo.WorkProviderGUID))
            {
              option.Selected = true;
              
            }
          }
          else
          {
            if(wp.GUID.Equals(_defaultProviderGuid))
            {
              option.Selected = true;
            }
          } 
        }
      }
      else if(!_isAddMode)
      {
        selWorkProvider.Disabled = true;
      }
      selWorkProvider.Style.width_len("146px");

      // Vehicle Information. 
      Div dvForFifthRow = new Div(dvForAllContent);
      dvForFifthRow.Style.width_len(divRowWidth);
      dvForFifthRow.Style.marginleft_len("5px");
      dvForFifthRow.Style.paddingtop_len("20px");

      Div dvForVehicle = new Div(dvForFifthRow);
      dvForVehicle.Style.paddingtop_len("10px");
      dvForVehicle.Style.paddingbottom_len("4px");

      Element lblVehicle = new Div(dvForVehicle);
      lblVehicle.AddInternalText("Vehicle Information");
      lblVehicle.Style.float_left();
      lblVehicle.Style.paddingright_len("4px");
      HR hrVehicle = new HR(dvForVehicle);     


      Div dvForSixthRow = new Div(dvForAllContent);
      dvForSixthRow.Style.width_len(divRowWidth);
      dvForSixthRow.Style.paddingleft_len("15px");
      dv1 = new Div(dvForSixthRow);
      dv1.Style.float_left();
      dv1.Style.width_len(lblDivWidth);
      dv1.Style.textalign_left();

      Element lblMake = new Div(dv1);
      lblMake.AddInternalText("Make");
      TextInput itmMake = new TextInput(dv1, "Make");
      itmMake.Style.width_len(inputWidth);
      Div dv5 = new Div(dvForSixthRow);
      dv5.Style.width_len(lblDivWidth);
      dv5.Style.paddingleft_len(singlemarginLeft);
      dv5.Style.textalign_left();
      dv5.Style.float_left();
      Element lblModel = new Div(dv5);
      lblModel.AddInternalText("Model");
      TextInput itmModel = new TextInput(dv5, "Model");
      itmModel.Style.width_len(inputWidth);
      Div dv6 = new Div(dvForSixthRow);
      dv6.Style.paddingleft_len(singlemarginLeft);
      dv6.Style.textalign_left();
      dv6.Style.float_left();
      Element lblYear = new Div(dv6);
      lblYear.AddInternalText("Year");
      TextInput itmYear = new TextInput(dv6, "Year");
      itmYear.Style.width_len(inputWidth);

      Div dvForSeventhRow = new Div(dvForAllContent);
      dvForSeventhRow.Style.width_len(divRowWidth);
      dvForSeventhRow.Style.paddingleft_len("15px");
      dv1 = new Div(dvForSeventhRow);
      dv1.Style.float_left();
      dv1.Style.width_len(lblDivWidth);
      dv1.Style.textalign_left();

      Element lblLicensePlate = new Div(dv1);
      lblLicensePlate.AddInternalText("License Plate");
      TextInput itmLicensePlate = new TextInput(dv1, "LicensePlate");
      itmLicensePlate.Style.width_len(inputWidth);
      Div dv7 = new Div(dvForSeventhRow);
      dv7.Style.width_len(lblDivWidth);
      dv7.Style.paddingleft_len(singlemarginLeft);
      dv7.Style.textalign_left();
      dv7.Style.float_left();
      Element lblVin = new Div(dv7);
      lblVin.AddInternalText("VIN");
      TextInput itmVin = new TextInput(dv7, "VIN");
      itmVin.Style.width_len(inputWidth);

      Div dvForEighthRow = new Div(dvForAllContent);
      dvForEighthRow.Style.marginleft_len("5px");
      dvForEighthRow.Style.width_len(divRowWidth);
      dvDivider1.Style.paddingtop_len("20px");

      Div dvForRepair = new Div(dvForEighthRow);
      dvForRepair.Style.paddingtop_len("10px");
      dvForRepair.Style.paddingbottom_len("4px");

      Element lblRepair = new Div(dvForRepair);
      lblRepair.AddInternalText("Repair information");
      lblRepair.Style.float_left();
      lblRepair.Style.paddingright_len("4px");
      HR hrRepair = new HR(dvForRepair);

      
      Div dvForNinethRow = new Div(dvForAllContent);
      dvForNinethRow.Style.width_len(divRowWidth);
      dvForNinethRow.Style.paddingleft_len("15px");
      dv1 = new Div(dvForNinethRow);
      dv1.Style.float_left();
      dv1.Style.width_len(lblDivWidth);
      dv1.Style.textalign_left();
      Element lblDueDate = new Div(dv1);
      lblDueDate.AddInternalText("Due date");

      // Due date picker with id dpDueDate, which the script reads through DatePicker.GetDate.
      JSControl.DatePicker dp;

      if (_isAddMode)
      {
        // Add mode seeds the picker with the session's local date and limits the year range to the
        // current year.
        dp = new JSControl.DatePicker(htmDoc, dv1, "dpDueDate",
          PageState.SessionInformation.GetLocalDateTime, PageState.SessionInformation.GetLocalDateTime.Year,
          PageState.SessionInformation.GetLocalDateTime.Year, true, false);
      }
      else
      {
        // Only an empty stored DueDate counts as no date. For example, "" gives noDate true and
        // today's date, while an unparsable string also falls back to today's date but with noDate
        // false.
        bool noDate = _wo.DueDate.Equals(string.Empty);
        DateTime wo_dtDueDate = PageState.SessionInformation.GetLocalDateTime;
        if(!noDate)
        {
          if (!DateTime.TryParse(_wo.DueDate, out wo_dtDueDate)) wo_dtDueDate = PageState.SessionInformation.GetLocalDateTime;
        } 
        dp = new JSControl.DatePicker(htmDoc, dv1, "dpDueDate",
          wo_dtDueDate, wo_dtDueDate.Year,
          wo_dtDueDate.Year, noDate, false);
      }
      dp.LeftPaddingForCalendarDiv = 4;

      Div dv8 = new Div(dvForNinethRow);
      dv8.Style.width_len(lblDivWidth);
      dv8.Style.paddingleft_len(singlemarginLeft);
      dv8.Style.float_left();
      dv8.Style.textalign_left();
      Element lblRepairType = new Div(dv8);
      lblRepairType.AddInternalText("Repair Type");
      Element selRepairType = new Select(dv8, "RepairType");
      option = new Option(selRepairType, "wpRepairType", "", "");
      if (!_isAddMode && _wo.RepairType.Equals("blank"))
      {
        option.Selected = true;
      }
      else
      {
        option.Selected = true;
      }
      // Options created between the push and the pop use the AppData_RepairType translation
      // context. The selection checks compare the stored RepairType with the untranslated values
      // passed here.
      this.Translator.PushTranslationContext(Translation.TranslationContext.AppData_RepairType);
      option = new Option(selRepairType, "wpRepairType", "Panel Repair", "Panel Repair") ;
      if (!_isAddMode && _wo.RepairType.Equals("Panel Repair"))
      {
        option.Selected = true;
      }
      option = new Option(selRepairType, "wpRepairType", "Spot Repair", "Spot Repair");
      if (!_isAddMode && _wo.RepairType.Equals("Spot Repair"))
      {
        option.Selected = true;
      }
      option = new Option(selRepairType, "wpRepairType", "Total Respray", "Total Respray");
      if (!_isAddMode && _wo.RepairType.Equals("Total Respray"))
      {
        option.Selected = true;
      }
      this.Translator.PopTranslationContext();
      selRepairType.Style.width_len("146px");

      Div dv9 = new Div(dvForNinethRow);
      dv9.Style.paddingleft_len(singlemarginLeft);
      dv9.Style.textalign_left();
      dv9.Style.float_left();
      Element lblNumberOfPanels = new Div(dv9);
      lblNumberOfPanels.AddInternalText("Number of Panels");
      // Free-text field; the client script rejects non-numeric text and sends 0 when it is left
      // blank.
      TextInput itmNumberOfPanels = new TextInput(dv9, "NumberOfPanels");
      itmNumberOfPanels.Style.width_len(inputWidth); 

      //Notes
      Div dvForTenthRow = new Div(dvForAllContent);
      dvForTenthRow.Style.marginleft_len("5px");
      dvForTenthRow.Style.width_len(divRowWidth);
      dvDivider1.Style.paddingtop_len("20px");

      Div dvForNotes = new Div(dvForTenthRow);
      dvForNotes.Style.paddingtop_len("10px");
      dvForNotes.Style.paddingbottom_len("4px");

      Element lblNotes = new Div(dvForNotes);
      lblNotes.AddInternalText("Notes");
      lblNotes.Style.float_left();
      lblNotes.Style.paddingright_len("4px");
      HR hrNotes = new HR(dvForNotes);

      Div dvForTenthRowOfRightColumn = new Div(dvForAllContent); // last row. 
      dvForTenthRowOfRightColumn.Style.width_len(divRowWidth);
      dvForTenthRowOfRightColumn.Style.paddingleft_len("15px"); // first column is 15 x 2 = 30 px. 
      dvForTenthRowOfRightColumn.Style.paddingbottom_len("10px");
      dvForTenthRowOfRightColumn.Style.textalign_left();
      // The id "Notes" is what the client script uses to attach its keydown handler and to read
      // the note text.
      TextArea itmNotes = new TextArea(dvForTenthRowOfRightColumn);
      itmNotes.Style.width_len("574px");
      itmNotes.Style.height_len("80px;");
      itmNotes.Style.marginleft_len(inputMarginLeft);
      itmNotes.attrID = "Notes";
      itmNotes.SetAttribute("maximumlength", "255");

      // clear_both drops the button bar below the floated rows above it.
      Div dvForButtons = new Div(dvForWebPage); 
      dvForButtons.Style.clear_both();
      dvForButtons.Style.width_len(divRowWidth);
      dvForButtons.Style.float_right();
      dvForButtons.Style.paddingright_len("10px");
      dvForButtons.Style.paddingtop_len("57px");
      dvForButtons.Style.textalign_right();

      string buttonWidth = "70px";
      string buttonHeight = "23px";

      
      Button btnHelp = new Button(dvForButtons, "Help");
      btnHelp.Disabled = "true";
      btnHelp.Style.width_len(buttonWidth);
      btnHelp.Style.height_len(buttonHeight);
      btnHelp.evtOnClick = "alert('Help')";
      
      // OnSaveWorkOrder and OnCancel are defined in the script that WriteClientScript adds to the
      // document.
      Button btnOK = new Button(dvForButtons, "OK");
      btnOK.Style.width_len(buttonWidth);
      btnOK.Style.height_len(buttonHeight);
      btnOK.evtOnClick = "OnSaveWorkOrder()";


      Button btnCancel = new Button(dvForButtons, "Cancel");
      btnCancel.Style.width_len(buttonWidth);
      btnCancel.Style.height_len(buttonHeight);
      btnCancel.evtOnClick = "OnCancel();";


      // Edit mode copies the stored order into the controls created above.
      if(!_isAddMode)
      {
        itmWONumber.Value = _wo.Number;
        itmCreateDate.Value = ValtaDex.CultureFormatter.DateString(_wo.CreateDate, this.PageState.SessionInformation.LocalShortDatePattern);
        itmCustomer.Value = _wo.Customer;
        itmMake.Value = _wo.VehicleMake;
        itmModel.Value = _wo.VehicleModel;
        itmYear.Value = _wo.VehicleYear;
        itmLicensePlate.Value = _wo.LicensePlate;
        itmVin.Value = _wo.VehicleIdentificationNumber;
        // A stored zero is shown as blank. A blank field is sent back as 0, so zero and blank
        // round-trip to the same value.
        itmNumberOfPanels.Value = _wo.NumberOfPanels == 0 ? string.Empty : _wo.NumberOfPanels.ToString();
        // Two-character "\n" sequences in the stored notes become real CRLF line breaks, so the
        // textarea shows them as separate lines.
        itmNotes.AddInternalText(_wo.Notes.Replace("\\n","\r\n"), false);
      }

      // The script is written last; it expects every control id created above to exist.
      WriteClientScript(htmDoc);
      return htmDoc;
    }

    /// <summary>
    /// Assembles the init script that wires the notes handler and defines OnSaveWorkOrder and
    /// OnCancel. It then appends a focus statement and registers the whole text in the document's
    /// InitScripts.
    /// </summary>
    protected void WriteClientScript(XHTMLDocument doc)
    {

      // Empty in add mode. The script tests o.guid != '' to decide whether to send the edited
      // values to the parent window.
      string wogUID = _isAddMode ? String.Empty : _wo.GUID;
      // For example, format "Numeric Only" with length 10 produces the call
      // ValidateWorkOrderNumber(woNumEle.value, true,10).
      string numericOnly = _workOrderFormat == "Numeric Only" ? "true" : "false";
      string validateWoNumberCode = string.Empty;
      string focusStr;
      // Only add mode gets the number check, because the number input is disabled in edit mode.
      // Focus goes to Number when adding and to Customer when editing.
      if(_isAddMode)
      {
        validateWoNumberCode = string.Format(
@" 
  var woNumEle = document.getElementById('Number');
  var results = ValidateWorkOrderNumber(woNumEle.value, {0},{1});
  if(!results.isOk)
  {{
    DoStandardAlert(results.errMsg, results.errTitle);
    woNumEle.focus();
    woNumEle.select();
    return;
  }}

", numericOnly, _workOrderMaxLength);
        focusStr = "document.getElementById('Number').focus();";
      }
      else
      {
        focusStr = "document.getElementById('Customer').focus();";
      }
      // The doubled braces emit literal JavaScript braces through string.Format. Placeholder 0 is
      // the add-mode validation code, 1 the order GUID, and 2 to 4 the translated alert and
      // confirm texts. OnSaveWorkOrder returns early on an invalid number or panel count.
      // Otherwise it builds the object, with the due date as month/day/year or empty when the
      // picker year is 0. In edit mode it also passes backtick-joined values in a fixed order to
      // the parent's UpdateWorkOrder. Finally it posts the object to saveworkorder.cli and closes
      // the dialog.
      string script = string.Format(
@"
 var notes = gebi('Notes'); 

 if(notes!=null)
 {{
  notes.attachEvent('onkeydown',  function() {{ TextAreaOnKeyDown('Notes') }});
 }}

String.prototype.trim = function() 
{{
 return this.replace(/^\s+|\s+$/g,'');
}}

function OnSaveWorkOrder()
{{
  {0}
  var numOfPanels = 0;
  var ele = document.getElementById('NumberOfPanels');
  if(ele.value.trim().length!=0)
  {{
   var value = $nv.IsNumber('NumberOfPanels',0);
   if(!value.IsNumber)
   {{
    DoStandardAlert('{2}'/*'Non numeric data is not permitted.'*/,'{3}'/*'Invalid Data Entered'*/);
    ele = document.getElementById('NumberOfPanels');
    ele.focus();
    ele.select();
    return;
   }}
   else
   {{
     numOfPanels = value.Number;
   }}      
  }}
  var selProvider = document.getElementById('selectWorkProvider');
  var o = new Object();
  o.guid  = '{1}';
  o.number = document.getElementById('Number').value.trim();
  o.createDate = document.getElementById('CreateDate').value.trim();
  o.customer = document.getElementById('Customer').value.trim();
  o.workProviderGUID = selProvider.value;
  o.workProviderName = selProvider.options[selProvider.selectedIndex].text;
  o.vehicleMake = document.getElementById('Make').value.trim();
  o.vehicleModel = document.getElementById('Model').value.trim();
  o.vehicleYear = document.getElementById('Year').value.trim();
  o.licensePlate = document.getElementById('LicensePlate').value.trim();
  o.vehicleIdentificationNumber = document.getElementById('VIN').value.trim();
  var d = DatePicker.GetDate('dpDueDate');
  if(d.year!= 0 )
  {{
   o.dueDate =  d.month + '/' + d.day + '/' + d.year; //window.external.DateString(d.month, d.day, d.year);
  }}
  else
  {{
   o.dueDate = '';
  }}
    
  o.numberOfPanels = numOfPanels;
  o.repairType=document.getElementById('RepairType').value;
  o.note = document.getElementById('Notes').value;
  if(o.guid != '')
  {{
  var arValues = new Array();
  arValues.push(o.vehicleMake);
  arValues.push(o.vehicleModel);
  arValues.push(o.vehicleYear);
  arValues.push(o.licensePlate);
  arValues.push(o.customer);
  arValues.push(o.dueDate);
  arValues.push(o.workProviderName); // provider 
  arValues.push(o.vehicleIdentificationNumber);
  arValues.push(o.numberOfPanels);
  arValues.push(o.repairType);
  arValues.push(o.note);
  arValues.push(o.workProviderGUID); // provider
  var delimitedArgs = arValues.join('`');
  window.external.ExecuteScriptOnParentWindow('UpdateWorkOrder',delimitedArgs);
  }}

  HTTP.postObjectImmediate('saveworkorder.cli', o);
	 window.external.CloseDialog();
}}

function OnCancel()
{{
  if (DoStandardConfirm('{4}'/*'Are you sure?'*/))
  {{
    window.external.CloseDialog();
  }}
}}

", validateWoNumberCode, wogUID, (Translation.strx)"Non numeric data is not permitted.", (Translation.strx)"Invalid Data Entered", (Translation.strx)"Are you sure?");

      // Appended after the function definitions, so it runs once when the init script runs.
      script += focusStr;
        
      Script s = new Script(null);
      s.Append(script);
      doc.InitScripts.Add(s);
    }
  }
}
