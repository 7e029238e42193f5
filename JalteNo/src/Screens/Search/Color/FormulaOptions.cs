/*
 * Lets the user pick one formula from the session's formulas by narrowing it through chained
 * selectors: an optional profile selector, then version date, then layer. The profile selector is
 * built only when some formula has a non-empty ProfileSpecification. Each selector's change
 * handler refills the selectors below it, and the layer step sets
 * Data.currentSession.CurrentFormula, which the message grid then describes with price group,
 * formula notes and small-volume advice. Start builds the layout and fills the lists without
 * drawing. Show renders and runs a key loop in which TabIndex picks the focused control, and Enter
 * moves on to the amount screen once a formula is chosen.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;
using caldafen;
using PaintObject;

namespace JalteNo.Screens.Search.Color
{
  class FormulaOptions : ScreenBase
  {
    TDataGrid dgMessages = null;
    TButton btnBrand = null;
    TButton btnProduct = null;
    /// <summary>
    /// Null unless Start found a formula with a profile specification; the code paths that differ
    /// between the three-selector and two-selector layouts test it.
    /// </summary>
    TArraySelector asProductProfile = null;
    TArraySelector asVersion = null;
    TArraySelector asLayer = null;
    TButton btnStart = null;

    /// <summary>
    /// Position in the focus order used by SharedFocus and AdvanceFocus: 0 profile, 1 version, 2
    /// layer, 3 Select when the profile selector exists, otherwise 0 version, 1 layer, 2 Select.
    /// </summary>
    int TabIndex = 0;

    public override View Start()
    {
      // Cleared so that no formula from an earlier visit counts as chosen; LoadLayers sets it
      // again once the lists are filled.
      Data.currentSession.CurrentFormula = null;

      // see if we have to add the profile specification stuff
      bool hasProfileSpecification = false;
      // One formula with a non-empty profile specification is enough to switch to the
      // three-selector layout, so the loop stops at the first.
      foreach (Formula f in Data.currentSession.Formulas)
      {
        if (f.ProfileSpecification.Length > 0)
        {
          hasProfileSpecification = true;
          break;
        }
      }

      TPanel Pheader = null;
      if (hasProfileSpecification)
      {
        Pheader = AddAdjustedHeader(tScreen, 15);
        btnBrand = AddbtnBrand(Pheader, false);
        btnProduct = AddbtnProduct(Pheader, false, true);
        TButton btnHome = AddbtnHome(Pheader);
        TButton btnInitials = AddbtnInitials(Pheader);
        TLabel lblTitle = new TLabel(Pheader, 10, 25, 130, 25, "Formula Options", 24, false, false, 1);
        TButton btnColorInfo = new TButton(Pheader, "btnColorInfo", 210, 20, 110, 20, "F9", (Translation.trx)"Color Information");

        // A 70-pixel body holds three selector rows at 3, 23 and 43.
        TPanel Pbody = new TPanel(tScreen, 0, 39, 320, 70, false, true);
        asProductProfile = new TArraySelector(Pbody, 10, 3, 250, 15, 24, false, "Profile");
        // A profile change rebuilds the version list, then the layers.
        asProductProfile.OnSelectionChanged = new TArraySelector.SelectionChanged(ProductProfile_OnSelectionChanged);
        AddGridControl(asProductProfile);
        asVersion = new TArraySelector(Pbody, 10, 23, 250, 15, 24, false, "Version");
        asVersion.OnSelectionChanged = new TArraySelector.SelectionChanged(Version_OnSelectionChanged);
        AddGridControl(asVersion);
        asLayer = new TArraySelector(Pbody, 10, 43, 250, 15, 24, false, "Layer");
        asLayer.OnSelectionChanged = new TArraySelector.SelectionChanged(Layer_OnSelectionChanged);
        AddGridControl(asLayer);

        // The message area gives up the space of the extra selector row: body offset -79 and grid
        // height 84, against -54 and 124 in the two-selector layout.
        TPanel Pmessages = AddAdjustedBody(tScreen, -79);
        dgMessages = new TDataGrid(Pmessages, "dgMessages", 5, 5, 310, 84, false);
        dgMessages.AddColumn("", 290, 5, TDataGrid.Alignment.Left, false);
        dgMessages.HasHeader = false;

      }
      else
      {
        // Same header as the profile layout; only the body and message grid differ.
        Pheader = AddAdjustedHeader(tScreen, 15);
        btnBrand = AddbtnBrand(Pheader, false);
        btnProduct = AddbtnProduct(Pheader, false, true);
        TButton btnHome = AddbtnHome(Pheader);
        TButton btnInitials = AddbtnInitials(Pheader);
        TLabel lblTitle = new TLabel(Pheader, 10, 25, 130, 25, "Formula Options", 24, false, false, 1);
        TButton btnColorInfo = new TButton(Pheader, "btnColorInfo", 210, 20, 110, 20, "F9", (Translation.trx)"Color Information");

        TPanel Pbody = new TPanel(tScreen, 0, 39, 320, 40, false, true);
        asVersion = new TArraySelector(Pbody, 10, 3, 220, 15, 24, false, "Version");
        asVersion.OnSelectionChanged = new TArraySelector.SelectionChanged(Version_OnSelectionChanged);
        AddGridControl(asVersion);
        asLayer = new TArraySelector(Pbody, 10, 22, 220, 15, 24, false, "Layer");
        asLayer.OnSelectionChanged = new TArraySelector.SelectionChanged(Layer_OnSelectionChanged);
        AddGridControl(asLayer);

        TPanel Pmessages = AddAdjustedBody(tScreen, -54);
        dgMessages = new TDataGrid(Pmessages, "dgMessages", 5, 5, 310, 124, false);
        dgMessages.AddColumn("", 290, 5, TDataGrid.Alignment.Left, false);
        dgMessages.HasHeader = false;
      }

      TPanel Pfooter = AddStandardFooter(tScreen);
      TButton btnEsc = AddbtnEsc(Pfooter);
      btnStart = AddbtnEnter(Pfooter, "Select");
      // The Select button gets the same navigation hookup as the selectors, so the arrow and page
      // keys scroll the message grid while it has focus.
      AddGridControl(btnStart);

      // Filling order matters: versions are filtered by the selected profile, and LoadVersions in
      // turn loads layers and messages without rendering, because the screen is drawn later in
      // Show.
      if (asProductProfile != null)
      {
        LoadProductProfiles();
      }
      LoadVersions();

      return base.Start();
    }

    public override View Show()
    {
      // A pending reset keeps this screen only if the history holds a Search screen, in which case
      // the flag is cleared here; otherwise Backup is returned with the flag still set.
      if (Data.currentSession.ResetSearch)
      {
        for (int i = 0; i < Data.currentSession.History.Count; i++)
        {
          if (Data.currentSession.History[i] is Search)
          {
            Data.currentSession.ResetSearch = false;
            break;
          }
        }
        if (Data.currentSession.ResetSearch)
          return View.Backup;
      }

      btnBrand.Text = (Data.currentSession.Brand == null) ? "" : Data.currentSession.Brand.Name;
      if (asProductProfile != null)
      {
        asProductProfile.FullReDraw = true;
      }
      // FullReDraw makes the selectors draw completely in the render below, not just their changed
      // parts.
      asVersion.FullReDraw = true;
      asLayer.FullReDraw = true;

      // force render of messages, because they may not be in focus (which would trigger render)
      dgMessages.PageRedraw = true;

      tScreen.Render();

      // Setting 2 before AdvanceFocus makes its first step wrap to 0 and then skip forward to the
      // first selector with more than one value; if no selector has several values, focus lands on
      // Select (3 with profiles, 2 without).
      TabIndex = 2;
      AdvanceFocus();

      while (true)
      {
        // SharedFocus hands focus to the control at TabIndex and returns its key code; a code
        // matching no branch below simply repeats the loop.
        int key = SharedFocus();
        if (key == (int) TButton.Key.Enter)
        {
          // Enter does nothing until the layer step has produced a CurrentFormula.
          if (Data.currentSession.CurrentFormula != null)
            return View.ColorSetAmount;
        }
        else if (key == (int) EscKey.Key.Esc)
          return View.Backup;
        else if (key == 129)
        {
          // Opens the logout screen in place; this screen stays only when that screen returns
          // Backup.
          ScreenBase S = new Login.Logout();
          View eval = S.Start();
          if (eval != View.Backup)
            return eval;
        }
        else if (key == 130)
          return View.MainMenu;
        else if (key == 162)
        {// F9
          HandlePopup(View.ColorInformation);
        }
        else if (key == 177)
        { // advance to next field, even if one value
          AdvanceFocus();
        }
      }
    }


    /// <summary>
    /// Registers F9 (162) and 177, the two extra codes the Show loop acts on, as exit keys.
    /// </summary>
    protected override void SetGlobalExitKeys() // overridden by descendents
    {
      AddExitKey(162);
      AddExitKey(177);
    }

    /// <summary>
    /// Rebuilds the message grid for CurrentFormula. It first collects a "ProductNr~Layer" key for
    /// each formula with purchased high-precision toner, e.g. product 123 on layer Base gives
    /// "123~Base", so that a normal formula for the same product and layer can be told a
    /// small-quantity version exists. With no CurrentFormula the grid is left empty.
    /// </summary>
    void LoadMessageList(bool withRedraw)
    {

      System.Collections.Generic.List<string> productLayer = new System.Collections.Generic.List<string>();
      foreach (Formula f in Data.currentSession.Formulas)
      {
        if (f.HasPurchasedHighPrecisionToner())
        {
          if (!productLayer.Contains(f.ProductNr + "~" + f.Layer))
          {
            productLayer.Add(f.ProductNr + "~" + f.Layer);
          }
        }
      }

      // Cleared and reset to row 0 on each call, so no selection from an earlier formula is kept.
      dgMessages.RemoveAll();
      dgMessages.PageRedraw = true;
      dgMessages.SelectedRow = 0;

      if (Data.currentSession.CurrentFormula != null)
      {
        // Message text is translated in the color-data context; the matching Pop below restores
        // the previous context.
        Translation.Translator.CurrentTranslator.PushTranslationContext(Translation.TranslationContext.ColorDataMessages);

        if (Data.currentSession.CurrentFormula.PreCalculatedPriceGroup != "")
        {
          dgMessages.AddRow((Translation.trx) Data.currentSession.CurrentFormula.PreCalculatedPriceGroup);
        }

        foreach (string m in Data.currentSession.CurrentFormula.Messages)
        {
          dgMessages.AddRow((Translation.trx) m);
        }
        // Gassing and small-volume notes are added only for formulas with a non-empty
        // ExternalColorID.
        if (Data.currentSession.CurrentFormula.ExternalColorID != "")
        {
          string gassingType = Data.currentSession.CurrentFormula.IsGassingNsFormula();
          if (gassingType != null)
          {
            dgMessages.AddRow(String.Format("{0} {1}", gassingType, (Translation.trx) "may not be stored as Ready mix."));
          }
          // A high-precision formula gets the small-volume warning itself; only other formulas are
          // checked against the key set.
          if (Data.currentSession.CurrentFormula.IsHighPrecisionFormula())
          {
            dgMessages.AddRow((Translation.trx) "This formula is optimized for small volumes.  For larger mixes we advise using an alternate version.");
          }
          else if (productLayer.Contains(Data.currentSession.CurrentFormula.ProductNr + "~" + Data.currentSession.CurrentFormula.Layer))
          {
            dgMessages.AddRow((Translation.trx) "There is a formula version available for small quantities.");
          }
        }

        Translation.Translator.CurrentTranslator.PopTranslationContext();
      }

      if (withRedraw)
        dgMessages.Render();
    }

    /// <summary>
    /// A version change keeps the profile and rebuilds the layers, the current formula and the
    /// messages, drawing them.
    /// </summary>
    private void Version_OnSelectionChanged()
    {
      LoadLayers(true);
    }

    private void ProductProfile_OnSelectionChanged()
    {
      // LoadVersions also loads the layers and messages, without drawing them.
      LoadVersions();
      // Rendered here because LoadVersions passes false down to LoadLayers.
      asVersion.Render();
      asLayer.Render();
      dgMessages.Render();
    }

    private void Layer_OnSelectionChanged()
    {
      // The selected layer entry's tag is the Formula stored with AddwithTag in LoadLayers.
      Data.currentSession.CurrentFormula = (Formula)asLayer.Tag;
      LoadMessageList(true);
    }

    /// <summary>
    /// Lists each distinct ProfileSpecification in the order formulas first show it; formulas with
    /// an empty specification produce an entry of their own.
    /// </summary>
    private void LoadProductProfiles()
    {
      if (asProductProfile != null)
      {
        asProductProfile.Reset();
        System.Collections.Generic.List<string> profiles = new System.Collections.Generic.List<string>();
        foreach (Formula f in Data.currentSession.Formulas)
        {
          if (!profiles.Contains(f.ProfileSpecification))
          {
            profiles.Add(f.ProfileSpecification);
          }
        }
        asProductProfile.Add(profiles.ToArray());
      }
    }

    /// <summary>
    /// Fills the version selector with each distinct version date, formatted with
    /// EcoShortDatePattern, of the formulas in the selected profile, or of all formulas when there
    /// is no profile selector. Versions are matched as formatted strings, so two dates that format
    /// alike share one entry. It ends by reloading the layers without drawing.
    /// </summary>
    private void LoadVersions()
    {
      asVersion.Reset();

      System.Collections.Generic.List<string> versions = new System.Collections.Generic.List<string>();
      foreach (Formula f in Data.currentSession.Formulas)
      {
        if (asProductProfile == null || f.ProfileSpecification == asProductProfile.Value)
        {
          if (!versions.Contains(f.VersionDate(Program.EcoShortDatePattern)))
          {
            versions.Add(f.VersionDate(Program.EcoShortDatePattern));
          }
        }
      }

      asVersion.Add(versions.ToArray());

      LoadLayers(false);
    }

    /// <summary>
    /// Lists the TypeOfLayer of each formula matching the selected profile and version, tagging
    /// each entry with its Formula. The first match becomes CurrentFormula, so a formula is chosen
    /// as soon as the list is filled; with no match it stays null and Enter is ignored.
    /// </summary>
    void LoadLayers(bool withRedraw)
    {
      asLayer.Reset();

      Data.currentSession.CurrentFormula = null;
      foreach (Formula f in Data.currentSession.Formulas)
      {
        if (asProductProfile == null || f.ProfileSpecification == asProductProfile.Value)
        {
          if (f.VersionDate(Program.EcoShortDatePattern) == asVersion.Value)
          {
            if (Data.currentSession.CurrentFormula == null)
            {
              Data.currentSession.CurrentFormula = f;
            }

            asLayer.AddwithTag(f, f.TypeOfLayer);
          }
        }
      }
      if (withRedraw)
        asLayer.Render();
      LoadMessageList(withRedraw);
    }

    /// <summary>
    /// Focuses the control at TabIndex and returns the key code it gives back; an index outside the
    /// current layout's range returns 0.
    /// </summary>
    int SharedFocus()
    {
      int k = 0;

      if (asProductProfile != null)
      {
        switch (TabIndex)
        {
          case 0:
            k = asProductProfile.Focus();
            break;
          case 1:
            k = asVersion.Focus();
            break;
          case 2:
            k = asLayer.Focus();
            break;
          case 3:
            k = btnStart.Focus();
            break;
        }
      }
      else
      {
        switch (TabIndex)
        {
          case 0:
            k = asVersion.Focus();
            break;
          case 1:
            k = asLayer.Focus();
            break;
          case 2:
            k = btnStart.Focus();
            break;
        }
      }

      return k;
    }

    /// <summary>
    /// Moves TabIndex to the next selector that has more than one value, wrapping after the layer.
    /// When every selector is single-valued, focus goes straight to Select; otherwise Select is not
    /// reached here. Example with profiles where only the layer has several values: from 2 it wraps
    /// to 0, skips 0 and 1, and stays at 2.
    /// </summary>
    void AdvanceFocus()
    {
      if (asProductProfile != null)
      {
        if (!asProductProfile.MultipleValues && !asVersion.MultipleValues && !asLayer.MultipleValues)
        {
          TabIndex = 3;
        }
        else
        {
          // start with select button
          TabIndex++;
          if (TabIndex > 2)
            TabIndex = 0;

          if (TabIndex == 0 && !asProductProfile.MultipleValues)
            TabIndex = 1;
          if (TabIndex == 1 && !asVersion.MultipleValues)
            TabIndex = 2;
          if (TabIndex == 2 && !asLayer.MultipleValues)
            TabIndex = 0;
        }
      }
      else
      {
        if (!asVersion.MultipleValues && !asLayer.MultipleValues)
        {
          TabIndex = 2;
        }
        else
        {
          // start with select button
          TabIndex++;
          if (TabIndex > 1)
            TabIndex = 0;

          if (TabIndex == 0 && !asVersion.MultipleValues)
            TabIndex = 1;
          if (TabIndex == 1 && !asLayer.MultipleValues)
            TabIndex = 0;
        }
      }
    }

    /// <summary>
    /// Hooks the navigation keys of a selector or button to the message grid, so the grid scrolls
    /// while focus stays on the entry control.
    /// </summary>
    void AddGridControl(TDataEntryBase tdeb)
    {
      tdeb.OnDownPressed += new TDataEntryBase.DownPressed(tdeb_OnDownPressed);
      tdeb.OnUpPressed += new TDataEntryBase.UpPressed(tdeb_OnUpPressed);
      tdeb.OnHomePressed += new TDataEntryBase.HomePressed(tdeb_OnHomePressed);
      tdeb.OnEndPressed += new TDataEntryBase.EndPressed(tdeb_OnEndPressed);
      tdeb.OnPageDownPressed += new TDataEntryBase.PageDownPressed(tdeb_OnPageDownPressed);
      tdeb.OnPageUpPressed += new TDataEntryBase.PageUpPressed(tdeb_OnPageUpPressed);
    }

    void tdeb_OnDownPressed(object sender, EventArgs e)
    {
      dgMessages.SelectNext(true);
    }

    void tdeb_OnUpPressed(object sender, EventArgs e)
    {
      dgMessages.SelectPrevious(true);
    }

    void tdeb_OnHomePressed(object sender, EventArgs e)
    {
      dgMessages.SelectHome(true);
    }

    void tdeb_OnEndPressed(object sender, EventArgs e)
    {
      dgMessages.SelectEnd(true);
    }

    void tdeb_OnPageDownPressed(object sender, EventArgs e)
    {
      dgMessages.SelectPageDown(true);
    }

    void tdeb_OnPageUpPressed(object sender, EventArgs e)
    {
      dgMessages.SelectPageUp(true);
    }
  }
}
