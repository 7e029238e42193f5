/*
 * Records the weight poured into a split container and closes the split, in one of two modes
 * chosen when the screen is created. In the default "Split A Mix" mode, the target is the
 * formula's target weight. A toner bar is drawn, and Esc and Cancel stay visible only while the
 * scale holds less than 0.01 over the container weight. Finish records the split, prints a label,
 * clears the mix and returns. In the ContinueToMixRTS mode, titled "New Container", the target is
 * zero and there is no toner bar or Esc button. Next records the split, marks the mix's stage as
 * "RTS" and moves the wizard on. The net weight in every check is the scale's true weight minus
 * the mix's CanWeight.
 */
using JalteNo.Controls;
using PaintObject;

namespace JalteNo.Screens.Mixing
{
    public class SplitMix : ScreenBase
    {
        private TWeightBar WeightBar = null;
        private TTonerBar TonerBar = null;
        private TPanel Pfooter = null;
        private TButton btnEsc = null;
        private TButton btnCancel = null;
        /// <summary>
        /// Fixed at construction; Start and Show both branch on it, so the same instance always
        /// stays in one mode.
        /// </summary>
        private bool ContinueToMixRTS = false;

        public SplitMix()
        {
        }

        public SplitMix(bool ContinueToMixRTS)
        {
            this.ContinueToMixRTS = ContinueToMixRTS;
        }

        public override View Start()
        {
            TPanel Pheader = AddAdjustedHeader(tScreen);

            TLabel Ltitle = null;
            if (ContinueToMixRTS)
                Ltitle = new TLabel(Pheader, 10, 5, 220, 25, "New Container", 24);
            else
                Ltitle = new TLabel(Pheader, 10, 5, 220, 25, "Split A Mix", 24);
            TButton btnInactive = AddbtnInactiveInitials(Pheader);
            TButton btnMixDetails = AddbtnMixDetails(Pheader);

            TPanel Pcontent = AddAdjustedBody(tScreen);

            TLabel LProduct = new TLabel(Pcontent, 10, 10, 300, 40, Data.currentSession.Mix.MixProduct, 24, false, false, 2);
            TLabel LDescription = new TLabel(Pcontent, 10, 30, 300, 40, Data.currentSession.Mix.MixDescription, 24, true, false, 2);

            WeightBar = new TWeightBar(Pcontent, 60, false);
            // The weight-change handler is attached only in the default mode, which is also the
            // only mode that creates btnEsc, so the handler never sees a null Esc button.
            if (ContinueToMixRTS == false)
            {
                WeightBar.OnWeightChanged += new TWeightBar.WeightChanged(UpdateNavbuttons);

                TonerBar = new TTonerBar(Pcontent, 5, 100, 310, false);
                // All four toner bar values are set to the formula's target weight.
                TonerBar.LowerLimit = Data.currentSession.Mix.Formula.TargetWeightOfMix();
                TonerBar.Target = Data.currentSession.Mix.Formula.TargetWeightOfMix();
                TonerBar.UpperLimit = Data.currentSession.Mix.Formula.TargetWeightOfMix();
                TonerBar.Offset = Data.currentSession.Mix.Formula.TargetWeightOfMix();
            }

            Pfooter = AddStandardFooter(tScreen);
            // Cancel is built by hand at x=160 with F7 registered as an exit key, instead of using
            // the standard cancel helper.
            AddExitKey(Key.F7);
            btnCancel = new TButton(Pfooter, "btnCancel", 160, 4, 70, 20, "F7", "Cancel", 0);
            TButton btnEnter;
            if (ContinueToMixRTS)
                btnEnter = AddbtnEnter(Pfooter, "Next");
            else
            {
                btnEnter = AddbtnEnter(Pfooter, "Finish");
                btnEsc = AddbtnEsc(Pfooter);
            }

            return base.Start();
        }
        public override View Show()
        {
            if (Data.currentSession.Mix == null)
                return View.Backup;

            if (ContinueToMixRTS)
                WeightBar.SetTargetWeight(0);
            else
                WeightBar.SetTargetWeight(Data.currentSession.Mix.Formula.TargetWeightOfMix());

            tScreen.Render();
            WeightBar.Show();

            while (true)
            {
                int ikey = WeightBar.Focus();
                if (ikey == (int)Key.Enter)
                {
                    // The recorded weight excludes the container. For example, a true weight of
                    // 1500 with a CanWeight of 300 gives 1200.
                    Data.currentSession.ScaleWeight = WeightBar.TrueWeight() - Data.currentSession.Mix.CanWeight;
                    data.SplitMix();
                    if (ContinueToMixRTS)
                    {
                        Data.currentSession.Mix.MixingStage = "RTS";
                        return WizardNext(View.MixRTSSplitMix);
                    }
                    else
                    {
                        PrintMixLabel(false);
                        Data.currentSession.ResetSearch = true;
                        Data.currentSession.Mix = null;
                        // The weight bar is preset to 0 before leaving the screen.
                        WeightBar.PresetWeight(0);
                        return View.Backup;
                    }
                }
                else if (ikey == (int)Key.Esc)
                {
                    // Esc has an effect only in the default mode and only when practically nothing
                    // has been poured; otherwise the key is ignored and the loop continues.
                    if (btnEsc != null)
                    {
                        if (WeightBar.TrueWeight() - Data.currentSession.Mix.CanWeight < .01)
                        {
                            return View.Backup;
                        }
                    }
                }
                else if (ikey == (int)Key.F7)
                {
                    if (ContinueToMixRTS)
                    {
                        Data.currentSession.Mix = null;
                        return View.Backup;
                    }
                    else
                    {
                        // In the default mode, Cancel deletes the queue item only before any
                        // material has been added. At 0.01 or more over CanWeight, F7 does
                        // nothing.
                        if (WeightBar.TrueWeight() - Data.currentSession.Mix.CanWeight < .01)
                        {
                            data.UpdateQueueItem("Delete");
                            Data.currentSession.Mix = null;
                            return View.Backup;
                        }
                    }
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

        }
        private void UpdateNavbuttons(object sender, TWeightBar.WeightChangedEventArgs e)
        {
            double weight = e.val;
            bool screenChanged = false;
            // The buttons are hidden as soon as the net weight reaches 0.01, matching the checks
            // that stop Esc and Cancel from working in Show. The footer is redrawn only when
            // visibility actually changes.
            if (WeightBar.TrueWeight() - Data.currentSession.Mix.CanWeight < .01)
            {
                if (btnEsc.Hidden == true)
                {
                    btnEsc.Hidden = false;
                    btnCancel.Hidden = false;
                    screenChanged = true;
                }
            }
            else
            {
                if (btnEsc.Hidden == false)
                {
                    btnEsc.Hidden = true;
                    btnCancel.Hidden = true;
                    screenChanged = true;
                }
            }
            if (screenChanged)
                Pfooter.Render();
        }
    }
}
