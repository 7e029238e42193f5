/*
 * Asks the user to clear the scale before a mix is registered, using a live weight bar zeroed with
 * PresetWeight(0). Start builds the header, the instruction, the weight bar and a Cancel/Next
 * footer. Show needs a current mix in Data.currentSession and returns View.Backup when there is
 * none. Enter leads to View.Registration whatever the scale reads.
 */
using caldafen;
using JalteNo.Controls;
using MixLogic;

namespace JalteNo.Screens.Registration
{
    public class ClearScale : ScreenBase
    {
        TWeightBar WeightBar = null;
        /// <summary>
        /// Set on the first Show, so the empty-scale shortcut below applies only once per screen
        /// instance; later Shows always wait for a key.
        /// </summary>
        bool ScreenReturn = false;

        public override View Start()
        {
            TPanel PHeader = AddAdjustedHeader(tScreen, 15);
            TLabel lblheader = new TLabel(PHeader, 10, 5, 220, 15, "Clear Scale", (int)TLabel.CASE.NONE);
            TButton btnInitials = AddbtnInactiveInitials(PHeader);
            TButton btnMixDetails = AddbtnMixDetails(PHeader);

            TPanel PBody = AddAdjustedBody(tScreen, -15);
            TLabel lblinst1 = new TLabel(PBody, 10, 10, 300, 40, "Please clear the scale of any cans or loose materials.", (int)TLabel.CASE.NONE, false, false, TLabel.LayoutStyle.left);

            WeightBar = new TWeightBar(PBody, 60, false);
            WeightBar.PresetWeight(0);

            TPanel PFooter = AddStandardFooter(tScreen);
            TButton btnCancel = AddbtnCancel(PFooter);
            TButton btnNext = AddbtnEnter(PFooter, "Next");

            return base.Start();
        }

        public override View Show()
        {
            View retval = View.NoWhere;

            if (Data.currentSession.Mix == null)
            {
                retval = View.Backup;
            }
            else
            {
                // Example: a first reading of 0.3 falls inside the ±0.5 window and goes straight
                // to Registration without drawing the screen. A reading of 12 falls through to the
                // prompt.
                if (!ScreenReturn)
                {
                     ScreenReturn = true;
                     if (WeightBar.CurrentWeight() > -0.5 && WeightBar.CurrentWeight() < 0.5)
                     {
                         retval = View.Registration;
                         return retval;
                     }
                 }
                WeightBar.PresetWeight(0);
                tScreen.Render();
                WeightBar.Show();

                bool loop = true;
                while (loop)
                {
                    int c = WeightBar.Focus();
                    if (c == Config.Key_Enter)
                    {
                        retval = View.Registration;
                        break;
                    }
                    if (c == Config.Key_BackToAccountList)
                    {
                        WeightBar.Hide();
                        // Clearing the mix also makes the next Show return View.Backup at once,
                        // through the null check at its top.
                        Data.currentSession.Mix = null;
                        retval = View.Backup;
                        break;
                    }
                    if (c == Config.Key_MixDetails)
                    {
                        WeightBar.Hide();
                        HandlePopup(View.MixDetails);
                        WeightBar.Show();
                    }
                }
            }

            return retval;

        }
    }
}
