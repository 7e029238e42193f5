/*
 * Lets the user put an empty mixing container on the scale, record its weight on the current mix,
 * and start the mix. Start builds the header, the instruction text, a weight bar and the footer
 * buttons. Show zeroes the scale and then handles keys until the user goes on or leaves. The
 * container is accepted only when the scale reads more than 1 gram. That weight is stored as the
 * mix's CanWeight and the queue item is marked "Start" before the wizard moves on. The Esc, Cancel
 * and mix-details keys leave the mix unchanged, go back, or open a popup.
 */
using JalteNo.Controls;
using PaintObject;

namespace JalteNo.Screens.Mixing
{
    public class PlaceEmptyContainer : ScreenBase
    {
        private TWeightBar WeightBar = null;

        public override View Start()
        {
            TPanel Pheader = AddAdjustedHeader(tScreen);

            TLabel Ltitle = new TLabel(Pheader, 10, 5, 220, 15, "Place Empty Container", 24);
            TButton btnInactive = AddbtnInactiveInitials(Pheader);
            TButton btnMixDetails = AddbtnMixDetails(Pheader);

            TPanel Pcontent = AddAdjustedBody(tScreen);
            TLabel Lexplain = new TLabel(Pcontent, 10, 10, 300, 40, "Place an empty mixing container on the scale.", 24, false, false, 2);
            WeightBar = new TWeightBar(Pcontent, 60, false);

            TPanel Pfooter = AddStandardFooter(tScreen);
            // The Esc button appears only when the session workflow has no MixInProgress step;
            // finding one ends the search at the first match.
            bool firstRun = true;
            for (int i = 0; i < Data.currentSession.WizardWorkFlow.Count; i++)
            {
                if (Data.currentSession.WizardWorkFlow[i] == View.MixInProgress)
                {
                    firstRun = false;
                    break;
                }
            }
            if (firstRun == true)
            {
                TButton btnESC = AddbtnEsc(Pfooter);
            }

            TButton btnCancel = AddbtnCancel(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Mix");

            return base.Start();
        }
        public override View Show()
        {
            // A null mix means there is nothing to start, so the screen hands control straight
            // back.
            if (Data.currentSession.Mix == null)
                return View.Backup;

            // Taring here makes later readings relative to an empty scale, so the container alone
            // gives the weight checked below.
            WeightBar.AbsoluteTare();                       //Zero scale
            tScreen.Render();
            WeightBar.Show();

            while (true)
            {
                int ikey = WeightBar.Focus();
                // Enter at 1 gram or less does nothing and the loop keeps waiting, so the screen
                // cannot advance until the container registers on the scale.
                if (ikey == (int)Key.Enter)
                {
                    if (WeightBar.Val > 1)
                    {//scale contains more than 1 gram
                        Data.currentSession.Mix.CanWeight = WeightBar.CurrentWeight();
                        data.UpdateQueueItem("Start");

                        // If the mix is null after the queue update, the screen goes back instead
                        // of advancing the wizard.
                        if (Data.currentSession.Mix == null)
                            return View.Backup;

                        return WizardNext(View.PlaceEmptyContainer);
                    }
                }
                else if (ikey == (int)Key.Esc)
                    return View.Backup;
                else if (ikey == (int)Key.F7)
                {
                    // Clearing the mix before returning means earlier screens see no active mix.
                    Data.currentSession.Mix = null;
                    return View.Backup;
                }
                else if (ikey == (int)Key.F12)
                {
                    // The weight bar is hidden while the details popup covers it and is shown
                    // again afterwards, so the live reading keeps running on this screen.
                    WeightBar.Hide();
                    HandlePopup(View.MixDetails);
                    WeightBar.Show();
                }
            }
        }
        protected override void SetGlobalExitKeys()
        {

        }
    }
}
