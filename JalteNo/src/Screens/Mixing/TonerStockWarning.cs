/*
 * Shows a wizard step that checks a mix's components for stock before mixing, and gates the Next
 * key on the result. Start builds the header, the three-column grid and the footer buttons once;
 * it must run before Show, because only Start creates dgStock. Show returns Backup when there is
 * no mix. Otherwise it refills the grid through LoadStockGrid, which also sets bBlockNext, and
 * then loops on grid focus, dispatching the key that ended it. Next, Esc and F7 leave the screen,
 * F2 opens a popup, and any other key loops back to the grid.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{
    /// <summary>
    /// Lists components that are not purchased (N/P) or low in stock (L/S) before mixing starts;
    /// any N/P entry blocks going on.
    /// </summary>
    class TonerStockWarning : ScreenBase
    {
        #region Private Variables
        /// <summary>
        /// Stays null until Start runs, then is emptied and refilled on every LoadStockGrid call.
        /// </summary>
        TDataGrid dgStock = null;
        /// <summary>
        /// Written only by LoadStockGrid and read only by the Next branch in Show.
        /// </summary>
        bool bBlockNext = false;
        #endregion


        #region Start : Screen Drawing
        public override View Start()
        {
            TPanel tHeader = AddAdjustedHeader(tScreen, 15);
            TLabel lblTool = new TLabel(tHeader, 10, 5, 220, 25, "Stock Warning", fontB14, TLabel.CenterMiddle);
            TButton btnInitials = AddbtnInactiveInitials(tHeader);
            TButton btnMixDetails = AddbtnMixDetails(tHeader);

            TPanel tBody = AddAdjustedBody(tScreen, -15);
            TLabel lblInfo = new TLabel(tBody, 10, 5, 290, 40, "Please check the availability of the following components");
            // The column widths 58 + 200 + 60 add up to 318, the grid's own width.
            dgStock = new TDataGrid(tBody, "dgStock", 1, 41, 318, 130, false, fontN8, TControlBase.Raised);
            dgStock.AddColumn("Toner", 58, TDataGrid.Alignment.Left, false);
            dgStock.AddColumn("Description", 200, TDataGrid.Alignment.Left, false);
            dgStock.AddColumn("Status", 60, 5, TDataGrid.Alignment.Left, false);

            TPanel tFooter = AddStandardFooter(tScreen);
            // The previous button is shown only when the wizard has a step before this one.
            if (WizardPrevious(View.TonerStockWarning))
            {
                TButton btnPrevious = AddbtnEsc(tFooter);
            }
            TButton btnCancel = AddbtnCancel(tFooter);
            TButton btnNext = AddbtnEnter(tFooter, "Next");

            return base.Start();
        }
        #endregion

        #region Show : Show the Screen and handle input / output
        public override View Show()
        {
            // Checked before LoadStockGrid, which dereferences Mix and its Formula without null
            // checks; after an F7 cancel the mix is null, so this returns Backup.
            if (Data.currentSession.Mix == null)
                return View.Backup;
            LoadStockGrid();

            // The grid stays hidden while the rest of the screen renders, and is shown again
            // before Focus is called below.
            dgStock.PageRedraw = true;
            dgStock.ShowHeader = true;
            dgStock.Hidden = true;
            tScreen.Render();
            dgStock.Hidden = false;

            int iButtonPressed = 0;
            while (true)
            {
                // Focus returns the key that ended grid interaction; F7 can end it because
                // SetGlobalExitKeys registers it.
                iButtonPressed = dgStock.Focus();

                if (iButtonPressed == ButtonPress.Next)
                {
                    // Next stays on this screen while anything is N/P and explains how to activate
                    // the toner instead.
                    if(bBlockNext)
                    {
                        DoStandardAlert(Translation.Translator.Trx("At least one toner in the formula has the status 'Not Purchased'.  If you have the toner on stock, you can activate it in the stock item list on your PC."), "Warning");
                    }
                    else
                    {
                        // WizardNext is given this screen's view and picks the following step from
                        // it.
                        return WizardNext(View.TonerStockWarning);
                    }
                }
                else if (iButtonPressed == ButtonPress.Esc)
                {
                    return View.Backup;
                }
                else if (iButtonPressed == ButtonPress.F7)
                {
                    // Clearing the mix is what cancels it; other screens return to Backup when
                    // they find it null.
                    Data.currentSession.Mix = null;
                    return View.Backup;
                }
                else if (iButtonPressed == (ScancoderToAsciiCode[ScanCode.F2]))
                {
                    // After the popup closes, the loop resumes with the same rows; the grid is not
                    // reloaded.
                    HandlePopup(View.MixDetails);
                }
            }
        }
        #endregion

        #region SetGlobalExitKeys : Set the keys that cause the Show() to exit and return a value
        /// <summary>
        /// Without this exit key, F7 would not end dgStock.Focus, and the cancel branch in Show
        /// could not be reached.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(ScancoderToAsciiCode[ScanCode.F7]);
        }
        #endregion

        #region LoadStockGrid : Load the stock warnings into the stockgrid
        private void LoadStockGrid()
        {
            // Reset on every load so a blocking entry from an earlier mix does not carry over.
            bBlockNext = false;
            // Removes the previous mix's rows and selects the first row, so each load starts from
            // an empty grid.
            dgStock.RemoveAll();
            dgStock.PageRedraw = true;
            dgStock.SelectedRow = 0;

            // Colorants apply to both colour mix types, the ratio ingredients to both RTS types,
            // so a Color RTS mix is checked for both.
            if (Data.currentSession.Mix.MixType == "Color RTS" || Data.currentSession.Mix.MixType == "Color")
            {
                // Example: three colorants, one not selected, gives an N/P row and sets
                // bBlockNext. A selected colorant with 40 stock grams against 55 target grams adds
                // an L/S row only when both LowStockAdvise and PaintItemInventory are on. A
                // colorant with enough stock adds no row.
                foreach (PaintObject.FormulaColorant fc in Data.currentSession.Mix.Formula.Colorants)
                {
                    if (fc.IsSelected == false)
                    {
                        bBlockNext = true;
                        dgStock.AddRow(new string[] { fc.Name, fc.Description, "N/P" });
                    }
                    else if (fc.StockGrams < fc.TargetGrams && data.Account.Settings.LowStockAdvise && data.Account.Settings.PaintItemInventory)
                    {
                        dgStock.AddRow(new string[] { fc.Name, fc.Description, "L/S" });
                    }
                }
            }
            // A Product RTS mix has one product ingredient, checked here by the same N/P then L/S
            // rule, plus the ingredient list checked below.
            if (Data.currentSession.Mix.MixType == "Product RTS")
            {
                if (Data.currentSession.Mix.Formula.Ratio.ProductIngredient.IsSelected == false)
                {
                    bBlockNext = true;
                    // Product and ingredient rows have an empty Toner column and are identified
                    // only by description.
                    dgStock.AddRow(new string[] { "", Data.currentSession.Mix.Formula.Ratio.ProductIngredient.Description, "N/P" });
                }
                else if (Data.currentSession.Mix.Formula.Ratio.ProductIngredient.StockGrams < Data.currentSession.Mix.Formula.Ratio.ProductIngredient.TargetGrams && data.Account.Settings.LowStockAdvise && data.Account.Settings.PaintItemInventory)
                {
                    dgStock.AddRow(new string[] { "", Data.currentSession.Mix.Formula.Ratio.ProductIngredient.Description, "L/S" });
                }
            }
            // A mix type matching none of the three exact strings adds no rows, so the grid stays
            // empty and Next is not blocked.
            if (Data.currentSession.Mix.MixType == "Color RTS" || Data.currentSession.Mix.MixType == "Product RTS")
            {
                foreach (PaintObject.RTSIngredient rtsi in Data.currentSession.Mix.Formula.Ratio.Ingredients)
                {
                    if (rtsi.IsSelected == false)
                    {
                        bBlockNext = true;
                        dgStock.AddRow(new string[] { "", rtsi.Description, "N/P" });
                    }
                    else if (rtsi.StockGrams < rtsi.TargetGrams && data.Account.Settings.LowStockAdvise && data.Account.Settings.PaintItemInventory)
                    {
                        // Low stock only warns: an L/S row never sets bBlockNext.
                        dgStock.AddRow(new string[] { "", rtsi.Description, "L/S" });
                    }
                }
            }
        }
        #endregion
    }
}
