/*
 * Renders the mix wizard header for the current queue item into a document the caller passes in.
 * It adds a white band showing a color chip, three left-hand rows, a vertical rule and three
 * right-hand rows (volume, translated mix type and product), plus an optional status image. Below
 * the band come a divider, a colored sub-header with work order and mix number, and another
 * divider. AddMixHeader changes CurrentItem.Amount in place (unit fill-in and optional conversion)
 * before reading it. GetCommaSeparatedString is a separate helper for joining text.
 */
using System;
using System.Text;
using BaseObject;
using AppObject;
using ao = caldafen;
using XHTML;

namespace MixLogic.UI
{
  class MixWizardHeader : App.StandardPage
  {
    /// <summary>
    /// Set once when the page object is created, so it keeps whatever queue item the active map
    /// held at that moment.
    /// </summary>
    protected ao.QueueItem CurrentItem = ao.ObjectMap.ActiveMap.QueueItem;

    public void AddMixHeader(XHTMLDocument doc, bool displayActualVolume, bool showMixImage, bool useReportMeasure)
    {
      // The chip color is read before Amount is changed below.
      string colorChipColor = CurrentItem.ColorChipColor();
      // An empty measure name is filled by copying the user's mix unit into the item's own
      // measure, which changes CurrentItem rather than a copy.
      if (CurrentItem.Amount.Measure.Name == "")
      {
        CurrentItem.Amount.Measure.CloneFromObject(User.Settings.MixUnitOfMeasure);
      }

      if (useReportMeasure)
      {
        // The return value is not used, so the call matters only for what it does to
        // CurrentItem.Amount. Later readers of the item see the converted amount.
        CurrentItem.Amount.ConvertTo(Account.Settings.ReportUnitOfMeasure.Name);
      }
      
      // With displayActualVolume, the volume is computed from the formula in the amount's current
      // measure; otherwise the stored amount is shown. Both use F2, so for example 1.5 becomes
      // "1.50".
      string sVolume = displayActualVolume ? CurrentItem.Formula.CurrentVolumeofMix(CurrentItem.Amount.Measure).Display("F2") : CurrentItem.Amount.Display("F2");

      // The mix type is translated under the AppData_MixType context only; popping right after
      // restores the previous context for later translations.
      Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.AppData_MixType);
      string sMixType = (string)(Translation.trx)CurrentItem.MixType;
      Translation.Translator.CurrentTranslator.PopTranslationContext();

      string sProduct;

      // With a profile specification the product reads "product, spec", the spec being translated.
      // For example "Base" and "Gloss" give "Base, Gloss"; without one it is just the product.
      if (CurrentItem.Formula.ProfileSpecification.Length > 0)
      {
        Translation.Translator.CurrentTranslator.PushTranslationContext(new Translation.TranslationContext("UI.PRODUCTSPECIFICATION.ALL"));
        sProduct = string.Format("{0}, {1}", CurrentItem.MixProduct, (Translation.trx)CurrentItem.Formula.ProfileSpecification);
        Translation.Translator.CurrentTranslator.PopTranslationContext();
      }
      else
      {
        sProduct = CurrentItem.MixProduct;
      }

      #region Header Content

      // add header background
      Div headerDiv = new Div(null);
      // This first div is added at once and gets no children. The variable is then reused for the
      // white band, which is added after all its content is built.
      doc.AddElement(headerDiv);
      headerDiv.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      headerDiv.Style.color_rgb("Black");

      headerDiv.Style.lineheight_len("12px");

      headerDiv = new Div(null);
      headerDiv.Style.backgroundColor_rgb("#FFFFFF");
      headerDiv.Style.color_rgb("Black");
      headerDiv.Style.height_len("60px");
      headerDiv.Style.lineheight_len("12px");

      Div internalWrapper = new Div(headerDiv);
      internalWrapper.Style.height_len("58px");
      internalWrapper.Style.lineheight_len("12px");
      internalWrapper.Style.paddingtop_len("3px");

      Div wrapLeft = new Div(internalWrapper);
      wrapLeft.Style.float_left();
      wrapLeft.Style.width_len("500px");

      Div imgWrapper = new Div(wrapLeft);
      imgWrapper.Style.width_len("60px");
      imgWrapper.Style.float_left();
      imgWrapper.Style.height_pct(100);

      // The chip is drawn only for a non-empty color; imgWrapper keeps its 60 px width either way.
      if (colorChipColor != "")
      {
        Element colorChip = new Div(imgWrapper);
        colorChip.Style.height_len("50px");
        colorChip.Style.width_len("50px");
        colorChip.Style.margintop_len("1px");
        colorChip.Style.marginleft_len("3px");
        colorChip.Style.border_solid_1px("black");
        colorChip.Style.backgroundColor_rgb(colorChipColor);
      }

      Div wrap = new Div(wrapLeft);
      wrap.Style.float_left();

      Element lblGridDesc1 = new Div(wrap);
      lblGridDesc1.attrID = "dvHL1";
      lblGridDesc1.AddInternalText(CurrentItem.WizardLeftFirstRow(false), false);
      lblGridDesc1.Style.fontweight_bold();

      Element lblGridDesc2 = new Div(wrap);
      lblGridDesc2.attrID = "dvHL2";
      lblGridDesc2.AddInternalText(CurrentItem.WizardLeftSecondRow(false), false);

      Element lblGridDesc3 = new Div(wrap);
      lblGridDesc3.attrID = "dvHL3";
      // The third row is given the session's local short date pattern.
      lblGridDesc3.AddInternalText(CurrentItem.WizardLeftThirdRow(false, PageState.SessionInformation.LocalShortDatePattern), false);

      Div wrapMiddle = new Div(internalWrapper);
      wrapMiddle.Style.float_left();
      wrapMiddle.Style.width_len("10px");
      wrapMiddle.Style.paddingtop_len("5px");
      wrapMiddle.Style.height_pct(90);

      Element lblVertical1 = new Div(wrapMiddle);
      lblVertical1.Style.border_right_solid_2px("black");
      lblVertical1.Style.height_pct(94);

      Div wrapRight = new Div(internalWrapper);
      wrapRight.Style.float_right();
      wrapRight.Style.width_len("250px");

      Div wrapRightImg = new Div(wrapRight);
      wrapRightImg.Style.float_left();

      Element lblGridValue = new Div(wrapRightImg);
      lblGridValue.attrID = "dvHR1";
      lblGridValue.AddInternalText(sVolume, false);

      Element lblGridValue2 = new Div(wrapRightImg);
      lblGridValue2.attrID = "dvHR2";
      lblGridValue2.AddInternalText(sMixType, false);

      Element lblGridValue3 = new Div(wrapRightImg);
      lblGridValue3.Style.textoverflow_ellipsis();
      lblGridValue3.attrID = "dvHR3";
      lblGridValue3.AddInternalText(sProduct, false);


      // insert image
      Div divImage = new Div(wrapRight);
      // The status match is case-insensitive. "cancelled" and "complete" pick their own images,
      // and any other status, such as "pending", keeps the incomplete image.
      if (showMixImage)
      {
        string imageSource = "images/mix_incomplete32.png";

        if (CurrentItem.MixStatus.ToLower() == "cancelled")
        {
          imageSource = "images/mix_canceled32.png";
        }
        else if (CurrentItem.MixStatus.ToLower() == "complete")
        {
          imageSource = "images/mix_complete32.png";
        }

        XHTML.Image img = new XHTML.Image(divImage, imageSource);
      }
      // divImage is sized and floated even when no image is added, so the 35 px slot stays
      // reserved.
      divImage.Style.float_right();
      divImage.Style.width_len("35px");
      divImage.Style.height_len("35px");
      #endregion

      // The output order is white band, divider, sub-header, divider.
      doc.AddElement(headerDiv);
      doc.AddElement(Divider.HorizontalDivider);

      AddMixSubHeader(doc);

      doc.AddElement(Divider.HorizontalDivider);
    }

    /// <summary>
    /// Adds a full-width bar in WizardHeaderBarColor with white text. Work order goes on the left,
    /// and the mix number goes in a 115 px block on the right.
    /// </summary>
    public void AddMixSubHeader( XHTMLDocument doc)
    {
      Div subHeaderDiv = new Div(null);
      doc.AddElement(subHeaderDiv);
      
      subHeaderDiv.Style.height_len("20px");
      subHeaderDiv.Style.lineheight_len("20px");
      subHeaderDiv.Style.color_rgb("White");
      subHeaderDiv.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
      subHeaderDiv.Style.width_pct(100);

      subHeaderDiv = new Div(subHeaderDiv);
      subHeaderDiv.Style.paddingleft_len("10px");
      subHeaderDiv.Style.paddingright_len("10px");

      Div leftWrap = new Div(subHeaderDiv);
      leftWrap.Style.float_left();

      Div rightWrap = new Div(subHeaderDiv);
      rightWrap.Style.float_right();
      rightWrap.Style.textalign_left();
      rightWrap.Style.width_len("115px");

      Element lblGridValue = new Span(leftWrap);
      // The whole concatenation belongs to the else branch. An empty WorkOrder gives "", and "A12"
      // gives "Work Order: A12".
      lblGridValue.AddInternalText( (CurrentItem.WorkOrder == "") ? "" : (string)(Translation.trx)"Work Order:" + " "+ CurrentItem.WorkOrder, false);
      lblGridValue.attrID = "dvWorkOrder";

      Element lblGridValue3 = new Span(rightWrap);
      // A MixNumber of 0 shows nothing, and 42 shows "Mix Number: 42".
      lblGridValue3.AddInternalText((CurrentItem.MixNumber == 0 ? "" : (string)(Translation.trx)"Mix Number:" + " " + CurrentItem.MixNumber.ToString()), false);
      lblGridValue3.attrID = "dvMixNumber";
    }


    /// <summary>
    /// Joins the non-empty strings with commas and no spaces, so ("a", "", "b") gives "a,b". No
    /// arguments, or only empty ones, give "". Every element must be non-null, since Length is read
    /// on each.
    /// </summary>
    protected string GetCommaSeparatedString(params string[] arry)
    {
      StringBuilder stb = new StringBuilder();
      for (int a = 0; a < arry.Length; a++)
      {
        if (arry[a].Length > 0)
        {
          if (stb.Length > 0)
          {
            stb.Append(",");
          }

          stb.Append(arry[a]);
        }
      }

      return (stb.ToString());
    }

  }
}
