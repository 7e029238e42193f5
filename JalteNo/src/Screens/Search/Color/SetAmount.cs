/*
 * Builds and runs the screen where the user sets the amount, unit and mix type for the current
 * color formula before mixing. Start copies the session formula into a session MixBuilder queue
 * item and lays out the controls. It then runs both selector handlers once to work out the ratio,
 * minimum quantity, price and stock state. Show draws the grid of colorants and loops on the
 * result of the focused control. UpdateAmount, the selector handlers and LoadTonerGrid all rewrite
 * MixBuilder's formula and reload stock, and the ScreenRendered flag decides whether they also
 * redraw. Mixing checks the amount, creates the session Mix and hands over to the workflow.
 */
using System;
using System.Collections.Generic;
using JalteNo.Controls;
using ao = caldafen;
using PaintObject;
using UniversalObject;

namespace JalteNo.Screens.Search.Color
{
    public class SetAmount : ScreenBase
    {

        #region Controls

        private TDataGrid dgComponents = null;
        private TTextBox tbAmount = null;
        private TPanel Pbody = null;
        private TArraySelector asUOM = null;
        private TArraySelector asMixType = null;
        private TLabel lblMinimumQuantity = null;
        private TLabel lblOwnPrice = null;
        private TPanel PRatio = null;
        private TTextBox tbRatio = null;
        #endregion

        /// <summary>
        /// Index of the focused entry control used by SharedFocus: 0 is the amount box, 1 the unit
        /// selector and 2 the mix type selector.
        /// </summary>
        private int TabIndex = 0;
        /// <summary>
        /// Set before leaving for ratio search or the mix workflow. When Show runs again it clears
        /// the session Mix, reapplies the mix type while keeping the session ratio, and resets the
        /// flag.
        /// </summary>
        private bool SelectingRatio = false;
        /// <summary>
        /// While this is false, the update methods change values but skip their Render calls, so
        /// they can run during Start and before Show draws the screen.
        /// </summary>
        private bool ScreenRendered = false;
        /// <summary>
        /// Shared stock list that RefreshStockItems clears and refills for MixBuilder's formula
        /// each time it runs.
        /// </summary>
        private StockItemList stockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;
        /// <summary>
        /// First character of the search's tabGroup, or an empty string when tabGroup has no
        /// characters.
        /// </summary>
        private string tabGroup = Data.currentSession.CurrentSearch.tabGroup.Length > 0 ? Data.currentSession.CurrentSearch.tabGroup.Substring(0, 1) : "";

        #region Start
        public override JalteNo.Screens.View Start()
        {
            // MixBuilder must be set and its formula cloned before RefreshStockItems, which reads
            // MixBuilder.Formula. Clearing CurrentRatio lets the mix type handler pick a ratio
            // afresh.
            Data.currentSession.MixBuilder = ao.ObjectMap.ActiveMap.QueueItem;
            Data.currentSession.MixBuilder.Formula.CloneFromObject(Data.currentSession.CurrentFormula);
            Data.currentSession.CurrentRatio = null;
            RefreshStockItems();

            TPanel Pheader = AddAdjustedHeader(this.tScreen, 15);

            TButton btnBrand = this.AddbtnBrand(Pheader, false);
            TButton btnproduct = this.AddbtnProduct(Pheader, false, true);
            TButton btnHome = this.AddbtnHome(Pheader);
            TButton btnInit = this.AddbtnInitials(Pheader);

            // The count in brackets is the number of colorants in the current formula.
            TLabel lblColor = new TLabel(Pheader, 5, 23, 220, 25, Translation.Translator.Trx("Formula Amount") + " (" + Data.currentSession.CurrentFormula.Colorants.Count.ToString() + ")", 24, false, false, 1);
            TButton btnColorInfo = new TButton(Pheader, "btnColorInfo", 210, 20, 110, 20, "F9", Translation.Translator.Trx("Color Information"), 0);

            TPanel PAmount = new TPanel(this.tScreen, 0, 39, 320, 35, false, true, false); 
            // Uses the user's default mix amount with two decimals when it is above zero,
            // otherwise "1.0".
            tbAmount = new TTextBox(PAmount, 5, 3, 64, 15, (Data.currentSession.user.Settings.DefaultMixAmount > 0 ? Data.currentSession.user.Settings.DefaultMixAmount.ToString("F2") : "1.0"), 24, false, true, false);
            // Registering the box lets its navigation keys scroll the component grid.
            AddGridControl(tbAmount);

            asUOM = new TArraySelector(PAmount, 75, 3, 100, 15, 24, false, "");
            asUOM.OnSelectionChanged = new TArraySelector.SelectionChanged(asUOM_OnSelectionChanged);
            AddGridControl(asUOM);

            // Only volume measures are offered, and the user's mix unit is preselected by name.
            foreach (Measure M in Measure.Measures)
            {
                if (M.TypeOfMeasure.ToLower() == "volume")
                    asUOM.Add(new string[] { M.Singular });
            }
            asUOM.SetValue(Data.currentSession.user.Settings.MixUnitOfMeasure.Name);

            asMixType = new TArraySelector(PAmount, 180, 3, 100, 15, 24, false, "");
            asMixType.Add(new string[] { "Color Only" });
            if (data.Account.SoftwareFeature.RTSForColor)
                asMixType.Add(new string[] { "Color RTS" });
            asMixType.SetContext(Translation.TranslationContext.AppData_MixType);
            asMixType.OnSelectionChanged = new TArraySelector.SelectionChanged(asMixType_OnSelectionChanged);
            AddGridControl(asMixType); 
            // "Color RTS" is index 1 and exists only when the account has the RTS feature, so both
            // selections below are guarded by that flag. A formula that already carries ratio
            // ingredients is switched to RTS even when the user prefers color only.
            if (!Data.currentSession.user.Settings.ColorOnlyAmountPreference && data.Account.SoftwareFeature.RTSForColor)
            {
                asMixType.SelectedValue = 1;
            }
            if (data.Account.SoftwareFeature.RTSForColor)
            {
                if (Data.currentSession.MixBuilder.Formula.Ratio.Ingredients.Count > 0)
                {
                    asMixType.SelectedValue = 1; 
                }
            }

            lblMinimumQuantity = new TLabel(PAmount, 5, 22, 175, 10, "", 0, false, false, 1);
            lblOwnPrice = new TLabel(PAmount, 180, 22, 135, 10, "", 0, false, false, 1);

            Pbody = new TPanel(this.tScreen, 0, 73, 320, 143, false, true, false);                 
            // Columns are a one-character availability mark, name, description and target grams.
            // The mix type handler changes the grid height to make room for the ratio panel.
            dgComponents = new TDataGrid(Pbody, "dgComponents", 1, 3, 318, 115, false, 24, 0); 
            dgComponents.AddColumn("Availability", 10, 0, TDataGrid.Alignment.Left, false); 
            dgComponents.AddColumn("Name", 50, 0, TDataGrid.Alignment.Left, false);
            dgComponents.AddColumn("Description", 180, 0, TDataGrid.Alignment.Left, false);
            dgComponents.AddColumn("Quantity", 63, 0, TDataGrid.Alignment.Right, false);
            dgComponents.HasHeader = false;

            // The ratio row is shown only for "Color RTS", and its text box shows the selected
            // ratio number.
            PRatio = new TPanel(Pbody, 0, 121, 320, 22, false, true, false);  
            TLabel lblRatio = new TLabel(PRatio, 5, 4, 50, 16, "Ratio", 24, false, false, 1); 
            tbRatio = new TTextBox(PRatio, 55, 4, 32, 15, "", 24, false, true, false); 
            TButton btnF7 = new TButton(PRatio, "btnF7", 190, 3, 130, 16, "F7", Translation.Translator.Trx("Select Ratio"), 0);

            TPanel Pfooter = this.AddStandardFooter(this.tScreen);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnF10 = new TButton(Pfooter, "btnF10", 90, 4, 130, 20, "F10", "Mix", 0); 
            TButton btnEnter = AddbtnEnter(Pfooter, "Update");

            // Run after every control exists and while ScreenRendered is still false, so they set
            // the unit, ratio, minimum quantity and price without drawing.
            asUOM_OnSelectionChanged();
            asMixType_OnSelectionChanged();

            return base.Start();
        }
        #endregion

        #region Show
        public override JalteNo.Screens.View Show()
        {
            // A search reset sends the user straight back.
            if (Data.currentSession.ResetSearch)
                return View.Backup;

            ScreenRendered = false;
            // Returning from ratio search or the mix workflow. The handler runs with
            // SelectingRatio still true, so it applies the ratio already in the session instead of
            // choosing a default.
            if (SelectingRatio)
            {
                Data.currentSession.Mix = null;                
                asMixType.FullReDraw = true;
                asUOM.FullReDraw = true; 
                asMixType_OnSelectionChanged();
                SelectingRatio = false;
            }

            LoadTonerGrid();
            dgComponents.PageRedraw = true; 
            tScreen.Render();
            ScreenRendered = true;
            int FocusResult = 0;

            // Each result from the focused control is dispatched below. A result that matches no
            // branch simply refocuses the same control.
            while (true)
            {
                FocusResult = SharedFocus();

                // Result 10 applies the typed amount and keeps focus.
                if (FocusResult == 10)
                {
                    UpdateAmount();
                    continue;
                }
                if (FocusResult == (int)ConsoleKey.Escape)
                {
                    // Escape drops the mix under construction before going back.
                    Data.currentSession.MixBuilder = null;
                    return View.Backup;
                }

                // Result 177 commits the amount and moves focus to the next selectable control.
                if (FocusResult == 177)
                {
                    AdvanceFocus();
                    continue;
                }
                // Result 129 runs the logout screen; only a Backup result comes back here and
                // continues the loop.
                if (FocusResult == 129)
                {
                    ScreenBase Lo = new Login.Logout();
                    View Result = Lo.Start();
                    if (Result != View.Backup)
                        return Result;
                    continue;
                }
                if (FocusResult == 130)
                    return View.MainMenu;

                // Result 160 copies MixBuilder into the session Mix and opens ratio search.
                // SelectingRatio makes the next Show keep the chosen ratio.
                if (FocusResult == 160)
                { 
                    SelectingRatio = true;
                    Data.currentSession.Mix = ao.ObjectMap.ActiveMap.QueueItem;
                    Data.currentSession.Mix.CloneFromObject(Data.currentSession.MixBuilder);
                    return View.RatioSearch; 
                }

                // Result 162 shows color information as a popup and stays on this screen.
                if (FocusResult == 162)
                {
                    HandlePopup(View.ColorInformation);
                    continue;
                }

                // Result 163 starts the mix, and RTS needs a ratio first.
                if (FocusResult == 163)
                {
                    if (asMixType.Value == "Color RTS" && Data.currentSession.CurrentRatio == null)
                    {
                        DoStandardAlert(Translation.Translator.Trx("Please select a Ready to Spray ratio to proceed."), Translation.Translator.Trx("Ratio Selection Required"));
                        continue;
                    }
                    // ScreenRendered is dropped so that UpdateAmount changes values without
                    // redrawing before the checks below.
                    ScreenRendered = false;
                    UpdateAmount();
                    ScreenRendered = true;

                    UOM uomMin = Data.currentSession.MixBuilder.Formula.MinimumAmount();
                    // Converts the minimum into the mix unit through each measure's base factor,
                    // and both values are rounded to two decimals. Example: a minimum of 0.5 units
                    // with factor 1, against a mix measure with factor 0.25, gives 0.5 × 1 / 0.25
                    // = 2.00. A mix of 1.50 is below that and needs the user's confirmation.
                    double uomQuantityOfMinimum = Math.Round(uomMin.Units * uomMin.Measure.ConversionToBase / Data.currentSession.MixBuilder.Amount.Measure.ConversionToBase, 2);
                    double uomQuantityOfMix = Math.Round(Data.currentSession.MixBuilder.Amount.Units, 2);
                    bool amountIsValid = true;
                    if (uomQuantityOfMix < uomQuantityOfMinimum)
                    {
                        amountIsValid = false;

                        if (DoStandardConfirm("The mix amount is less than the minimum quantity.", "Minimum Quantity Alert") == View.Confirmed)
                            amountIsValid = true;
                    }
                    Formula f = Data.currentSession.MixBuilder.Formula;
                    // The high-precision warning applies only to formulas that are not from own
                    // color and whose ExternalColorID is non-empty and does not start with "CUS".
                    if (!f.IsFromOwnColor && f.ExternalColorID.IndexOf("CUS") != 0 && f.ExternalColorID != "")
                    {
                        if (f.IsHighPrecisionFormula())
                        {
                            for (int i = 0; i < f.Colorants.Count; i++)
                            {
                                if (f.Colorants[i].IsHighPrecisionToner())
                                {
                                    // The first high-precision toner above 10 target grams
                                    // triggers a single confirmation, and the break stops the user
                                    // from being asked again for each toner.
                                    if (f.Colorants[i].TargetGrams > 10)
                                    {
                                        bool goodToGo = (DoStandardConfirm("This formula is optimized for small volumes.  For larger mixes we advise using an alternate version.", "High Precision Toner") == View.Confirmed);
                                        if (!goodToGo)
                                            amountIsValid = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    if (amountIsValid)
                    {
                        // Creates the session Mix from MixBuilder for the selected type, reloads
                        // billings, updates the queue item and recalculates the Mix's ingredients
                        // for its amount.
                        data.CreateMix(asMixType.Value); 
                        Data.currentSession.Billings = data.UpdateBillings("Load");
                        data.UpdateQueueItem("Update");
                        Data.currentSession.Mix.Formula.CalculateOriginalIngredients(Data.currentSession.Mix.Amount, 10);

                        // If the workflow step fails, the loop continues on this screen. On
                        // success, SelectingRatio makes the next Show rebuild the mix type state.
                        if (data.SetWorkFlow("StartMix", this))
                        {
                            SelectingRatio = true;
                            return WizardNext(View.NoWhere);
                        }
                    }
                    else
                        dgComponents.Render();

                    continue;
                }
            }
        }
        #endregion

        #region SetGlobalExitKeys
        /// <summary>
        /// Adds the results for ratio selection, color information, mixing and focus advance as
        /// exit keys, so that Show's loop can handle them.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(160);
            AddExitKey(162);
            AddExitKey(163);
            AddExitKey(177);
        }
        #endregion

        #region functions

        /// <summary>
        /// Clears the shared list and passes it to the formula, which returns a string of
        /// ingredient IDs. Stock items are fetched for those IDs only when the string is non-empty.
        /// The formula then takes its stock information from the list, together with the account's
        /// inventory setting.
        /// </summary>
        private void RefreshStockItems()
        {
            this.stockItems.Clear(); 
            string IngredientIDs = Data.currentSession.MixBuilder.Formula.StockItemList(this.stockItems);
            if (IngredientIDs != "")
                this.stockItems.AddRange(data.GetStockItems2("", IngredientIDs));
            Data.currentSession.MixBuilder.Formula.UpdateStockInfo(this.stockItems, data.Account.Settings.PaintItemInventory); 
        }

        /// <summary>
        /// Rebuilds the grid from MixBuilder with one row per colorant, followed by one row per
        /// ratio ingredient when the mix type is "Color RTS".
        /// </summary>
        private void LoadTonerGrid()
        {
            RefreshStockItems();
            dgComponents.RemoveAll();
            if (Data.currentSession.MixBuilder != null)
            {
                foreach (FormulaColorant Ingredient in Data.currentSession.MixBuilder.Formula.Colorants) 
                {
                    // "!" marks an ingredient that is not selected. "<" marks one whose stock is
                    // below target when both low-stock advice and inventory are on; for example,
                    // stock of 8.0 g against a target of 12.5 g gives "<".
                    string availability = "";
                    if (!Ingredient.IsSelected)
                        availability = "!";
                    else if (Ingredient.StockGrams < Ingredient.TargetGrams && data.Account.Settings.LowStockAdvise && data.Account.Settings.PaintItemInventory)
                        availability = "<"; 
                    dgComponents.AddRow(new string[] { availability, Ingredient.Name, Ingredient.Description, Ingredient.TargetGrams.ToString("N1") });
                }

                if (asMixType.Value == "Color RTS")
                {
                    foreach (RTSIngredient RatioIngredient in Data.currentSession.MixBuilder.Formula.Ratio.Ingredients)
                    {
                        string availability = "";
                        if (!RatioIngredient.IsSelected)
                            availability = "!";
                        else if (RatioIngredient.StockGrams < RatioIngredient.TargetGrams && data.Account.Settings.LowStockAdvise && data.Account.Settings.PaintItemInventory)
                            availability = "<";
                        // Ratio rows leave the name column empty.
                        dgComponents.AddRow(new string[] { availability, "", RatioIngredient.Description, RatioIngredient.TargetGrams.ToString("N1") });
                    }
                }
                dgComponents.PageRedraw = true;
            }
        }

        /// <summary>
        /// Acts only when the text parses as a number and either the amount rounded to two decimals
        /// or the selected unit differs from MixBuilder's. Example: "1.234" becomes 1.23, and if
        /// MixBuilder already holds 1.23 in the same unit, nothing happens. Text that does not
        /// parse leaves everything unchanged. On a change, the box is rewritten with the rounded
        /// value, the unit is set, the ingredients are recalculated, and stock, price and grid are
        /// refreshed.
        /// </summary>
        private void UpdateAmount()
        {
            double amount = 0; 
            if (double.TryParse(tbAmount.Text, out amount))
            {
                if (Data.currentSession.MixBuilder.Amount.Units != Math.Round(amount, 2) || Data.currentSession.MixBuilder.Amount.Measure.Singular != asUOM.Value)
                {
                    Data.currentSession.MixBuilder.Amount.Units = Math.Round(amount, 2);
                    tbAmount.Text = Data.currentSession.MixBuilder.Amount.Units.ToString();
                    if (ScreenRendered) tbAmount.Render();
                    Data.currentSession.MixBuilder.Amount.Measure = Measure.GetMeasure(asUOM.Value, "Volume");
                    Data.currentSession.MixBuilder.Formula.CalculateOriginalIngredients(Data.currentSession.MixBuilder.Amount, 10);
                    RefreshStockItems();
                    UpdateOwnPrice();
                    LoadTonerGrid();
                    if (ScreenRendered)
                    {
                        dgComponents.Render();
                    }
                }
            }
        }

        /// <summary>
        /// For "Color RTS" it shows the ratio panel and shrinks the grid to 115. Otherwise it hides
        /// the panel, restores the height to 136, clears the session ratio and gives the formula a
        /// fresh Ratio. Either way the formula's ingredients are recalculated and the mix type,
        /// stock, price and minimum are updated. The grid reloads only once the screen has been
        /// drawn.
        /// </summary>
        private void asMixType_OnSelectionChanged()
        {            
            if (asMixType.Value == "Color RTS")
            {
                PRatio.Hidden = false;
                dgComponents.Height = 115;

                if (!SelectingRatio)
                {
                    // The default ratio is taken first and is replaced by a favorite with the same
                    // RatioID as the formula's ratio. If there is still none, a new favorite with
                    // an empty number copies the formula's ratio. If a ratio is already set, or
                    // the formula has no ratio ingredients, the default ratio is taken instead.
                    if (Data.currentSession.CurrentRatio == null && Data.currentSession.MixBuilder.Formula.Ratio.Ingredients.Count > 0)
                    {
                        Data.currentSession.CurrentRatio = data.GetDefaultRatio(); 
                        foreach (ao.FavoriteRatio FR in data.FavoriteRatios)
                        {
                            if (FR.Ratio.RatioID == Data.currentSession.MixBuilder.Formula.Ratio.RatioID)
                            {
                                Data.currentSession.CurrentRatio = FR;
                                break;
                            }                           
                        }

                        if (Data.currentSession.CurrentRatio == null)
                        {
                            Data.currentSession.CurrentRatio = ao.ObjectMap.ActiveMap.FavoriteRatio;
                            Data.currentSession.CurrentRatio.Number = "";
                            Data.currentSession.CurrentRatio.Ratio.CloneFromObject(Data.currentSession.MixBuilder.Formula.Ratio);
                        } // end if
                    }
                    else
                    {
                        Data.currentSession.CurrentRatio = data.GetDefaultRatio();
                    } // end if
                } // end if

                if ( Data.currentSession.CurrentRatio != null)
                {
                    // A trailing "*" marks the default ratio. The chosen ratio is copied into the
                    // formula before the ingredients are recalculated.
                    tbRatio.Text = Data.currentSession.CurrentRatio.Number + (Data.currentSession.CurrentRatio.IsDefault ? "*" : "");
                    Data.currentSession.MixBuilder.Formula.Ratio.CloneFromObject(Data.currentSession.CurrentRatio.Ratio); 
                    Data.currentSession.MixBuilder.Formula.CalculateOriginalIngredients(Data.currentSession.MixBuilder.Amount, 10);
                }
            }
            else
            {
                PRatio.Hidden = true;
                dgComponents.Height = 136;

                Data.currentSession.CurrentRatio = null;                
                tbRatio.Text = "";
                Data.currentSession.MixBuilder.Formula.Ratio = PaintObject.ObjectMap.ActiveMap.Ratio;
                Data.currentSession.MixBuilder.Formula.CalculateOriginalIngredients(Data.currentSession.MixBuilder.Amount, 10);
            }

            Data.currentSession.MixBuilder.MixType = asMixType.Value;
            dgComponents.PageRedraw = true;
            RefreshStockItems();
            UpdateOwnPrice();
            UpdateMinAmount();
            if (ScreenRendered)
            {
                LoadTonerGrid();
                Pbody.Render();
            }
        }

        private void asUOM_OnSelectionChanged()
        {
            UpdateMinAmount();
            this.UpdateAmount();
        }

        /// <summary>
        /// Converts the formula's minimum amount into the selected unit and shows it with two
        /// decimals.
        /// </summary>
        private void UpdateMinAmount()
        {
            UOM MinimumAmountNeeded = Data.currentSession.MixBuilder.Formula.MinimumAmount();
            MinimumAmountNeeded.ConvertTo(asUOM.Value);
            lblMinimumQuantity.Text = Translation.Translator.Trx("Min Qty") + " " + MinimumAmountNeeded.Display("N2", false, null);
            if (ScreenRendered) lblMinimumQuantity.Render();
        }

        /// <summary>
        /// The price label is written only when own pricing is on, and otherwise keeps its empty
        /// text.
        /// </summary>
        private void UpdateOwnPrice()
        {
            if (data.Account.Settings.UseOwnPricing)
            {
                lblOwnPrice.Text = Translation.Translator.Trx("Own Price :") + " " + Data.currentSession.MixBuilder.Formula.CalculateCostofAmount(Data.currentSession.MixBuilder.Amount).ToString("N2");
                if (ScreenRendered) lblOwnPrice.Render();
            } // end if
        }

        /// <summary>
        /// Focuses the control for TabIndex and returns the result that control ends with; any
        /// other index returns 0.
        /// </summary>
        private int SharedFocus()
        {
            int result = 0;
            switch (TabIndex)
            {
                case 0:
                    result = tbAmount.Focus();
                    break;
                case 1:
                    result = asUOM.Focus();
                    break;
                case 2:
                    result = asMixType.Focus();
                    break; 
            }
            return result;
        }

        /// <summary>
        /// Commits the amount, then cycles the index 0→1→2→0, skipping selectors that have a single
        /// value. Example: from 0 with a one-unit selector the index goes to 1 and then 2, and on
        /// to 0 if the mix type selector also has only one value.
        /// </summary>
        private void AdvanceFocus()
        {
            UpdateAmount();
            TabIndex++;
            if (TabIndex > 2)
                TabIndex = 0;
            if (TabIndex == 1 && !asUOM.MultipleValues)
                TabIndex++;
            if (TabIndex == 2 && !asMixType.MultipleValues)
                TabIndex = 0;
        }

        #region Grid handling
        /// <summary>
        /// Forwards the entry control's navigation keys to the component grid, so the grid can be
        /// scrolled from that control.
        /// </summary>
        private void AddGridControl(TDataEntryBase tdeb)
        {
            tdeb.OnDownPressed += new TDataEntryBase.DownPressed(this.tdeb_OnDownPressed);
            tdeb.OnUpPressed += new TDataEntryBase.UpPressed(this.tdeb_OnUpPressed);
            tdeb.OnHomePressed += new TDataEntryBase.HomePressed(this.tdeb_OnHomePressed);
            tdeb.OnEndPressed += new TDataEntryBase.EndPressed(this.tdeb_OnEndPressed);
            tdeb.OnPageDownPressed += new TDataEntryBase.PageDownPressed(this.tdeb_OnPageDownPressed);
            tdeb.OnPageUpPressed += new TDataEntryBase.PageUpPressed(this.tdeb_OnPageUpPressed);
        }

        /// <summary>
        /// Each of these handlers moves the grid's selection in one direction, passing true on
        /// every call.
        /// </summary>
        private void tdeb_OnDownPressed(object sender, EventArgs e)
        {
            dgComponents.SelectNext(true);
        }

        private void tdeb_OnUpPressed(object sender, EventArgs e)
        {
            dgComponents.SelectPrevious(true);
        }

        private void tdeb_OnHomePressed(object sender, EventArgs e)
        {
            dgComponents.SelectHome(true);
        }

        private void tdeb_OnEndPressed(object sender, EventArgs e)
        {
            dgComponents.SelectEnd(true);
        }

        private void tdeb_OnPageDownPressed(object sender, EventArgs e)
        {
            dgComponents.SelectPageDown(true);
        }

        private void tdeb_OnPageUpPressed(object sender, EventArgs e)
        {
            dgComponents.SelectPageUp(true);
        }
        #endregion //Gridhandling
        #endregion // functions
    }
}
