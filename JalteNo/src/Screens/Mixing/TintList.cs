/*
 * Lets the user pick a toner of the current mix to tint, or add a new one, while watching the
 * scale for a lost tin. Start builds a four-column toner grid, the footer buttons and a hidden
 * weight bar. Show reloads the grid from the session's mix and loops on the grid's key input. The
 * session's SequenceNr carries the selected row in and out: LoadTonerGrid restores it, and F5 and
 * F6 write it back before returning Backup. tempValue is shared with the SelectToner popup, which
 * leaves the chosen colorant there.
 */
using System;
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{

    class TintList : ScreenBase
    {
        #region Private Variables
        /// <summary>
        /// Lists each colorant of the current mix; filled by LoadTonerGrid and focused by Show for
        /// key input.
        /// </summary>
        TDataGrid dgComponents = null;
        /// <summary>
        /// Created in Start; Show reads TrueWeight from it to notice a tin being lifted off the
        /// scale.
        /// </summary>
        TWeightBar WeightBar = null;
        #endregion


        #region Start : Screen Drawing
        public override View Start()
        {
            TPanel tHeader = AddAdjustedHeader(tScreen, 15);
            TLabel lblTool = new TLabel(tHeader, 10, 5, 220, 25, "Select or Add a Toner", fontB14, TLabel.CenterMiddle);
            TButton btnInitials = AddbtnInactiveInitials(tHeader);
            TButton btnMixDetails = AddbtnMixDetails(tHeader);

            TPanel tBody = AddAdjustedBody(tScreen, -15);
            dgComponents = new TDataGrid(tBody, "dgColor", 1, 6, 318, 151, false, fontN8, TControlBase.Raised);
            dgComponents.AddColumn("Toner", 60, TDataGrid.Alignment.Left, false);
            dgComponents.AddColumn("Description", 100, TDataGrid.Alignment.Left, false);
            dgComponents.AddColumn("Original", 63, TDataGrid.Alignment.Right, false);
            dgComponents.AddColumn("Added", 63, TDataGrid.Alignment.Right, false);
            TButton btnAddToner = new TButton(tBody, "btnF6", 200, 155, 110, 20, "F6", "Add Toner", fontN10);

            TPanel tFooter = AddStandardFooter(tScreen);
            TButton btnCancel = new TButton(tFooter, "btnCancel", 10, 4, 70, 20, "F7", "Cancel", fontN10);
            TButton btnTint = new TButton(tFooter, "btnF5", 130, 4, 110, 20, "F5", "Tint", fontN10);
            TButton btnNext = AddbtnEnter(tFooter, "Verify");

            WeightBar = new TWeightBar(tScreen, 60, false);
            // Only its weight readings are used on this screen, so the bar stays hidden.
            WeightBar.Hide();

            return base.Start();
        }
        #endregion

        #region Show : Show the Screen and handle input / output
        public override View Show()
        {
            // Without a mix there is nothing to list, and LoadTonerGrid reads Mix.Formula
            // directly.
            if (Data.currentSession.Mix == null)
                return View.Backup;

            // Baseline taken once on entry, and every later check allows 5 below it. For example,
            // a baseline of 500 raises the tin-removed popup only below 495.
            double OldWeight = WeightBar.TrueWeight();
            LoadTonerGrid();
            dgComponents.PageRedraw = true;
            dgComponents.ShowHeader = true;
            dgComponents.Hidden = true;
            tScreen.Render();
            dgComponents.Hidden = false;

            int iButtonPressed = 0;
            while (true)
            {
                // Focus returns when an ending key is pressed; F5, F6 and F7 are registered in
                // SetGlobalExitKeys.
                iButtonPressed = dgComponents.Focus();

                // The TinRemoved popup is repeated until the weight is back within 5 of the
                // baseline or the popup has cleared the mix.
                if (WeightBar.TrueWeight() < OldWeight - 5)
                {
                    while (WeightBar.TrueWeight() < OldWeight - 5)
                    {
                        HandlePopup(View.TinRemoved);
                        // A cleared mix means it was ended from the popup, so the screen leaves.
                        if (Data.currentSession.Mix == null)
                            return View.Backup;
                    }
                }

                if (iButtonPressed == ButtonPress.Next)
                {
                    // Enter, labelled "Verify", moves the wizard on toward TintMix.
                    return WizardNext(View.TintMix);
                }
                else if (iButtonPressed == (ScancoderToAsciiCode[ScanCode.F5]))
                {
                    // Stores the selected row index, which LoadTonerGrid restores as the selection
                    // on the next load.
                    Data.currentSession.SequenceNr = dgComponents.SelectedRow;
                    return View.Backup;
                }
                else if (iButtonPressed == (ScancoderToAsciiCode[ScanCode.F6]))
                {
                    // Cleared first so the check below shows whether the SelectToner popup
                    // actually picked a toner.
                    Data.currentSession.tempValue = null;
                    HandlePopup(View.SelectToner);

                    if (Data.currentSession.tempValue != null)
                    {
                        data.AddTinting("AddTinting", (PaintObject.FormulaColorant)Data.currentSession.tempValue, 0);
                        // Finds the added toner by name and stores its SequenceNr minus one, so
                        // sequence 3 becomes 2. If several colorants share the name, the last
                        // match wins.
                        foreach (PaintObject.FormulaColorant fc in Data.currentSession.Mix.Formula.Colorants)
                        {
                                if (fc.Name == ((PaintObject.FormulaColorant)Data.currentSession.tempValue).Name)
                                {
                                    Data.currentSession.SequenceNr = fc.SequenceNr - 1;
                                }
                        }

                        if (WeightBar.TrueWeight() < OldWeight - 5)
                        {
                            while (WeightBar.TrueWeight() < OldWeight - 5)
                            {
                                HandlePopup(View.TinRemoved);
                                if (Data.currentSession.Mix == null)
                                    return View.Backup;
                            }
                        }

                        // Leaves once a toner was added; if none was picked, the loop waits for
                        // the next key.
                        return View.Backup;
                    }
                }
                else if (iButtonPressed == (ScancoderToAsciiCode[ScanCode.F7]))
                {
                    // The CancelMix popup may clear the mix; if it does not, input continues.
                    View returnValue = HandlePopup(View.CancelMix);
                    if (Data.currentSession.Mix == null)
                        return View.Backup;
                }
                else if (iButtonPressed == (ScancoderToAsciiCode[ScanCode.F2]))
                {
                    HandlePopup(View.MixDetails);
                }
            }
        }
        #endregion


        #region SetGlobalExitKeys : Set the keys that cause the Show() to exit and return a value
        /// <summary>
        /// Makes F5, F6 and F7 end the grid's Focus call so Show can act on them.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(ScancoderToAsciiCode[ScanCode.F5]);
            AddExitKey(ScancoderToAsciiCode[ScanCode.F6]);
            AddExitKey(ScancoderToAsciiCode[ScanCode.F7]);
        }
        #endregion


        #region LoadTonerGrid : Load the Toner in the grid
        private void LoadTonerGrid()
        {
            // Clears only the rows; the columns created in Start stay.
            dgComponents.RemoveAll();
            // Sorts the session's own colorant list in place, so rows appear in SequenceNr order.
            Data.currentSession.Mix.Formula.Colorants.Sort(new PaintObject.FormulaColorantList.FormulaColorantSorter("SequenceNr"));
            foreach (PaintObject.FormulaColorant fc in Data.currentSession.Mix.Formula.Colorants)
            {
                // Original is ActualGrams minus TintedGrams: 12.5 actual with 2.0 tinted shows
                // 10.5 and 2.0, each with one decimal via "N1".
                dgComponents.AddRow(new string[] {fc.Name, 
                                                  fc.Description,
                                                  (fc.ActualGrams - fc.TintedGrams).ToString("N1"),
                                                  fc.TintedGrams.ToString("N1")});
            }
            // Reselects the row remembered in SequenceNr from an earlier visit.
            dgComponents.SelectedRow = Data.currentSession.SequenceNr;
            dgComponents.PageRedraw = true;
        }
        #endregion
    }
}
