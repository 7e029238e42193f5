/*
 * Walks the user through the colorants of the current mix's formula one at a time, recording each
 * poured amount read from the scale. Start resets the session's ingredient index to the first
 * colorant and builds labels for the position, the current and the next colorant. Show loads that
 * colorant and then handles keys. Before Enter, F4, F5 and the toner-add path leave the screen or
 * move on, each records the scale reading as a tinting, with negative readings clamped to 0. Enter
 * moves to the next colorant, or on the last one, when the button reads "Verify", goes on to the
 * TintMix step. F6 lets the user add a toner through the SelectToner popup and then jumps to that
 * colorant. If the weight drops below the tin-remove trigger, the TinRemoved popup shows until the
 * reading recovers.
 */
using System.Collections.Generic;
using JalteNo.Controls;
using PaintObject;

namespace JalteNo.Screens.Mixing
{
    public class Tinting : ScreenBase
    {
        private TWeightBar WeightBar = null;
        private TLabel lblNextComponent = null;
        private TLabel lblComponent = null;
        private TLabel lblcompnum = null;
        private TButton btnNext = null;
        private string btnNextMode = "Next";
        /// <summary>
        /// Stays false until the first full render, so LoadIngredient only sets label text before
        /// then and redraws labels after.
        /// </summary>
        private bool ScreenRendered = false;

        public override View Start()
        {
            if (Data.currentSession.Mix == null)
                return View.Backup;

            // Clearing the current ingredient makes LoadIngredient take it fresh from index 0 of
            // the formula.
            Data.currentSession.CurrentIngredient = null;
            Data.currentSession.SequenceNr = 0;

            TPanel Pheader = AddAdjustedHeader(tScreen);

            TLabel Ltitle = new TLabel(Pheader, 10, 5, 220, 25, "Tint Color Mix", 24);
            TButton btnInactive = AddbtnInactiveInitials(Pheader);
            TButton btnMixDetails = AddbtnMixDetails(Pheader);

            TPanel Pcontent = AddAdjustedBody(tScreen);
            TLabel LProduct = new TLabel(Pcontent, 10, 5, 200, 15, Data.currentSession.Mix.MixProduct, 24);
            lblcompnum = new TLabel(Pcontent, 215, 5, 88, 15, "", 24);

            TPanel Plblcomponameback = new TPanel(Pcontent, 5, 25, 310, 35, false, false, true);
            lblComponent = new TLabel(Plblcomponameback, 5, 1, 300, 32, "", 6, true, false);

            WeightBar = new TWeightBar(Pcontent, 60, false);
            lblNextComponent = new TLabel(Pcontent, 10, 135, 300, 15, "", 24);
            TButton btnOpenCan = new TButton(Pcontent, "btnF4", 10, 155, 110, 20, "F4", "Open Can");
            TButton btnAddToner = new TButton(Pcontent, "btnF6", 200, 155, 110, 20, "F6", "Add Toner");

            TPanel Pfooter = AddStandardFooter(tScreen);
            TButton btnCancel = new TButton(Pfooter, "btnCancel", 10, 4, 70, 20, "F7", "Cancel");
            TButton btnList = new TButton(Pfooter, "btnF5", 130, 4, 110, 20, "F5", "List");
            btnNext = AddbtnEnter(Pfooter, "Next  ");

            return base.Start();
        }
        public override View Show()
        {
            if (Data.currentSession.Mix == null)
                return View.Backup;

            ScreenRendered = false;
            LoadIngredient();
            tScreen.Render();
            ScreenRendered = true;
            WeightBar.Show();

            while (true)
            {
                int ikey = WeightBar.Focus();
                if (ikey == (int)Key.AutoWeightRising)
                {
                    // A weight more than 5 below the trigger is treated as the tin having been
                    // lifted off. The popup repeats until the reading is back to 0 or above, and
                    // the screen returns if the mix was cancelled in the popup.
                    if (WeightBar.TrueWeight() < WeightBar.TinRemoveTrigger - 5)
                    {
                        WeightBar.Hide();
                        while (WeightBar.CurrentWeight() < 0)
                        {
                            HandlePopup(View.TinRemoved);
                            if (Data.currentSession.Mix == null)
                                return View.Backup;
                        }
                        WeightBar.Show();
                    }
                }
                else if (ikey == (int)Key.Enter)
                {
                    if (btnNextMode == "Next")
                    {
                        // The value is clamped, so a reading of -2 is recorded as 0. The null
                        // colorant argument is used for every call except the toner-add call
                        // further down.
                        data.AddTinting("AddTinting", null, System.Math.Max(0, WeightBar.Val));
                        AdvanceIngredient();
                    }
                    else
                    {
                        data.AddTinting("AddTinting", null, System.Math.Max(0, WeightBar.Val));
                        return WizardNext(View.TintMix);
                    }
                }
                else if (ikey == (int)Key.F4)
                {
                    data.AddTinting("AddTinting", null, System.Math.Max(0, WeightBar.Val));
                    WeightBar.Hide();
                    HandlePopup(View.OpenCan);
                    WeightBar.Show();
                    LoadIngredient();
                }
                else if (ikey == (int)Key.F5)
                {
                    data.AddTinting("AddTinting", null, System.Math.Max(0, WeightBar.Val));
                    // The index is kept on a valid row for the list view. For example, with 5
                    // colorants an index of 7 becomes 4.
                    Data.currentSession.SequenceNr = System.Math.Min(Data.currentSession.SequenceNr, Data.currentSession.Mix.Formula.Colorants.Count - 1);
                    return View.TintList;
                }
                else if (ikey == (int)Key.F6)
                {
                    // tempValue is cleared first, so a non-null value after the popup can only
                    // come from a selection made in it.
                    Data.currentSession.tempValue = null;
                    double Testing2 = WeightBar.TrueWeight();
                    WeightBar.Hide();
                    HandlePopup(View.SelectToner);
                    WeightBar.Show();
                    double Testing = WeightBar.TrueWeight();
                    if (WeightBar.TrueWeight() < WeightBar.TinRemoveTrigger - 5)
                    {
                        WeightBar.Hide();
                        // After the toner popup the tin check allows readings down to -5, where
                        // the automatic check above requires 0.
                        while (WeightBar.CurrentWeight() < -5)
                        {
                            HandlePopup(View.TinRemoved);
                            if (Data.currentSession.Mix == null)
                                return View.Backup;
                            double val = WeightBar.CurrentWeight();
                        }
                        WeightBar.Show();
                    }
                    if (Data.currentSession.tempValue != null)
                    {
                        data.AddTinting("AddTinting", (FormulaColorant)Data.currentSession.tempValue, System.Math.Max(0, WeightBar.Val));
                        Data.currentSession.SequenceNr = 0;
                        foreach (FormulaColorant fc in Data.currentSession.Mix.Formula.Colorants)
                        {
                            if (fc.Name == ((FormulaColorant)Data.currentSession.tempValue).Name)
                            {
                                // The colorant's SequenceNr appears to count from 1, so 3 becomes
                                // index 2. If no formula colorant has the chosen name, the index
                                // stays at 0.
                                Data.currentSession.SequenceNr = fc.SequenceNr - 1;
                            }
                        }
                        LoadIngredient();
                    }
                }
                else if (ikey == (int)Key.F7)
                {
                    WeightBar.Hide();
                    HandlePopup(View.CancelMix);
                    if (Data.currentSession.Mix == null)
                        return View.Backup;
                    WeightBar.Show();
                }
                else if (ikey == (int)Key.F12)
                {
                    WeightBar.Hide();
                    HandlePopup(View.MixDetails);
                    WeightBar.Show();
                }
            }
        }
        protected override void SetGlobalExitKeys()
        {
            // Registering these keys lets WeightBar.Focus return them to the loop in Show.
            AddExitKey(Key.F4);
            AddExitKey(Key.F5);
            AddExitKey(Key.F6);
            AddExitKey(Key.F7);
        }

        private void LoadIngredient()
        {
            // An index past the end keeps the previously loaded ingredient rather than clearing
            // it.
            if (Data.currentSession.SequenceNr < Data.currentSession.Mix.Formula.Colorants.Count)
            {
                Data.currentSession.CurrentIngredient = Data.currentSession.Mix.Formula.Colorants[Data.currentSession.SequenceNr];
            }
            if (Data.currentSession.CurrentIngredient != null)
            {
                // The position label shows the 1-based place in the formula; index 2 of 5
                // colorants reads "3/5".
                lblcompnum.Text = (Data.currentSession.SequenceNr + 1).ToString() + "/" + Data.currentSession.Mix.Formula.Colorants.Count.ToString();
                lblComponent.Text = Data.currentSession.CurrentIngredient.Name + " " + Data.currentSession.CurrentIngredient.Description;
                Ingredient fc1 = null;
                if (Data.currentSession.SequenceNr < Data.currentSession.Mix.Formula.Colorants.Count - 1)
                {
                    fc1 = Data.currentSession.Mix.Formula.Colorants[Data.currentSession.SequenceNr + 1];
                }
                if (fc1 == null)
                {
                    lblNextComponent.Text = Translation.Translator.Trx("Last Component");
                }
                else
                {
                    lblNextComponent.Text = Translation.Translator.Trx("Next") + ": " + fc1.Name + " " + fc1.Description;
                }

                string newbutton = "Next";
                // With no next colorant the Enter button switches to "Verify", which is the mode
                // Show checks to finish tinting. The button text is changed only when the mode
                // actually changes.
                if (fc1 == null)
                {
                    newbutton = "Verify";
                }
                if (btnNextMode != newbutton)
                {
                    btnNextMode = newbutton;
                    btnNext.Text = btnNextMode;
                }

                if (ScreenRendered)
                {
                    lblcompnum.Render();
                    lblComponent.Render();
                    lblNextComponent.Render();
                    btnNext.Render();
                }
            }
            // The target is reset to 0 on every load, including when the index was out of range.
            WeightBar.SetTargetWeight(0);
        }
        private void AdvanceIngredient()
        {
            // The index stops at the last colorant, so Enter on the last one is handled by the
            // Verify path, not by going further.
            if (Data.currentSession.SequenceNr < Data.currentSession.Mix.Formula.Colorants.Count - 1)
            {
                Data.currentSession.SequenceNr = Data.currentSession.SequenceNr + 1;
            }
            LoadIngredient();
        }
    }
}
