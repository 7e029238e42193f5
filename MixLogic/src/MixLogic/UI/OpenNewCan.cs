/*
 * Lets the user pick which unit size of a product to open as a new can. Load gathers stock items
 * for the requested brand and category from the paint data and merges them with the account's own
 * stock items. It keeps the selected items for the requested product in _lstOpenCan, with stocking
 * units first. Render turns that list into a two-screen dialog: screen one offers the sizes in a
 * drop-down with the stocking unit preselected, and the hidden screen two asks whether to use an
 * existing open can or open a new one. Request values and the current stocking unit reach the
 * dialog scripts as global JavaScript variables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AppObject;
using MixLogicData;
using PaintObject;
using XHTML;

namespace MixLogic.UI
{
  class OpenNewCan : AppPage, AppObject.IUIPage
  {
    /// <summary>
    /// Load fills this list and Render reads it. A stocking unit, when there is one, sits at index
    /// 0 because each one is inserted at the front, so when there are several, the last one found
    /// comes first.
    /// </summary>
    private readonly List<StockItem> _lstOpenCan = new List<StockItem>();

	  /// <summary>
	  /// Each ld_ property reads the request parameter of the same name through the page indexer.
	  /// </summary>
	  protected string ld_brandname
    {
      get { return this["brandname"]; }
    }

    protected string ld_productcategory
    {
      get { return this["productcategory"]; }
    }

    protected string ld_productline
    {
      get { return this["productline"]; }
    }

    protected string ld_productid
    {
      get { return this["productid"]; }
    }

    protected object ld_family
    {
      get { return this["family"]; }
    }

    protected string ld_sessionid
    {
      get { return this["sessionid"]; }
    }

    protected string ld_workstationid
    {
      get { return this["workstationid"]; }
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

      List<StockItem> lstStock = new List<StockItem>();
      List<StockItem> lstStock1 = new List<StockItem>();
      lstStock1 = ColorData.GetPaintData("1").GetStockItems(ld_brandname, ld_productcategory);

      // A product line of "Select" or empty means no filter. Otherwise only items whose family
      // description equals the product line are kept.
      if (ld_productline != "Select" && !string.IsNullOrEmpty(ld_productline))
      {
        foreach (StockItem s in lstStock1)
        {
          if (s.ProductFamilyDescription == ld_productline)
            lstStock.Add(s);
        }
      }
      else
      {
        lstStock = lstStock1;
      }

      // The account's own stock items take priority. A paint-data item is added only when no own
      // item has the same MarketingItemNumber and ProductFamilyNumber, so each such pair appears
      // once even when both sources carry it.
      StockItemList lstCustomStock = ApplicationManagement.ManagerFactory.GetManager().FillAllStockItems(State.SessionInformation.AccountGUID, "", ld_productcategory, "", ld_productid, "");
      foreach (StockItem osdata in lstStock)
      {
        bool found = false;
        foreach (StockItem stockItem in lstCustomStock)
        {
          if (stockItem.MarketingItemNumber == osdata.MarketingItemNumber && stockItem.ProductFamilyNumber == osdata.ProductFamilyNumber)
          {
            found = true;
            break;
          }
        }
        if (!found)
          lstCustomStock.Add(osdata);
      }

      foreach (StockItem s in lstCustomStock)
      {
        // Keeps only selected items for the requested product, comparing trimmed ids. Trim is
        // called on the productid parameter, so that parameter must be present.
        if (s.IsSelected && s.ProductId.Trim() == ld_productid.Trim())
        {
          if (ld_productline == "" || s.ProductFamilyDescription == ld_productline)
          {
            if (s.IsStockingUnit)
            {
              _lstOpenCan.Insert(0, s);
            }
            else
            {
              _lstOpenCan.Add(s);
            }
          }
        }
      }
    }

    public new XHTML.IDocument Render()
    {
      XHTMLDocument doc = new XHTMLDocument("Open New Can");

      doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      doc.BodyStyle.fontfamily_Tahoma();
      doc.BodyStyle.fontsize_value("8pt");
      doc.BodyStyle.textalign_center();
      doc.BodyStyle.SetProperty("margin", "0px");

      doc.AddScriptFromResource("standard.js");
      doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      doc.AddScriptFromResource("ModalDialogs.js");
      doc.AddScriptFromResource("smOpenNewCan.js");

      Script c = new Script(null);
      c.Append("var $Brand = '" + JsEscape(ld_brandname) + "';");
      c.Append("var $ProductCategory = '" + JsEscape(ld_productcategory) + "';");
      c.Append("var $ProductLine = '" + JsEscape(ld_productline) + "';");
      c.Append("var $ProductID = '" + JsEscape(ld_productid) + "';");

      doc.AddElement(c);

      // With no candidate sizes, the page carries only the scripts and no dialog.
      if (_lstOpenCan.Count < 1)
        return doc;


      Div d = new Div(null);
      d.attrID = "container";
      d.Style.width_len("330px");
      d.Style.paddingtop_len("8px");
      doc.AddElement(d);

      Div dv = new Div(d);
      dv.Style.width_100pct();
      dv.Style.height_pct(100);
      dv.Style.display_block();
      dv.attrID = "ScreenOne";

      Div firstRow = new Div(dv);
      firstRow.Style.float_left();
      firstRow.Style.textalign_left();
      firstRow.attrID = "dvForFirstRow";
      // The title is the first item's description, which is the stocking unit's description when
      // one exists.
      new Label(firstRow, _lstOpenCan[0].Description, false);

      dv.AddBreakClearBoth();
      dv.AddBreakClearBoth();

      Div secondRow = new Div(dv);
      secondRow.Style.textalign_center();
      secondRow.attrID = "dvForSecondRow";

      Select select = new Select(secondRow, "mxUnits");
      select.Style.width_len("70");
      foreach (StockItem s in _lstOpenCan)
      {
        // The option text shows the part after the colon when the number has exactly one colon,
        // while the option value keeps the full number. Example: ABC:1234 with size 1 and unit GAL
        // shows "1234 - 1 GAL".
        string[] wholePartNumber = s.MarketingItemNumber.Split(':');
        string part = wholePartNumber.Length == 2 ? wholePartNumber[1] : s.MarketingItemNumber;

        Option op = new Option(select, "mxUnits", s.MarketingItemNumber, part + " - " + s.Size + " " + s.UnitOfMeasure);
        // The openqty attribute carries each size's open quantity to the client script.
        op.SetAttribute("openqty", s.OpenQuantity.ToString());

        if (s.IsStockingUnit)
        {
          op.Selected = true;
          // These lines are appended to script c, which is already in the document. With several
          // stocking units, each one is marked selected, and the last one sets
          // $CurrentStockingUnit and $CurrentOpenQty.
          c.Append("$CurrentStockingUnit = '" + JsEscape(s.MarketingItemNumber) + "';");
          c.Append("$CurrentOpenQty = '" + s.OpenQuantity + "';");
        }
      }

      dv.AddBreakClearBoth();
      dv.AddBreak();

      Div btnGroup = new Div(dv);
      btnGroup.Style.width_len("330px");
      btnGroup.Style.textalign_center();

      Button btnOk = new Button(btnGroup, "OK");

      btnOk.evtOnClick = "SelectStockingUnit();";
      btnOk.Style.width_len("50px");

      Button btnCancel = new Button(btnGroup, "Cancel");



      btnCancel.Style.paddingleft_len("4px");
      btnCancel.Style.width_len("50px");

      btnCancel.evtOnClick = "CloseDialog();";

      Div dvTwo = new Div(d);
      dvTwo.attrID = "ScreenTwo";
      dvTwo.Style.width_100pct();
      dvTwo.Style.height_pct(100);
      // Screen two starts hidden. Its Cancel button calls ShowScreenOne to return to the size
      // list.
      dvTwo.Style.display_none();
      dvTwo.Style.textalign_left();


      Label lblInfo = new Label(dvTwo, "Inventory shows an open can for the size selected.");
      lblInfo.attrID = "InfoForOpenCan";

      dvTwo.AddBreak();
      dvTwo.AddBreak();

      RadioButton rbExisting = new RadioButton(dvTwo, "HowToOpenCan");
      rbExisting.Value = "OpenExisting";
      rbExisting.attrID = "rbOpenExisting";
      rbExisting.Checked = true;
      Label lblExisting = new Label(dvTwo, "Select Existing Can");

      dvTwo.AddBreak();

      RadioButton rbOpenNew = new RadioButton(dvTwo, "HowToOpenCan");
      rbOpenNew.Value = "OpenNew";
      rbOpenNew.attrID = "rbOpenNew";
      Label lblOpenNew = new Label(dvTwo, "Open New Can");

      dvTwo.AddBreak();
      dvTwo.AddBreak();


      Div grpBtn = new Div(dvTwo);
      grpBtn.Style.width_len("330px");
      grpBtn.Style.textalign_center();

      Button btnOkBox = new Button(grpBtn, "OK");

      btnOkBox.evtOnClick = "SelectStockingUnitForExistingCan();";
      btnOkBox.Style.width_len("50px");

      Button btnCancelBox = new Button(grpBtn, "Cancel");



      btnCancelBox.Style.paddingleft_len("4px");
      btnCancelBox.Style.width_len("50px");

      btnCancelBox.evtOnClick = "ShowScreenOne();";


      return doc;
    }
  }
}
