/*
 * Shows a popup describing the color behind the current search: make, color with OTOP, variant or
 * own color, and version date. Start picks a usage record by fixed priority and fills four labels
 * from it. Show saves the screen area under the popup, draws the popup, waits on a focus call,
 * then restores that area and returns Backup.
 */
using System;

using caldafen;

using JalteNo.Controls;

namespace JalteNo.Screens.Search.Color
{
  class Information : ScreenBase
  {
      /// <summary>
      /// Never placed on the popup; Show uses its Focus call only to keep the popup on screen until
      /// that call returns.
      /// </summary>
      TTextBox HoldFocus = new TTextBox();

    public override View Start()
    {
      // Set up popup window
      Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);
      TPanel Pheader = AddStandardHeader(Popup);
      TLabel lblTitle = new TLabel(Pheader, 5, 5, 220, 25, "Color Information", 0, false, false, 1);

      string makeDescription = "";
      string colorDescriptionAndOTOP = "";
      string colorType = "";
      string yearMonth = "";
      // Priority is CurrentVariant, then CurrentRelatedUsage, then CurrentUsage, with the mix
      // builder's usage as a fallback when all three are null.
      PaintObject.UsageResult ur = Data.currentSession.CurrentUsage;
      if (Data.currentSession.CurrentRelatedUsage != null)
        ur = Data.currentSession.CurrentRelatedUsage;
      if (Data.currentSession.CurrentVariant != null)
        ur = Data.currentSession.CurrentVariant;

      if (ur == null && Data.currentSession.MixBuilder != null)
      {
        ur = Data.currentSession.MixBuilder.Usage;
      }

      if (ur != null)
      {
        // IndexOf returns 0 only when tabGroup starts with '3'; a missing '3' (-1) or a later
        // position takes this branch.
        if (Data.currentSession.CurrentSearch.tabGroup.IndexOf('3') != 0)
        {
          makeDescription = ur.Make;
          // The ", " separator is added only when OTOP is non-empty.
          colorDescriptionAndOTOP = ur.ColorDescription + (ur.OTOP != "" ? ", " : "") + ur.trxOTOP;
          if (ur.IsOwnVariant)
          {
            colorType = ur.OwnColorDescription;
            yearMonth = Data.currentSession.CurrentFormula == null ? "" : Data.currentSession.CurrentFormula.VersionDate(Program.EcoShortDatePattern);
          }
          else
          {
            colorType = ur.MixLogicCode + (ur.KindOfVariation != "" ? ", " : "") + ur.trxVariantDescription;
            yearMonth = Data.currentSession.CurrentFormula == null ? "" : Data.currentSession.CurrentFormula.VersionDate(Program.EcoShortDatePattern);
          }
        }
        else // search by theoretic or historical formula
        {
          // In this branch the lines shift: a usage that is not an own variant shows its own color
          // description first, OTOP second and the version date with layer third.
          if (ur.IsOwnVariant)
          {
            makeDescription = ur.Make;
            colorDescriptionAndOTOP = ur.ColorDescription + (ur.OTOP != "" ? ", " : "") + ur.OTOP;
            colorType = ur.OwnColorDescription;
            yearMonth = Data.currentSession.CurrentFormula.VersionDate(Program.EcoShortDatePattern) + (Data.currentSession.CurrentFormula.Layer != "" ? ", " : "") + Data.currentSession.CurrentFormula.Layer;
          }
          else
          {
            makeDescription = ur.OwnColorDescription;
            colorDescriptionAndOTOP = ur.OTOP;
            colorType = Data.currentSession.CurrentFormula.VersionDate(Program.EcoShortDatePattern) + (Data.currentSession.CurrentFormula.Layer != "" ? ", " : "") + Data.currentSession.CurrentFormula.Layer;
            yearMonth = "";
          }
        }
      }

      // Set up popup window
      TPanel Pbody = AddStandardBody(Popup);
      TLabel lblMake = new TLabel(Pbody, 5, 5, 230, 15, makeDescription, 0, false, false, 1);
      TLabel lblColorAndOTOP = new TLabel(Pbody, 5, 20, 230, 25, colorDescriptionAndOTOP, 0, false, false, 2);
      TLabel lblVariant = new TLabel(Pbody, 5, 45, 230, 15, colorType, 0, false, false, 1);
      TLabel lblCreationDate = new TLabel(Pbody, 5, 60, 230, 15, yearMonth, 0, false, false, 1);

      TPanel Pfooter = AddStandardFooter(Popup);
      TButton btnOk = AddbtnEnter(Pfooter, "OK");

      return base.Start();
    }

    public override View Show()
    {
      // Saves a region one pixel larger on every side than the popup, e.g. a 240 by 160 popup at
      // 40,40 saves 242 by 162 from 39,39, so its border is restored as well.
      tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
      Popup.Render();
      HoldFocus.Focus();
      
      tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
      return View.Backup;
    }
  }
}
