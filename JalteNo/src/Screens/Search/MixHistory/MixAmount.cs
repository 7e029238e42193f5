/*
 * Lets the user choose how much of an existing mix to split off into a new mix, and shows the
 * resulting component quantities. Start stops with an alert if the session mix, its formula or its
 * usage is missing. Otherwise it copies the formula and usage into Data.currentSession.MixBuilder,
 * clones the whole mix into SourceMix as the reference for the maximum volume, loads stock data
 * and builds the controls. Show runs a key loop. UpdateAmount parses and checks the typed amount
 * against SourceMix's volume, then recalculates MixBuilder's ingredients and refreshes the grid.
 * F10 creates the split mix and hands over to the SplitMix workflow. F7 parks MixBuilder in
 * Data.currentSession.Mix for the ratio search, and SelectingRatio tells the next Show to clear it
 * again. ScreenRendered stops handlers from drawing single controls before the full screen render.
 */
using System;
using JalteNo.Controls;
using UniversalObject;
using PaintObject;

namespace JalteNo.Screens.Search.MixHistory
{
    public class MixAmount : ScreenBase
    {
        /// <summary>
        /// Grid of colorant and, for RTS, ratio ingredient rows. LoadTonerGrid rebuilds it from
        /// MixBuilder's formula.
        /// </summary>
        private TDataGrid dgComponents = null;
        private TTextBox tbAmount = null;
        private TPanel Pbody = null;

        private TArraySelector asUOM = null;
        private TArraySelector asMixType = null;
        private TLabel lblMaximumQuantity = null;
        private TLabel lblOwnPrice = null;
        private TPanel PRatio = null;
        private TTextBox tbRatio = null;
        /// <summary>
        /// Which control SharedFocus hands the focus to: 0 for tbAmount, 1 for asUOM and 2 for
        /// asMixType. A negative value means reset to 0.
        /// </summary>
        private int TabIndex = 0;

        /// <summary>
        /// Set when leaving for the ratio search or the SplitMix workflow. The next Show then
        /// clears Data.currentSession.Mix and re-applies the mix type.
        /// </summary>
        private bool SelectingRatio = false;

        /// <summary>
        /// False while controls are being filled before or between full renders. Handlers then only
        /// set text and leave drawing to tScreen.Render.
        /// </summary>
        private bool ScreenRendered = false;
        private StockItemList stockItems = null;

        public override View Start()
        {
            // Every step below dereferences Mix, Mix.Formula and Mix.Usage, so a missing one ends
            // the screen with an alert and a Backup.
            if ((Data.currentSession.Mix == null || Data.currentSession.Mix.Formula == null || Data.currentSession.Mix.Usage == null))
            {
                DoStandardAlert("Error loading mix data, returning to mix results screen", "Major Error");
                return View.Backup;
            }

            // The split is built in MixBuilder, which gets copies of the source formula and usage.
            // CurrentRatio is cleared so that asMixType_OnSelectionChanged starts without a ratio.
            Data.currentSession.CurrentFormula = Data.currentSession.Mix.Formula;
            Data.currentSession.MixBuilder = caldafen.ObjectMap.ActiveMap.QueueItem;
            Data.currentSession.MixBuilder.Formula.CloneFromObject(Data.currentSession.Mix.Formula);
            Data.currentSession.MixBuilder.Usage.CloneFromObject(Data.currentSession.Mix.Usage);
            Data.currentSession.CurrentRatio = null;

            // SourceMix keeps a copy of the original mix. UpdateAmount and
            // asUOM_OnSelectionChanged read its current volume as the upper limit for the amount.
            SourceMix.CloneFromObject(Data.currentSession.Mix);
            stockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            // Loads stock data for the formula's stock items, which LoadTonerGrid later uses
            // through UpdateStockInfo to flag unavailable or low-stock components.
            data.GetStockItems2("", Data.currentSession.Mix.Formula.StockItemList(stockItems));

            TPanel headerPanel = AddAdjustedHeader(tScreen, 15);
            TButton btnBrand = AddbtnBrand(headerPanel, false);
            TButton btnProduct = AddbtnProduct(headerPanel, false, true);
            TButton btnHome = AddbtnHome(headerPanel);
            TButton btnInitials = AddbtnInitials(headerPanel);

            TLabel panelLabel = new TLabel(headerPanel, 5, 23, 220, 25, "Mix Amount", 24, false, false);

            TButton btnColorInfo = new TButton(headerPanel, "btnColorInfo", 210, 20, 110, 20, "F9", Translation.Translator.Trx("Color Info"));


            TPanel amountPanel = new TPanel(tScreen, 0, 39, 320, 35, false, true);

            UniversalObject.UOM mixSize = SourceMix.Formula.CurrentVolumeofMix(SourceMix.Amount.Measure);
            mixSize.ConvertTo("Liter");

            tbAmount = new TTextBox(amountPanel, 5, 3, 64, 15, "0", 24, false, true, false);
            // Up, Down, Home, End, PageUp and PageDown pressed in the amount box scroll the
            // component grid instead.
            AddGridControl(tbAmount);

            asUOM = new TArraySelector(amountPanel, 75, 3, 100, 15, 24, false, "");
            asUOM.OnSelectionChanged = asUOM_OnSelectionChanged;
            // Only volume measures are offered, so the amount is always a volume that can be
            // compared with CurrentVolumeofMix.
            foreach (Measure M in Measure.Measures)
                if (M.TypeOfMeasure.ToLower() == "volume")
                    asUOM.Add(new string[] { M.Singular });
            asUOM.SetValue("Liter");
            AddGridControl(asUOM);

            asMixType = new TArraySelector(amountPanel, 180, 3, 100, 15, 24, false, "");
            asMixType.Add(new string[] { "Color Only" });
            asMixType.OnSelectionChanged = asMixType_OnSelectionChanged;
            // The mix type selector starts with the single entry "Color Only" and is hidden.
            // AdvanceFocus skips it when it does not have multiple values.
            asMixType.Hidden = true;
            AddGridControl(asMixType);

            // These labels stay empty until asUOM_OnSelectionChanged and UpdateAmount fill them.
            lblMaximumQuantity = new TLabel(amountPanel, 5, 22, 175, 10, "", 0, false, false);

            lblOwnPrice = new TLabel(amountPanel, 180, 22, 135, 10, "", 0, false, false);

            Pbody = new TPanel(tScreen, 0, 73, 320, 143, false, true);
            // The Availability column holds "!" for an unselected component and "<" for low stock.
            // Quantity is right-aligned in target grams.
            dgComponents = new TDataGrid(Pbody, "dgComponents", 1, 3, 318, 115, false, 24);
            dgComponents.AddColumn("Availability", 10, 0);
            dgComponents.AddColumn("Name", 50, 0);
            dgComponents.AddColumn("Description", 180, 0);
            dgComponents.AddColumn("Quantity", 63, 0, TDataGrid.Alignment.Right);
            dgComponents.HasHeader = false;

            // The ratio panel sits at y 121 inside Pbody. With the grid at height 115 it ends at 3
            // + 115 = 118, above the panel. When the panel is hidden the grid grows to 136 and
            // ends at 139, inside the 143-high body.
            PRatio = new TPanel(Pbody, 0, 121, 320, 22, false, true);
            TLabel lblRatio = new TLabel(PRatio, 5, 4, 50, 16, "Ratio", 24, false, false);
            tbRatio = new TTextBox(PRatio, 55, 4, 32, 15, "", 24, false, true);

            TButton btnF7 = new TButton(PRatio, "btnF7", 190, 3, 130, 16, "F7", Translation.Translator.Trx("Select Ratio"));

            TPanel footerPanel = AddStandardFooter(tScreen);
            TButton btnEsc = AddbtnEsc(footerPanel);
            TButton btnF10 = new TButton(footerPanel, "btnF10", 90, 4, 130, 20, "F10", Translation.Translator.Trx("Split"));
            TButton btnEnter = AddbtnEnter(footerPanel, "Update");
            // Both handlers run before the first render, with ScreenRendered false. This fills the
            // maximum-amount label, applies the typed "0" as the amount in Liter and sets up the
            // ratio state, without drawing anything.
            asUOM_OnSelectionChanged();
            asMixType_OnSelectionChanged();
            return base.Start();
        }

        public override View Show()
        {
            // ResetSearch set elsewhere in the session sends this screen straight back.
            if (Data.currentSession.ResetSearch) return View.Backup;
            ScreenRendered = false;
            // Coming back from the ratio search, the parked copy in Data.currentSession.Mix is
            // dropped. The selectors are forced to redraw fully, and the mix type is re-applied to
            // pick up the newly chosen CurrentRatio.
            if (SelectingRatio)
            {
                SelectingRatio = false;
                Data.currentSession.Mix = null;
                asMixType.FullReDraw = true;
                asUOM.FullReDraw = true;
                asMixType_OnSelectionChanged();
            }
            LoadTonerGrid();
            dgComponents.PageRedraw = true;
            tScreen.Render();
            ScreenRendered = true;
            int nKey = 0;
            while (true)
            {
                nKey = SharedFocus();
                switch (nKey)
                {
                    case 10: // enter
                        // Enter only commits the amount; it does not leave the screen.
                        UpdateAmount();
                        break;
                    case 27: // esc
                        // Leaving with Esc discards the split being built.
                        Data.currentSession.MixBuilder = null;
                        return View.Backup;
                    case 177: //ctrl+a
                        AdvanceFocus();
                        break;
                    case 129: // logout      Logout
                        {
                            // The logout screen is started directly. If it returns anything other
                            // than Backup, that view ends this screen; otherwise the loop
                            // continues.
                            Screens.Login.Logout LogoutScreen = new Login.Logout();
                            View Result = LogoutScreen.Start();
                            if (Result != View.Backup)
                                return Result;
                        }
                        break;
                    case 130: // main menu
                        return View.MainMenu;
                    case 160: // F7 = ratio
                        SelectingRatio = true;
                        // MixBuilder is cloned into Data.currentSession.Mix for the ratio search.
                        // The Show code above clears it again when SelectingRatio is set.
                        Data.currentSession.Mix = caldafen.ObjectMap.ActiveMap.QueueItem;
                        Data.currentSession.Mix.CloneFromObject(Data.currentSession.MixBuilder);
                        return View.RatioSearch;
                    case 162: // F9
                        HandlePopup(View.ColorInformation);
                        break;
                    case 163: //f10
                        // An RTS split needs a ratio. Without one the user is alerted and stays on
                        // the screen.
                        if (asMixType.Value == "Color RTS" && Data.currentSession.CurrentRatio == null)
                        {
                            DoStandardAlert(Translation.Translator.Trx("Please select a Ready to Spray ratio to proceed."), Translation.Translator.Trx("Ratio Selection Required"));
                        }
                        else
                        {
                            // ScreenRendered is false while UpdateAmount runs here, so it does not
                            // draw single controls. It is set back to true on both outcomes.
                            ScreenRendered = false;
                            if (UpdateAmount())
                            {
                                ScreenRendered = true;
                                // Only a valid amount goes on: the split mix is created with the
                                // selected type, billings are reloaded and the queue item is
                                // updated, in that order, before the workflow starts.
                                data.CreateMix(asMixType.Value);
                                Data.currentSession.Billings = data.UpdateBillings("Load");
                                data.UpdateQueueItem("Update");
                                // If SetWorkFlow returns false, the loop just continues on this
                                // screen with the mix already created.
                                if (data.SetWorkFlow("SplitMix", this))
                                {
                                    SelectingRatio = true;
                                    return WizardNext(View.NoWhere);
                                }
                            }
                            else
                                ScreenRendered = true;
                        }
                        break;
                }
            }
        }

        protected override void SetGlobalExitKeys()
        {
            // These are the codes Show's switch handles beyond Enter, Esc, logout and main menu.
            this.AddExitKey(160); // F7 = ratio
            this.AddExitKey(162); // F9 = ColorInfo
            this.AddExitKey(163); // f10 = creats a new mix out of the current mix...
            this.AddExitKey(177); // ctrl+a advance focus

        }
        private void LoadTonerGrid()
        {
            // The grid is always cleared. If MixBuilder is null it stays empty.
            dgComponents.RemoveAll();
            if (Data.currentSession.MixBuilder != null)
            {
                Data.currentSession.MixBuilder.Formula.UpdateStockInfo(stockItems, data.Account.Settings.PaintItemInventory);
                foreach (FormulaColorant P in Data.currentSession.MixBuilder.Formula.Colorants)
                {
                    String Available = "";
                    // "!" takes priority over "<". Low stock is flagged only when the stock is
                    // below target and both LowStockAdvise and PaintItemInventory are on. For
                    // example, 8 g in stock against a 12.34 g target shows "<" and the quantity
                    // "12.3".
                    if (!P.IsSelected)
                    {
                        Available = "!";
                    }
                    else if (P.StockGrams < P.TargetGrams && data.Account.Settings.LowStockAdvise && data.Account.Settings.PaintItemInventory)
                    {
                        Available = "<";
                    }
                    dgComponents.AddRow(new string[] { Available, P.Name, P.Description, P.TargetGrams.ToString("N1") });
                }
                // RTS ingredient rows follow the colorants, using the same availability rules.
                if (asMixType.Value == "Color RTS")
                {
                    foreach (RTSIngredient RTSI in Data.currentSession.MixBuilder.Formula.Ratio.Ingredients)
                    {
                        String Available = "";
                        if (!RTSI.IsSelected)
                        {
                            Available = "!";
                        }
                        else if (RTSI.StockGrams < RTSI.TargetGrams && data.Account.Settings.LowStockAdvise && data.Account.Settings.PaintItemInventory)
                        {
                            Available = "<";
                        }
                        dgComponents.AddRow(new String[] { Available, RTSI.Name, RTSI.Description, RTSI.TargetGrams.ToString("N1") });
                    }
                }
                dgComponents.PageRedraw = true;
            }
        }

        private bool UpdateAmount()
        {
            bool ValidInput = false;
            Double TempDouble = 0;

            // Unparseable text returns false and changes nothing, not even the text box.
            if (Double.TryParse(tbAmount.Text, out TempDouble))
            {
                ValidInput = true;

                // Recalculation is skipped when the amount rounded to two decimals and the unit
                // both match MixBuilder, so repeated Enter presses are cheap. For example, "1.234"
                // in Liter is stored as 1.23.
                if (Data.currentSession.MixBuilder.Amount.Units != Math.Round(TempDouble, 2) || Data.currentSession.MixBuilder.Amount.Measure.Singular != asUOM.Value)
                {
                    // The maximum is the source mix's current volume converted into the unit now
                    // selected, so it is compared in the same unit as the typed amount.
                    UniversalObject.UOM NewAmount = SourceMix.Formula.CurrentVolumeofMix(SourceMix.Amount.Measure);
                    NewAmount.ConvertTo(asUOM.Value);

                    Data.currentSession.MixBuilder.Amount.Units = Math.Round(TempDouble, 2);
                    Data.currentSession.MixBuilder.Amount.Measure = Measure.GetMeasure(asUOM.Value, "Volume");
                    // For example, 5 Liter typed against a source holding 4 Liter is over the
                    // limit. The amount is set to 0 and the focus is reset to the amount box
                    // through TabIndex -1. The method returns false, but the ingredients are still
                    // recalculated for 0.
                    if (NewAmount.Units < Data.currentSession.MixBuilder.Amount.Units)
                    {
                        DoStandardAlert("The amount specified is greater than the available amount.", "Maximum amount exceeded");
                        Data.currentSession.MixBuilder.Amount.Units = 0;
                        TabIndex = -1;
                        ValidInput = false;
                    }
                    // The box is rewritten with the stored value, so it shows the rounded amount,
                    // or "0" after an overflow.
                    tbAmount.Text = Data.currentSession.MixBuilder.Amount.Units.ToString();
                    if (ScreenRendered)
                        tbAmount.Render();

                    Data.currentSession.MixBuilder.Formula.CalculateOriginalIngredients(Data.currentSession.MixBuilder.Amount, 10);
                    if (data.Account.Settings.UseOwnPricing)
                    {
                        // The own-price label is updated only when the account uses own pricing,
                        // and it is priced for the new amount.
                        lblOwnPrice.Text = string.Format(Translation.Translator.Trx("Own Price {0}"), Data.currentSession.MixBuilder.Formula.CalculateCostofAmount(Data.currentSession.MixBuilder.Amount).ToString("N2"));
                        if (ScreenRendered)
                            lblOwnPrice.Render();
                    }
                    LoadTonerGrid();
                    if (ScreenRendered)
                    {
                        dgComponents.Render();
                    }
                }
            }
            return ValidInput;
        }

        private void asMixType_OnSelectionChanged()
        {
            // For RTS the ratio panel is shown and the grid shortened. A default ratio is fetched
            // if none is chosen, and any ratio found is copied into the formula before the
            // ingredients are recalculated.
            if (asMixType.Value == "Color RTS")
            {
                PRatio.Hidden = false;
                dgComponents.Height = 115;
                if (Data.currentSession.CurrentRatio == null)
                {
                    Data.currentSession.CurrentRatio = data.GetDefaultRatio();
                }
                if (Data.currentSession.CurrentRatio != null)
                {
                    // A trailing "*" marks the default ratio.
                    tbRatio.Text = Data.currentSession.CurrentRatio.Number + (Data.currentSession.CurrentRatio.IsDefault ? "*" : "");
                    Data.currentSession.MixBuilder.Formula.Ratio.CloneFromObject(Data.currentSession.CurrentRatio.Ratio);
                    Data.currentSession.MixBuilder.Formula.CalculateOriginalIngredients(Data.currentSession.MixBuilder.Amount, 10);
                }
              
            }
            else
            {
                // For other types the ratio is cleared, and the formula's Ratio is replaced with
                // ObjectMap.ActiveMap.Ratio before recalculating.
                PRatio.Hidden = true;
                dgComponents.Height = 136;
                Data.currentSession.CurrentRatio = null;
                tbRatio.Text = "";
                Data.currentSession.MixBuilder.Formula.Ratio = PaintObject.ObjectMap.ActiveMap.Ratio;
                Data.currentSession.MixBuilder.Formula.CalculateOriginalIngredients(Data.currentSession.MixBuilder.Amount, 10);
            }
            dgComponents.PageRedraw = true;
            if (ScreenRendered)
            {
                LoadTonerGrid();
                Pbody.Render();
            }
        }

        private void asUOM_OnSelectionChanged()
        {
            // The maximum label is shown in the newly selected unit, with two decimals.
            UniversalObject.UOM NewAmount = SourceMix.Formula.CurrentVolumeofMix(SourceMix.Amount.Measure);
            NewAmount.ConvertTo(asUOM.Value);
            lblMaximumQuantity.Text = string.Format(Translation.Translator.Trx("Max Amount {0}"), NewAmount.Display("N2"));
            if (ScreenRendered)
                lblMaximumQuantity.Render();

            // The unit has changed, so UpdateAmount takes the number in the box as a value in the
            // new unit and checks it again against the maximum.
            UpdateAmount();
        }

        private int SharedFocus()
        {
            int Result = 0;
            // A negative TabIndex, set after an overflow, sends the focus back to the amount box.
            // A value above 2 makes this return 0.
            if (TabIndex < 0)
                TabIndex = 0;
            switch (TabIndex)
            {
                case 0:
                    Result = tbAmount.Focus();
                    break;
                case 1:
                    Result = asUOM.Focus();
                    break;
                case 2:
                    Result = asMixType.Focus();
                    break;
            }
            return Result;
        }

        private void AdvanceFocus()
        {
            // Committing the amount first means that moving the focus away applies what was typed.
            UpdateAmount();
            TabIndex++;
            if (TabIndex > 2)
                TabIndex = 0;
            // Selectors without multiple values are skipped. For example, from 0 with asUOM
            // multiple the focus goes to 1. From 1, with asMixType single, it moves to 2 and then
            // wraps to 0.
            if (TabIndex == 1 && !asUOM.MultipleValues)
                TabIndex++;
            if (TabIndex == 2 && !asMixType.MultipleValues)
                TabIndex = 0;
        }

        void AddGridControl(TDataEntryBase tdeb)
        {
            // Each navigation key is forwarded to dgComponents, so the grid can be scrolled while
            // the entry control keeps the focus.
            tdeb.OnDownPressed += new TDataEntryBase.DownPressed(tdeb_OnDownPressed);
            tdeb.OnUpPressed += new TDataEntryBase.UpPressed(tdeb_OnUpPressed);
            tdeb.OnHomePressed += new TDataEntryBase.HomePressed(tdeb_OnHomePressed);
            tdeb.OnEndPressed += new TDataEntryBase.EndPressed(tdeb_OnEndPressed);
            tdeb.OnPageDownPressed += new TDataEntryBase.PageDownPressed(tdeb_OnPageDownPressed);
            tdeb.OnPageUpPressed += new TDataEntryBase.PageUpPressed(tdeb_OnPageUpPressed);
        }

        void tdeb_OnDownPressed(object sender, EventArgs e)
        {
            dgComponents.SelectNext(true);
        }

        void tdeb_OnUpPressed(object sender, EventArgs e)
        {
            dgComponents.SelectPrevious(true);
        }

        void tdeb_OnHomePressed(object sender, EventArgs e)
        {
            dgComponents.SelectHome(true);
        }

        void tdeb_OnEndPressed(object sender, EventArgs e)
        {
            dgComponents.SelectEnd(true);
        }

        void tdeb_OnPageDownPressed(object sender, EventArgs e)
        {
            dgComponents.SelectPageDown(true);
        }

        void tdeb_OnPageUpPressed(object sender, EventArgs e)
        {
            dgComponents.SelectPageUp(true);
        }

        /// <summary>
        /// Taken from the active object map when the screen is constructed. Start overwrites it
        /// with a clone of the session mix.
        /// </summary>
        private caldafen.QueueItem SourceMix = caldafen.ObjectMap.ActiveMap.QueueItem;
    }
}
