/*
 * Builds the Create an Order page for purchasing. Load picks the account's default vendor, or else
 * the first vendor, into DefaultVendor. Render lays out a header with that vendor's address and a
 * fresh PO number through AddPurchasingHeader, then an item entry box, an order grid and action
 * buttons, all wired to PurchasingWizard functions in the loaded script resources. Page values
 * reach the client as the global variables $Brand, $PORequired and $PONumber. AddPurchasingHeader
 * depends on Load having set DefaultVendor, and it advances Account.Settings.NextPONumber each
 * time it runs.
 */
using System;
using System.Text;
using MixLogic.App;
using UniversalObject;
using XHTML;
using XHTML.JSControl;

namespace MixLogic.UI
{
  class PurchasingWizard : StandardPage, AppObject.IUIPage
  {
    /// <summary>
    /// Load sets this field, and AddPurchasingHeader reads its name and address fields.
    /// </summary>
    public caldafen.Vendor DefaultVendor;

    protected object LdBrand
    {
      get { return this["brand"]; }
    }

    private static string JsEscape(object value)
    {
      string text = value == null ? "" : value.ToString();
      StringBuilder sb = new StringBuilder(text.Length);
      foreach (char ch in text)
      {
        if (ch < 0x20 || ch == '\'' || ch == '"' || ch == '\\' || ch == '<' || ch == '>' || ch == '&' || ch == '\u2028' || ch == '\u2029')
          sb.Append("\\u").Append(((int)ch).ToString("x4"));
        else
          sb.Append(ch);
      }
      return sb.ToString();
    }

    protected override void Load()
    {
      base.Load();

      IUserData data = ApplicationManagement.ManagerFactory.GetManager();
      // Takes the vendor set as default, else the first; Load throws if the account has no vendors.
      caldafen.VendorList vendors = data.FillVendors(Account.GUID, "", "");
      DefaultVendor = vendors.Find(v => v.IsDefault) ?? vendors[0];
    }

    public new XHTML.IDocument Render()
    {
      XHTMLDocument doc = new XHTMLDocument("Ordering");

      doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
      doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
      doc.AddScriptFromResource("standard.js");
      doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      doc.AddScriptFromResource("ModalDialogs.js");
      doc.AddScriptFromResource("ButtonGroup.js");
      doc.AddScriptFromResource("Grid.js");
      doc.AddScriptFromResource("smPurchasingWizard.js");
      // The header is built and added first, so it sits above the page body that is added next.
      AddPurchasingHeader(doc);

      Div d = new Div(null);
      doc.AddElement(d);

      Div dt = new Div(d);
      dt.Style.height_len((410).ToString() + "px");

      Div dvComment = new Div(dt);
      dvComment.attrClass = "InfoTitle";
      dvComment.AddInternalText(".");

      Label lbl = new Label(dt, "Create an Order");
      lbl.Style.fontsize_large();
      lbl.Style.marginleft_len("8px");

      dt.AddBreak();

      string strNotice = (string)(Translation.trx)"The system has automatically generated the items below based on your current stock levels and desired order quantities. You may add, edit or delete items as you wish and place the order when you are ready.";
      Div divParagraph1 = new Div(dt);
      divParagraph1.Style.marginleft_len("10px");
      divParagraph1.Style.width_len("600px");
      new Label(divParagraph1, strNotice, false);

      dt.AddBreak();

      Div dvTitle = new Div(dt);
      dvTitle.attrClass = "InfoTitle";
      dvTitle.AddInternalText("registration");

      Div dvSInput = new Div(dt);
      dvSInput.Style.marginleft_len("8px");
      dvSInput.Style.margintop_len("10px");
      dvSInput.Style.float_left();

      TextInput ti = new TextInput(dvSInput, "tiSIEntry");
      ti.Style.width_len("200px");
      ti.Style.float_left();

      Button b = new Button(dvSInput, "Add");
      b.Style.width_len("85px");
      b.Style.marginleft_len("10px");
      b.evtOnClick = "PurchasingWizard.AddStockItem();";



      dt.AddBreakClearBoth();
      dt.AddBreakClearBoth();

      Div contents = new Div(dt);
      contents.attrID = "dvPOGrid";
      contents.Style.width_len("750px");
      // The heightless attribute sits on the grid container that the init script below registers
      // with AddResizeElement; both refer to it through contents.ID.
      contents.SetAttribute("heightless", "60");

      // The header, width and hide arrays line up by index across the six columns. The widths
      // 20+90+70+210+90+90 total 570px inside the 750px container. The grid itself is built on the
      // client by the script that GetScript returns for contents.ID.
      Grid thisGrid = new Grid("Ordering", true);
      thisGrid.SetColumnHeaders(
        new string[] { " Delete Row", "Item Number", "Unit", "Description", "Price", "Order Amt." });
      thisGrid.SetWidths(new int[] { 20, 90, 70, 210, 90, 90 });
      thisGrid.SetDisableHides(new bool[] { true, true, true, true, true, true });
      thisGrid.ShowBorder = true;
      thisGrid.MakeAllFixed();
      doc.InitScripts.Add(thisGrid.GetScript(contents.ID));

      Script s = new Script(null);
      s.Append("var $Brand = '" + JsEscape(LdBrand) + "';");
      // bool.ToString gives True or False, which is lowercased and quoted here. The client
      // therefore sees the string 'true' or 'false' rather than a boolean.
      s.Append("var $PORequired = '" + Account.Settings.PurchaseOrderNumberRequired.ToString().ToLower() + "';");
      s.Append("AddResizeElement(document.getElementById('" + contents.ID + "'));");
      doc.InitScripts.Add(s);



      d.AddBreak();
      d.AddBreak();

      Div holdButtons = new Div(d);
      Div btnGroup = new Div(holdButtons);
      btnGroup.Style.marginright_len("25px");
      btnGroup.Style.textalign_right();
      btnGroup.attrID = "PWbtns";

      ButtonGroup cbg = new ButtonGroup("Action");
      // Captions and actions match by position: Clear All calls ClearAll, Help calls Help, Cancel
      // calls CancelOrder and Place Order calls PlaceOrder, so both arrays must change together.
      cbg.SetButtonText(new string[] { "Clear All", "Help", "Cancel", "Place Order" });
      cbg.SetButtonAction(new string[] { "PurchasingWizard.ClearAll();",
                                         "PurchasingWizard.Help();",
                                         "PurchasingWizard.CancelOrder();",
                                         "PurchasingWizard.PlaceOrder();" });
      doc.InitScripts.Add(cbg.GetScript(btnGroup.ID));

      return doc;

    }

    /// <summary>
    /// Builds the vendor header in two parts. A 14px strip goes into the document at once. A white
    /// 60px block follows, holding the vendor's name, address and city line on the left and the PO
    /// number on the right, and is added at the end along with a horizontal divider. The method
    /// also picks the PO number and publishes it as $PONumber.
    /// </summary>
    public void AddPurchasingHeader(XHTMLDocument doc)
    {
      Div dvPageHeader = new Div(null);
      doc.AddElement(dvPageHeader);
      dvPageHeader.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      dvPageHeader.Style.color_rgb("Black");
      dvPageHeader.Style.lineheight_len("14px");

      // The variable is reused for the second block, which is added to the document only after its
      // contents are built.
      dvPageHeader = new Div(null);
      dvPageHeader.Style.backgroundColor_rgb("#FFFFFF");
      dvPageHeader.Style.color_rgb("Black");
      dvPageHeader.Style.height_len("60px");

      dvPageHeader.Style.lineheight_len("12px");

      Div dvPageHeaderContent = new Div(dvPageHeader);
      dvPageHeaderContent.Style.height_len("58px");

      dvPageHeaderContent.Style.lineheight_len("12px");
      dvPageHeaderContent.Style.paddingtop_len("3px");

      Div addressSection = new Div(dvPageHeaderContent);
      addressSection.Style.float_left();
      addressSection.Style.width_len("500px");

      Div align = new Div(addressSection);
      align.Style.width_len("60px");
      align.Style.float_left();
      align.Style.height_pct(100);

      string vendorName = DefaultVendor.VendorName;
      string strAddress = DefaultVendor.Address;

      // The city line joins the non-empty parts with ", ". Example: Springfield, IL and 62701 give
      // "Springfield, IL, 62701".
      string city = "";
      if (DefaultVendor.City != "") city = DefaultVendor.City + ", ";
      if (DefaultVendor.State != "") city = city + DefaultVendor.State + ", ";
      if (DefaultVendor.PostalCode != "") city = city + DefaultVendor.PostalCode;

      // One trailing comma is cut from each line, so "Acme Supply," becomes "Acme Supply". Any
      // exception here, such as one from a null field, is logged, and the lines keep whatever
      // values they had at that point.
      try
      {
        //remove trailing commas
        if (vendorName.Length > 0)
          if (vendorName.Substring(vendorName.Length - 1, 1) == ",")
            vendorName = vendorName.Substring(0, vendorName.Length - 1);

        if (strAddress.Length > 0)
          if (strAddress.Substring(strAddress.Length - 1, 1) == ",")
            strAddress = strAddress.Substring(0, strAddress.Length - 1);

        if (city.Length > 0)
          if (city.Substring(city.Length - 1, 1) == ",")
            city = city.Substring(0, city.Length - 1);

      }
      catch (Exception x)
      {
				Logger.LogNet.Exception(x);
      }

      Div divData = new Div(addressSection);
      divData.Style.float_left();
      Div DivAddressLine1 = new Div(divData);
      DivAddressLine1.attrID = "dvHL1";
      DivAddressLine1.AddInternalText(vendorName, false);
      DivAddressLine1.Style.fontweight_bold();
      Div DivAddressLine2 = new Div(divData);
      DivAddressLine2.attrID = "dvHL2";
      DivAddressLine2.AddInternalText(strAddress, false);
      Div DivAddressLine3 = new Div(divData);
      DivAddressLine3.attrID = "dvHL3";
      DivAddressLine3.AddInternalText(city, false);

      Div divSlice = new Div(dvPageHeaderContent);
      divSlice.Style.float_left();
      divSlice.Style.width_len("10px");
      divSlice.Style.paddingtop_len("5px");
      divSlice.Style.height_pct(90);

      Div divLine = new Div(divSlice);
      divLine.Style.border_right_solid_2px("black");
      divLine.Style.height_pct(94);

      Div divNumSection = new Div(dvPageHeaderContent);
      divNumSection.Style.float_right();
      divNumSection.Style.width_len("250px");
      Div divAlign = new Div(divNumSection);
      divAlign.Style.float_left();

      IUserData data = ApplicationManagement.ManagerFactory.GetManager();

      // Skips zero and every number already used by an existing purchase order of the account. The
      // comparison uses six-digit zero-padded text.
      while (Account.Settings.NextPONumber == 0 ||
        data.FillPurchaseOrders(State.SessionInformation.AccountGUID, "",
        Account.Settings.NextPONumber.ToString().PadLeft(6, '0')).Count > 0)
        Account.Settings.NextPONumber++;

      // Example: NextPONumber 41, with order 000041 on file and none for 000042, gives "000042".
      // The increment below then leaves NextPONumber at 43, so the next header starts past it.
      string strNum = Account.Settings.NextPONumber.ToString().PadLeft(6, '0');
      Account.Settings.NextPONumber++;

      Script s = new Script(null);

      // $PONumber is always published. The text box is prefilled with the number only when the
      // account requires PO numbers and is left blank otherwise.
      s.Append("var $PONumber = '" + strNum + "';");
      doc.InitScripts.Add(s);

      Div divPONumLabel = new Div(divAlign);
      divPONumLabel.Style.width_len("90px");
      divPONumLabel.Style.float_left();
      new Label(divPONumLabel, "PO Number : ");

      Div divPONumber = new Div(divAlign);
      divPONumber.Style.float_left();
      TextInput tiPONumber = new TextInput(divPONumber, "PONumber");
      tiPONumber.Style.float_left();
      if (Account.Settings.PurchaseOrderNumberRequired)
        tiPONumber.Value = strNum;

      tiPONumber.Style.textalign_left();
      tiPONumber.attrID = "PONumber";
      tiPONumber.Style.width_len("100px");

      doc.AddElement(dvPageHeader);
      doc.AddElement(Divider.HorizontalDivider);
    }
  }
}
