/*
 * Checks that the container of an interrupted mix is back on the scale before mixing resumes, and
 * can optionally start a new container instead. Start picks the title and instructions according
 * to whether the New Container option is on. When it is, Start also registers F10 and draws a
 * button sized to fit its text. Show zeroes the scale only on its first call, sets the expected
 * weight from the mix's offset, and accepts Enter only when the reading is within 5 of that
 * target. On acceptance it asks the wizard for the next view and uses that view to choose the
 * queue update. BeenHere is the state shared across Show calls: a second call clears the mix, so
 * coming back to this screen abandons it.
 */
using JalteNo.Controls;
using PaintObject;

namespace JalteNo.Screens.Mixing
{
    public class PlaceExistingContainer : ScreenBase
    {
        private TWeightBar WeightBar = null;
        private bool HasNewContainerButton = false;
        /// <summary>
        /// Becomes true after the first Show and stays true for the lifetime of this screen object.
        /// </summary>
        private bool BeenHere = false;

        /// <summary>
        /// Using this constructor turns on the F10 New Container option.
        /// </summary>
        public PlaceExistingContainer(bool WithNewContainerButton)
        {
            HasNewContainerButton = true;
        }

        public PlaceExistingContainer()
        {

        }

        public override View Start()
        {
            TPanel Pheader = AddAdjustedHeader(tScreen);

            if (HasNewContainerButton)
            {
                TLabel Ltitle = new TLabel(Pheader, 10, 5, 220, 25, "Place existing or new container", 24);
            }
            else
            {
                TLabel Ltitle = new TLabel(Pheader, 10, 5, 220, 25, "Place Existing Container", 24);
            }
            TButton btnInactive = AddbtnInactiveInitials(Pheader);
            TButton btnMixDetails = AddbtnMixDetails(Pheader);

            TPanel Pcontent = AddAdjustedBody(tScreen);

            if (HasNewContainerButton)
            {
                TLabel Lexplain = new TLabel(Pcontent, 10, 10, 300, 40, "Place existing or new container [F10] on scale.", 24, false, false, 2);
            }
            else
            {
                TLabel Lexplain = new TLabel(Pcontent, 10, 10, 300, 40, "Place the existing container on the scale.", 24, false, false, 2);
            }
            WeightBar = new TWeightBar(Pcontent, 60, false);

            TPanel Pfooter = AddStandardFooter(tScreen);
            TButton btnESC = null;
            TButton btnCancel = AddbtnCancel(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Mix");

            if (HasNewContainerButton)
            {
                AddExitKey(Key.F10);

                string ss = Translation.Translator.Trx("New Container");
                // The button is as wide as the F10 bitmap plus the translated label plus 3 pixels
                // of spacing. NeedsTranslate is then switched off because the label has already
                // been translated.
                int w = BitmapInfo.GetBitmapInfo("f10").Width + tScreen.CommandLib.MeasureText(ss).Width + 3;
                TButton btnNewContainer = new JalteNo.Controls.TButton(tScreen, "btnNewContainer", 10, 190, w, 20, "f10", ss, 0);
                btnNewContainer.NeedsTranslate = false;
            }

            return base.Start();
        }
        public override View Show()
        {
            // The tare happens only on the first visit, so a later visit would not re-zero the
            // scale with a container already on it.
            if (BeenHere == false)
            {
                WeightBar.AbsoluteTare();                          //Zero scale
            }
            // A repeat visit clears the mix, which makes the null check below send the user back.
            if (BeenHere == true)
            {
                Data.currentSession.Mix = null;
            }
            BeenHere = true;

            if (Data.currentSession.Mix == null)
                return View.Backup;

            // The weight bar's target is the mix's offset. The reading taken on Enter is then
            // compared against a ±5 window, taken here to be around that target.
            WeightBar.SetTargetWeight(Data.currentSession.Mix.WeightOffset());

            tScreen.Render();
            WeightBar.Show();

            while (true)
            {
                int ikey = WeightBar.Focus();
                if (ikey == (int)Key.Enter)
                {
                    Data.currentSession.ScaleWeight = WeightBar.CurrentWeight();
                    // The check includes both ends of the window: a reading of 5 or -5 is
                    // accepted, 6 is not. A rejected reading shows the WeightDoesNotMatch popup
                    // and the loop waits again.
                    if (Data.currentSession.ScaleWeight <= 5 && Data.currentSession.ScaleWeight >= -5)
                    {
                        View Next;
                        // The next view is worked out before the queue update because it decides
                        // which update is sent: "StartTint" when the wizard goes on to tinting,
                        // "Resume" otherwise.
                        Next = WizardNext(View.PlaceExistingContainer);
                        if (Next == View.TintMix)
                            data.UpdateQueueItem("StartTint");
                        else
                            data.UpdateQueueItem("Resume");

                        if (Data.currentSession.Mix == null)
                            return View.Backup;

                        return Next;
                    }
                    WeightBar.Hide();
                    HandlePopup(View.WeightDoesNotMatch);
                    WeightBar.Show();
                }
                else if (ikey == (int)Key.Esc)
                    return View.Backup;

                else if (ikey == (int)Key.F7)
                {
                    Data.currentSession.Mix = null;
                    return View.Backup;
                }
                else if (ikey == (int)Key.F12)
                {
                    WeightBar.Hide();
                    HandlePopup(View.MixDetails);
                    WeightBar.Show();
                }
                else if (ikey == (int)Key.F10)
                {
                    WeightBar.Hide();
                    // A new container is set up and the "NewContainer" workflow is requested. The
                    // screen advances only if that workflow is set; otherwise the loop keeps
                    // waiting.
                    data.NewContainer();
                    if (data.SetWorkFlow("NewContainer", this))
                    {
                        return WizardNext(View.NoWhere);
                    }
                }
            }
        }
        protected override void SetGlobalExitKeys()
        {

        }
    }
}
