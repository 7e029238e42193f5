/*
 * Shows a confirmation dialog asking whether to recalculate a mix's formula. It includes a
 * Before/After table of the mix amount and, when the account uses its own pricing, the mix's cost.
 * Load fetches the queue item named by the MixGUID parameter into Mix and sets the button
 * captions, and Render reads both, so Load must run first. The page script passes the chosen
 * button back through the window's returnValue and then closes the window.
 */
using System;
using System.Text;
using MixLogic.App;
using Translation;
using XHTML;

namespace MixLogic.UI
{
  class MixWizardRecalculateAlert: StandardPage, AppObject.IUIPage
  {
    protected StringBuilder _script = new StringBuilder();
    protected int _focusIndex = 1;
    protected string[] _arBtnText;
    /// <summary>
    /// Load sets this to the first queue item that matches MixGUID and leaves it null when none
    /// matches. Render dereferences it without a check, so a matching item must exist.
    /// </summary>
    protected caldafen.QueueItem Mix;

    protected override void Load()
    {
      caldafen.QueueItemList queueItem = ApplicationManagement.ManagerFactory.GetManager().FillQueueItems("", this["MixGUID"]);
      if (queueItem.Count > 0)
        Mix = queueItem[0];

      // These are the button captions in display order. Index 1, the OK button, is the one that
      // _focusIndex marks for initial focus.
      _arBtnText = "Cancel;OK".Split(';');

      base.Load();
    }

    public new XHTML.IDocument Render()
    {
      XHTMLDocument doc = new XHTMLDocument((string)(strx)"Confirmation");
      doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      doc.BodyStyle.fontfamily_Tahoma();
      doc.BodyStyle.fontsize_value("8pt");
      doc.BodyStyle.SetProperty("margin", "0px");
      doc.BodyStyle.textalign_center();

      Script s = new Script(null);
      // OnBodyLoad focuses the element with id btnWithFocus and presets returnValue to "close", so
      // closing the window without a button reads the same as Cancel. OnOK stores its argument as
      // returnValue and closes the window.
      StringBuilder onLoad = new StringBuilder("function OnBodyLoad()");
      onLoad.Append("{");
      onLoad.Append("document.getElementById('btnWithFocus').focus();");
      onLoad.Append(" returnValue=\"close\";");
      onLoad.Append("}");
      onLoad.Append("function OnOK(txt)");
      onLoad.Append("{");
      onLoad.Append(" returnValue= txt;");
      onLoad.Append(" self.close();");
      onLoad.Append("}");
      onLoad.Append("window.attachEvent(\"onload\",OnBodyLoad);");
      s.Append(onLoad.ToString());
      doc.AddElement(s);

      Div container = new Div();
      container.attrID = "dvForBody";
      container.Style.textalign_center();
      container.Style.width_len("310px");
      container.Style.paddingtop_len("8px");
      doc.AddElement(container);

      Div image = new Div(container);
      image.Style.width_pix(40);
      image.Style.float_left();
      Image imageLeft = new Image(image, "images/info.png");

      Div div = new Div(container);
      div.Style.width_len("260px");

      div.Style.textalign_left();
      div.Style.float_left();

      Span confirmation = new Span(div, "Do you want to recalculate the formula?");

      div.AddBreak();
      div.AddBreak();

      Div space = new Div(div);

      // Each row has three 80px cells: the first two float left and the third does not, which ends
      // the row. divField stays empty as the blank corner above the row labels.
      Div divField = new Div(div);
      divField.Style.float_left();
      divField.Style.width_len("80px");

      Div divBefore = new Div(div);
      divBefore.Style.float_left();
      divBefore.Style.width_len("80px");

      Div divAfter = new Div(div);
      divAfter.Style.width_len("80px");

      Div space0 = new Div(div);

      Div divMixAmount = new Div(div);
      divMixAmount.Style.float_left();
      divMixAmount.Style.width_len("80px");

      Div divAmountBefore = new Div(div);
      divAmountBefore.Style.float_left();
      divAmountBefore.Style.width_len("80px");
      Div divAmountAfter = new Div(div);
      divAmountAfter.Style.width_len("80px");

      Div space1 = new Div(div);

      Div divOwnPrice = new Div(div);
      divOwnPrice.Style.float_left();
      divOwnPrice.Style.width_len("80px");

      Div divPriceBefore = new Div(div);
      divPriceBefore.Style.float_left();
      divPriceBefore.Style.width_len("80px");
      Div divPriceAfter = new Div(div);
      divPriceAfter.Style.width_len("80px");

      Span field = new Span(divBefore, "Before");
      Span fieldFrom = new Span(divAfter, "After");

      Span fieldM = new Span(divMixAmount, "Mix Amount:");
      // Before shows the current target volume of the mix. After shows the same volume scaled by
      // RecalculationMultiplyer through ModifiedDisplay.
      Span fieldvalueBefore = new Span(divAmountBefore, Mix.Formula.CurrentTargetVolumeOfMix(Mix.Amount.Measure, true, true).Display());
      Span fieldvalueAfter = new Span(divAmountAfter, Mix.Formula.CurrentTargetVolumeOfMix(Mix.Amount.Measure, true, true).ModifiedDisplay(Mix.RecalculationMultiplyer(), false));

      // The price row is filled only with own pricing, and otherwise its three cells stay empty.
      // Example: a cost of 12.5 and a multiplier of 2 give "12.50" before and "25.00" after, both
      // with two decimals.
      if (Account.Settings.UseOwnPricing)
      {
        Span fieldP = new Span(divOwnPrice, "Own Price:");
        Span fieldpriceBefore = new Span(divPriceBefore, Mix.Formula.CalculateTargetCost().ToString("F2"));
        Span fieldpriceAfter = new Span(divPriceAfter, (Mix.RecalculationMultiplyer() * Mix.Formula.CalculateTargetCost()).ToString("F2"));
      }

      div.AddBreak();

      Div divBtn = new Div(container);
      divBtn.Style.width_len("300px");
      divBtn.Style.paddingtop_len("10px");
      divBtn.Style.textalign_center();
      divBtn.Style.paddingleft_len("0px");
      divBtn.Style.marginleft_len("0px");
      Button btnField;
      string strWidth;
      bool first = true;
      int i = 0;


      foreach (string str in _arBtnText)
      {
        btnField = new Button(divBtn, str);
        // i counts from 0, so with the captions Cancel;OK and _focusIndex 1, the OK button gets
        // the id that OnBodyLoad focuses.
        if (i++ == _focusIndex)
          btnField.attrID = "btnWithFocus";

          strWidth = ((str.Equals("Ok")) || (str.Equals("Cancel"))) ? strWidth = "50px" : strWidth = "65px";
        
        btnField.Style.width_len(strWidth);

        
        // Cancel returns 'close', the same value as the preset default. Any other button returns
        // its own caption, here 'OK'.
        if(str.Equals("Cancel"))
          btnField.evtOnClick = "OnOK('close')";  
        else
          btnField.evtOnClick = "OnOK('" + str + "')";  

        // Only the buttons after the first get the 4px left padding.
        if (!first)
          btnField.Style.paddingleft_len("4px");

        else first = false;
      }

      return doc;
    }
  }
}
