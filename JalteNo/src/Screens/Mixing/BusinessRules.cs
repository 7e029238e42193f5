/*
 * Shows the outcome of the formula check for the current mix and then either continues the mix or
 * finishes it. Start calls ScreenBase.data.FormulaAdjusted() once and keeps the answer in a field,
 * and Show and SharedFocus branch on that same field, so Start must run before Show. When the
 * formula was adjusted, a grid lists each colorant of the current mix with its current and
 * required grams, and Enter moves to the next wizard step. Otherwise a message is shown, and Enter
 * finishes the queue item and clears the session mix.
 */
using PaintObject;
using UniversalObject;
using JalteNo.Controls;
using Controls = JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{
    /// <summary>
    /// Business Rules screen for Mixing
    /// </summary>
    public class BusinessRules : ScreenBase
    {
        /// <summary>
        /// Initialize and define the screen
        /// </summary>
        /// <returns>Next screen to show</returns>
        public override View Start()
        {
            // The flag is stored so that Show and SharedFocus later take the same branch this
            // layout was built for; a change in the data after Start is not picked up.
            FormulaAdjusted = ScreenBase.data.FormulaAdjusted();

            //Align this screen with a header that has two buttons
            Controls.TPanel header = AddAdjustedHeader(tScreen, 15);

            Controls.TButton btnInitials = AddbtnInactiveInitials(header);
            Controls.TButton btnF9 = AddbtnMixDetails(header);

            Controls.TPanel body = AddAdjustedBody(tScreen, -15);

            Controls.TPanel footer = AddStandardFooter(tScreen);

            if (FormulaAdjusted)
            {
                Controls.TLabel title = new Controls.TLabel(header, 10, 5, 220, 15, "Formula Adjusted", TControlBase.Fonts.Button, false, false, 1);

                // The grid is created only in this branch, so dgComponents stays null when the
                // formula was not adjusted.
                dgComponents = new Controls.TDataGrid3(body, "dgColor", 1, 6, 318, 170, false);
                dgComponents.AddColumn(" ", 5, 0, Controls.TDataGrid3.Alignment.Left, Controls.TDataGrid3.ItemType.Label);
                dgComponents.AddColumn((string)(Translation.trx)"Toner", 50, 0, Controls.TDataGrid3.Alignment.Left, Controls.TDataGrid3.ItemType.Label);
                dgComponents.AddColumn((string)(Translation.trx)"Description", 140, 0, Controls.TDataGrid3.Alignment.Left, Controls.TDataGrid3.ItemType.Label);
                dgComponents.AddColumn((string)(Translation.trx)"Current", 60, 0, Controls.TDataGrid3.Alignment.Left, Controls.TDataGrid3.ItemType.Label);
                dgComponents.AddColumn((string)(Translation.trx)"Required", 60, 0, Controls.TDataGrid3.Alignment.Left, Controls.TDataGrid3.ItemType.Label);

                foreach (PaintObject.FormulaColorant colorant in Data.currentSession.Mix.Formula.Colorants)
                {
                    // Each colorant becomes one row, and both weights are formatted with "N1": one
                    // decimal place plus group separators, so 1234.56 shows as 1,234.6 in a
                    // culture that uses commas. The blank first cell fills the narrow unnamed
                    // first column.
                    dgComponents.AddRow(new object[] { "", colorant.Name, colorant.Description, colorant.ActualGrams.ToString("N1"), colorant.TargetGrams.ToString("N1") });
                }

                Controls.TButton btnEsc = new Controls.TButton(footer, "btnCancel", 120, 4, 70, 20, "F7", "Cancel");
                AddExitKey(0xA0);
                Controls.TButton continueButton = AddbtnEnter(footer, "Continue Mix");
            }
            else // Formula not changed
            {
                Controls.TLabel title = new Controls.TLabel(header, 10, 5, 220, 15, "Formula Not Adjusted", TControlBase.Fonts.Button, false, false, 1);
                Controls.TLabel message1 = new Controls.TLabel(body, 10, 10, 300, 40, "No Adjustments were necessary for the formula.", TControlBase.Fonts.Info, false, false, 2);
                Controls.TLabel message2 = new Controls.TLabel(body, 10, 60, 300, 15, "Press Enter to Finish.", TControlBase.Fonts.Info, false, false, 2);

                // The not-adjusted layout uses the standard Esc button, while the adjusted layout
                // has an F7 Cancel button instead.
                Controls.TButton btnEsc = AddbtnEsc(footer);
                Controls.TButton continueButton = AddbtnEnter(footer, "Finish");

                // This zero-sized text box is not visible; it exists only so that SharedFocus has
                // a control to focus and read key presses from when there is no grid.
                HoldFocus = new Controls.TTextBox(footer, 0, 0, 0, 0, "", TControlBase.Fonts.Label);
            }

            return base.Start();
        }

        /// <summary>
        /// Show the screen
        /// </summary>
        /// <returns>Next screen to navigate to</returns>
        public override View Show()
        {
            // Nothing can be shown once the mix has been cleared, for example by a cancel in an
            // earlier screen.
            if (Data.currentSession.Mix == null) // There is no mix in progress
                return View.Backup;
            if (ScreenSkipped)
                return View.Backup;

            // Start has already built every control, so Show only renders them and then waits for
            // keys.
            tScreen.Render();

            while (true)
            {
                int selectedKey = SharedFocus();
                if (selectedKey == TControlBase.ContinueKey)
                {
                    // If the formula was adjusted, the mix goes on through the wizard; otherwise
                    // there is nothing left to pour, so Enter finishes the mix.
                    if (FormulaAdjusted)
                        return WizardNext(View.BusinessRules);
                    else
                    {
                        // The queue item is marked finished before the session mix is dropped, so
                        // the update still runs while the mix is present.
                        ScreenBase.data.UpdateQueueItem("Finish");
                        Data.currentSession.Mix = null;
                        return View.Backup;
                    }
                }
                else if (selectedKey == (int)System.Windows.Forms.Keys.Escape)
                {
                    // Backup is returned only when WizardPrevious reports true; otherwise the loop
                    // keeps waiting for keys.
                    if (WizardPrevious(View.BusinessRules))
                        return View.Backup;
                }
                else if (selectedKey == TControlBase.CancelMixKey)
                {
                    // The view returned by the cancel popup is not used here; what decides whether
                    // the screen is left is whether the popup cleared the session mix.
                    View action = HandlePopup(View.CancelMix);
                    if (Data.currentSession.Mix == null)
                    {
                        return View.Backup;
                    }
                }
                else if (selectedKey == TControlBase.MixDetailsKey)
                {
                    HandlePopup(View.MixDetails);
                }
            }
        }

        /// <summary>
        /// Returns the key that ended focus on whichever control this layout owns. Branching on
        /// FormulaAdjusted keeps the code from calling Focus on the grid when it was never created.
        /// </summary>
        private int SharedFocus()
        {
            int selectedKey = 0;
            if (FormulaAdjusted)
            {
                selectedKey = dgComponents.Focus();
            }
            else
            {
                selectedKey = HoldFocus.Focus();
            }

            return selectedKey;
        }

        private Controls.TDataGrid3 dgComponents = null;
        /// <summary>
        /// This starts as an empty TTextBox and is replaced by the sized one only in the
        /// not-adjusted branch of Start.
        /// </summary>
        private Controls.TTextBox HoldFocus = new Controls.TTextBox();
        private bool FormulaAdjusted = false;

    }
}
