/*
 * Prompts the operator to clear the scale before mixing, and skips ahead when the scale already
 * reads empty. Start builds the header, message, weight bar and footer, and checks the weight
 * once. Show then waits for keys on the weight bar until the operator moves on, goes back, cancels
 * or opens mix details. The WeightBar field and the ScreenSkipped flag carry state from Start to
 * Show, so Start must run first.
 */
using JalteNo.Controls;
using Controls = JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{
    /// <summary>
    /// Clear Scale screen for Mixing
    /// </summary>
    public class ClearScale : ScreenBase
    {
        /// <summary>
        /// Initialize and define the screen
        /// </summary>
        /// <returns>Next screen to show</returns>
        public override View Start()
        {
            //Align this screen with a header that has two buttons
            Controls.TPanel header = AddAdjustedHeader(tScreen, 15);

            Controls.TLabel title = new Controls.TLabel(header, 10, 5, 220, 15, "Clear Scale", TControlBase.Fonts.Button, false, false, 1);

            Controls.TButton btnInitials = AddbtnInactiveInitials(header);
            Controls.TButton btnD = AddbtnMixDetails(header);

            Controls.TPanel body = AddAdjustedBody(tScreen, -15);

            Controls.TLabel message = new Controls.TLabel(body, 10, 10, 300, 40, "Please clear the scale of any cans or loose materials.", TControlBase.Fonts.Info, false, false, 2);

            WeightBar = new Controls.TWeightBar(body, 60, false);
            WeightBar.PresetWeight(0);

            Controls.TPanel footer = AddStandardFooter(tScreen);

            // The Esc button appears only when WizardPrevious reports true for this view.
            if (WizardPrevious(View.ClearScale))
            {
                Controls.TButton btnEsc = AddbtnEsc(footer);
            }

            Controls.TButton btnF7 = AddbtnCancel(footer);
            Controls.TButton continueButton = AddbtnEnter(footer, "Next");

            //If the weight on the scale is correct, move ahead to Mixing screen
            if (WeightBar.CurrentWeight() > -.5 && WeightBar.CurrentWeight() < .5)
            {
                // The bounds are strict: a reading of 0.3 skips the screen, but 0.5 does not. The
                // flag makes Show back out at once.
                ScreenSkipped = true;
                return WizardNext(View.ClearScale);
            }

            return base.Start();
        }

        /// <summary>
        /// Show the screen
        /// </summary>
        /// <returns>Next screen to navigate to</returns>
        public override View Show()
        {
            if (Data.currentSession.Mix == null) // There is no mix in progress
                return View.Backup;
            if (ScreenSkipped)
                return View.Backup;

            // The preset is zeroed again so that the bar targets an empty scale on every visit.
            WeightBar.PresetWeight(0);
            tScreen.Render();
            WeightBar.Show();

            while (true)
            {
                // Keys that match no branch leave the loop running.
                int selectedKey = WeightBar.Focus();
                if (selectedKey == TControlBase.ContinueKey)
                    return WizardNext(View.ClearScale);
                else if (selectedKey == (int)System.Windows.Forms.Keys.Escape)
                {
                    WeightBar.Hide();
                    if (WizardPrevious(View.ClearScale))
                        return View.Backup;
                }
                else if (selectedKey == TControlBase.CancelKey)
                {
                    WeightBar.Hide();
                    // Abandoning the mix means any later Show returns Backup through the null-mix
                    // check.
                    Data.currentSession.Mix = null;
                    return View.Backup;
                }
                else if (selectedKey == TControlBase.MixDetailsKey)
                {
                    // The bar is hidden while the popup is open and shown again afterward, so it
                    // is not drawn over the popup.
                    WeightBar.Hide();
                    HandlePopup(View.MixDetails);
                    WeightBar.Show();
                }
            }
        }

        /// <summary>
        /// Start creates this bar and Show uses it.
        /// </summary>
        private Controls.TWeightBar WeightBar = null;
    }
}
