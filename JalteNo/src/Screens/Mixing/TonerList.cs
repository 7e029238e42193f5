/*
 * Shows what has been poured for the current mix. At the "Color" stage it lists each toner of the
 * formula; at any other stage it lists the ready-to-spray product and its ratio ingredients. Start
 * creates an empty grid and header label, and LoadTonerGrid fills both. The grid's columns are
 * rebuilt on every load because the two layouts differ. Show loops on grid input: Enter or Esc go
 * back, F5 offers a recalculation when something is over-poured, and F2 opens mix details.
 */
using System;
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{
    public class TonerList : ScreenBase
    {
        #region Private variables
        /// <summary>
        /// No columns are set in Start; LoadTonerGrid resets the grid and defines the columns on
        /// each load.
        /// </summary>
        TDataGrid dgComponents = null;
        /// <summary>
        /// Set by LoadTonerGrid: the mix product at the color stage, otherwise the translated
        /// "Ready to Spray".
        /// </summary>
        TLabel lblHeader = null;
        /// <summary>
        /// Kept as a field so LoadTonerGrid can hide it whenever nothing is over-poured.
        /// </summary>
        TButton btnF5 = null;
        #endregion

        #region Constructor
        public TonerList()
        {
        }
        #endregion

        #region Start : Screen Drawing
        public override View Start()
        {
            TPanel tHeader = AddAdjustedHeader(tScreen, 15);
            lblHeader = new TLabel(tHeader, 10, 5, 220, 25, "", fontB14, TLabel.CenterMiddle);
            TButton btnInitials = AddbtnInactiveInitials(tHeader);
            TButton btnMixDetails = AddbtnMixDetails(tHeader);

            TPanel tBody = AddAdjustedBody(tScreen, -15);
            dgComponents = new TDataGrid(tBody, "dgColor", 1, 6, 318, 170, false, fontN8, TControlBase.Raised);

            TPanel tFooter = AddStandardFooter(tScreen);
            btnF5 = new TButton(tFooter, "btnF5", 90, 4, 130, 20, "F5", "Recalc", fontN10);
            TButton btnNext = AddbtnEnter(tFooter, "OK");

            return base.Start();
        }
        #endregion

        #region Show : Show the Screen and handle input / output
        public override View Show()
        {
            // Loads columns and rows before the first render, so the grid is drawn in the layout
            // of the current stage.
            LoadTonerGrid();
            dgComponents.PageRedraw = true;
            dgComponents.ShowHeader = true;
            dgComponents.Hidden = true;
            tScreen.Render();
            dgComponents.Hidden = false;

            int iButtonPressed = 0;
            while (true)
            {
                // Focus returns Enter, Esc, or a key registered in SetGlobalExitKeys.
                iButtonPressed = dgComponents.Focus();

                if (iButtonPressed == ButtonPress.Next)
                {
                    return View.Backup;
                }
                else if (iButtonPressed == ButtonPress.Esc)
                {
                    return View.Backup;
                }
                else if (iButtonPressed == (ScancoderToAsciiCode[ScanCode.F5]))
                {
                    // F5 does nothing unless some item is over-poured, matching the hidden button.
                    if (Data.currentSession.Mix.AnyOverPoured())
                    {
                        View returnValue = HandlePopup(View.ConfirmRecalculation);
                        // The grid is reloaded only after confirmation; if the popup is declined,
                        // the grid stays as it was.
                        if (returnValue == View.Confirmed)
                        {
                            //Redraw Grid
                            LoadTonerGrid();
                        }
                    }
                }
                else if (iButtonPressed == (ScancoderToAsciiCode[ScanCode.F2]))
                {
                    // Mix details open as a popup, and the grid is not reloaded afterwards.
                    HandlePopup(View.MixDetails);
                }
            }
        }
        #endregion

        #region SetGlobalExitKeys : Set the keys that cause the Show() to exit and return a value
        /// <summary>
        /// Only F5 is added, so it ends the grid's Focus call alongside Enter and Esc.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(ScancoderToAsciiCode[ScanCode.F5]);
        }
        #endregion

        #region LoadTonerGrid : Load the Toner in the grid
        private void LoadTonerGrid()
        {
            // Checked again on each load, so the button follows the current over-poured state.
            btnF5.Hidden = !Data.currentSession.Mix.AnyOverPoured();
            btnF5.Render();

            if (Data.currentSession.Mix != null)
            {
                // Only the exact stage "Color" gets the toner layout; every other value gets the
                // ready-to-spray layout.
                if (Data.currentSession.Mix.MixingStage == "Color")
                {
                    lblHeader.Text = Data.currentSession.Mix.MixProduct;

                    //Reset the Datagrid
                    dgComponents.Reset();

                    // A 20-wide first column shows each row's state symbol; it is the only column
                    // added with true as the last argument.
                    dgComponents.AddColumn("", 20, TDataGrid.Alignment.Center, true);
                    dgComponents.AddColumn("Toner", 60, TDataGrid.Alignment.Left, false);
                    dgComponents.AddColumn("Description", 100, TDataGrid.Alignment.Left, false);
                    dgComponents.AddColumn("Amount", 63, TDataGrid.Alignment.Right, false);
                    dgComponents.AddColumn("Poured", 63, TDataGrid.Alignment.Right, false);

                    // Sorts the session's colorant list in place, so toners appear in SequenceNr
                    // order.
                    Data.currentSession.Mix.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
                    foreach (PaintObject.FormulaColorant fc in Data.currentSession.Mix.Formula.Colorants)
                    {
                        // Amount is TargetGrams and Poured is ActualGrams, each with one decimal
                        // via "N1", so 12.345 shows as 12.3.
                        dgComponents.AddRow(new string[] {fc.StateSymbol(), 
                                                      fc.Name, 
                                                      fc.Description,
                                                      fc.TargetGrams.ToString("N1"),
                                                      fc.ActualGrams.ToString("N1")});
                    }
                    dgComponents.PageRedraw = true;
                }
                else
                {
                    // NeedsTranslate is set before Text, so this fixed string is translated,
                    // unlike the product name in the color branch.
                    lblHeader.NeedsTranslate = true;
                    lblHeader.Text = "Ready to Spray";

                    //Reset the Datagrid
                    dgComponents.Reset();

                    dgComponents.AddColumn("", 20, TDataGrid.Alignment.Center, true);
                    dgComponents.AddColumn("Product Name", 160, TDataGrid.Alignment.Left, false);
                    dgComponents.AddColumn("Amount", 63, TDataGrid.Alignment.Right, false);
                    dgComponents.AddColumn("Poured", 63, TDataGrid.Alignment.Right, false);

                    // For a "Color RTS" mix, the first row sums up the whole color part using the
                    // mix's own target and actual totals. Otherwise the first row is the ratio's
                    // product ingredient.
                    if (Data.currentSession.Mix.MixType == "Color RTS")
                    {
                        dgComponents.AddRow(new string[] {Data.currentSession.Mix.StateSymbol(), 
                                                      Data.currentSession.Mix.MixProduct,
                                                      Data.currentSession.Mix.ColorTargetGrams().ToString("N1"),
                                                      Data.currentSession.Mix.ColorActualGrams().ToString("N1")});
                    }
                    else
                    {
                        PaintObject.Ingredient pi = Data.currentSession.Mix.Formula.Ratio.ProductIngredient;
                        dgComponents.AddRow(new string[] {pi.StateSymbol(), 
                                                      pi.Name,
                                                      pi.TargetGrams.ToString("N1"),
                                                      pi.ActualGrams.ToString("N1")});
                    }
                    // The ratio ingredients follow the first row in SequenceNr order, sorted in
                    // place within the session's formula.
                    Data.currentSession.Mix.Formula.Ratio.Ingredients.Sort(new PaintObject.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
                    foreach (PaintObject.RTSIngredient rtsi in Data.currentSession.Mix.Formula.Ratio.Ingredients)
                    {
                        dgComponents.AddRow(new string[] {rtsi.StateSymbol(), 
                                                      rtsi.Name,
                                                      rtsi.TargetGrams.ToString("N1"),
                                                      rtsi.ActualGrams.ToString("N1")});
                    }
                    dgComponents.PageRedraw = true;
                }
            }
        }
        #endregion
    }
}
