/*
 * Runs the pour-by-pour mixing loop for the session's current mix, making one ingredient current
 * at a time and weighing it through a weight bar, with a toner bar that shows its tolerance range.
 * Start lays out the controls and hooks UpdateNavbuttons to the weight bar's change event. Show
 * loads the first ingredient and then loops on WeightBar.Focus, acting on each key. LoadIngredient
 * chooses the current and the next ingredient through Mix.NextIngredient, sets the mixing stage
 * and fills the labels. UpdateNavbuttons works out the F5, Enter, F6 and F8 modes from the pour
 * status and the next ingredient. Those mode strings, kept in fields, decide what the key handlers
 * in Show do. Data.currentSession.Mix and CurrentIngredient hold the shared state, and clearing
 * Mix ends the loop.
 */
using System;
using System.Collections.Generic;
using PaintObject;
using JalteNo.Controls;
using Controls = JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{
    /// <summary>
    /// Mix In Progress
    /// </summary>
    public class MixInProgress : ScreenBase
    {
        /// <summary>
        /// This is set by LoadIngredient and is null when the current ingredient is the last one.
        /// UpdateNavbuttons reads it to choose "Finish", "Skip" or "Recalc" and the F6 mode.
        /// </summary>
        private Ingredient nextIngredient;

        /// <summary>
        /// Initialize and define the screen
        /// </summary>
        /// <returns>Next screen to show</returns>
        public override View Start()
        {
            //Align this screen with a header that has two buttons
            Controls.TPanel header = AddAdjustedHeader(tScreen, 15);

            // Start reads the current mix directly, so a mix must be in progress when the screen
            // is built.
            Controls.TLabel title = new Controls.TLabel(header, 10, 5, 220, 25, (string)(Translation.trx)"Mix" + " " + Data.currentSession.Mix.trxMixType, TControlBase.Fonts.Button, false, false, 1);

            Controls.TButton btnInitials = AddbtnInactiveInitials(header);
            Controls.TButton btnD = AddbtnMixDetails(header);

            Controls.TPanel body = AddAdjustedBody(tScreen, -15);

            lblsubheader = new Controls.TLabel(body, 10, 5, 200, 15, "", TControlBase.Fonts.Info, false, false, 1);
            lblcompnum = new Controls.TLabel(body, 220, 5, 63, 15, "", TControlBase.Fonts.Info, false, false, 1);
            Controls.TButton btnF10 = new Controls.TButton(body, "btnF10", 285, 3, 30, 20, "F10", "");
            Controls.TPanel list = new Controls.TPanel(body, 5, 25, 310, 35, false, false, true);
            lblComponent = new Controls.TLabel(list, 5, 1, 300, 32, "", TControlBase.Fonts.Formula, true, false, 1);
            // Every change of weight now runs UpdateNavbuttons, so the button captions follow the
            // scale while the user pours.
            WeightBar = new Controls.TWeightBar(body, 60, false);
            WeightBar.OnWeightChanged += UpdateNavbuttons;
            TonerBar = new Controls.TTonerBar(body, 5, 100, 310, false);
            lblNextComponent = new Controls.TLabel(body, 10, 135, 300, 15, "", TControlBase.Fonts.Info, false, false, 1);
            btnF4 = new Controls.TButton(body, "btnF4", 10, 155, 110, 20, "F4", "Open Can");
            btnF6 = new Controls.TButton(body, "btnF6", 200, 155, 110, 20, "F6", "Pause");

            Pfooter = AddStandardFooter(tScreen);

            btnF7 = AddbtnCancel(Pfooter);
            // Moving Cancel to the far left makes room for F5 at 90 and for the F8 button that
            // UpdateNavbuttons may add later at 160.
            btnF7.Left = 10;

            btnF5 = new Controls.TButton(Pfooter, "btnF5", 90, 4, 110, 20, "F5", "Skip");
            btnEnter = AddbtnEnter(Pfooter, "Next");

            return base.Start();
        }

        /// <summary>
        /// Show the screen
        /// </summary>
        /// <returns>Next screen to navigate to</returns>
        public override View Show()
        {
            // Every exit path that drops the mix also sets ResetSearch and presets the weight bar
            // to 0, so the next mix starts from a zeroed bar.
            if (Data.currentSession.Mix == null) // There is no mix in progress
            {
                Data.currentSession.ResetSearch = true;
                WeightBar.PresetWeight(0);
                return View.Backup;
            }

            View navTo = View.NoWhere;

            // ScreenRendered stays false during this first load, so LoadIngredient neither renders
            // the labels one by one nor calls UpdateNavbuttons; tScreen.Render below draws
            // everything at once.
            ScreenRendered = false;
            // Clearing the current ingredient makes LoadIngredient search from sequence number -1,
            // which is the start of the mix.
            Data.currentSession.CurrentIngredient = null;

            LoadIngredient(false);

            tScreen.Render();

            ScreenRendered = true;

            WeightBar.Show();

            while (true)
            {
                int selectedKey = WeightBar.Focus();
                // The ingredient's poured grams are recomputed after every key as the target plus
                // the bar value; for example, a target of 12.0 and a Val of -2.5 give ActualGrams
                // 9.5.
                Data.currentSession.CurrentIngredient.ActualGrams = Data.currentSession.CurrentIngredient.TargetGrams + WeightBar.Val;

                // The tin-removed key is handled only when the true weight is more than 5 below
                // the bar's TinRemoveTrigger; above that, the key is ignored.
                if (selectedKey == TinRemovedKey)
                {
                    if (WeightBar.TrueWeight() < WeightBar.TinRemoveTrigger - 5)
                    {
                        double oldWeight = WeightBar.CurrentWeight();
                        WeightBar.Hide();
                        TonerBar.Hide();
                        // The popup is shown again and again until the scale reads at least the
                        // mix's CanWeight. A cancel inside the popup clears the mix, and then the
                        // screen is left.
                        while (WeightBar.TrueWeight() < Data.currentSession.Mix.CanWeight)
                        {
                            navTo = HandlePopup(View.TinRemoved);
                            if (Data.currentSession.Mix == null) // There is no mix in progress
                            {
                                Data.currentSession.ResetSearch = true;
                                WeightBar.PresetWeight(0);
                                return View.Backup;
                            }
                        }

                        WeightBar.Show();
                        TonerBar.Render();
                    }
                }
                else if (selectedKey == TControlBase.ContinueKey)
                {
                    // navTo is reset so that a view from an earlier popup cannot leak into this
                    // decision.
                    navTo = View.NoWhere;

                    //Underpour occurred
                    if (Data.currentSession.CurrentIngredient.PourStatus() == "under")
                    {
                        WeightBar.Hide();
                        TonerBar.Hide();

                        navTo = HandlePopup(View.HandleUnderPour);
                        if (navTo == View.Confirmed)
                        {
                            Data.currentSession.CurrentIngredient.MixStatus = "Underpour Accepted";
                        }
                        else if (navTo == View.ConfirmRecalculation)
                        {
                            navTo = HandlePopup(View.ConfirmRecalculation);
                            if (navTo == View.Confirmed)
                            {
                                ScreenBase.data.UpdateQueueItem("Recalculate");
                                Data.currentSession.CurrentIngredient.MixStatus = "Mixed Within Tolerance";

                                Data.currentSession.CurrentIngredient = null;
                            }
                            else
                            {
                                Data.currentSession.CurrentIngredient.MixStatus = "In Progress";
                            }
                        }
                    }
                    //Overpour occurred
                    else if (Data.currentSession.CurrentIngredient.PourStatus() == "over")
                    {
                        WeightBar.Hide();
                        TonerBar.Hide();

                        navTo = HandlePopup(View.HandleOverPour);

                        if (navTo == View.Confirmed)
                        {
                            Data.currentSession.CurrentIngredient.MixStatus = "Overpour Accepted";
                        }
                        else if (navTo == View.ConfirmRecalculation)
                        {
                            navTo = HandlePopup(View.ConfirmRecalculation);
                            if (navTo == View.Confirmed)
                            {
                                ScreenBase.data.UpdateQueueItem("Recalculate");
                                Data.currentSession.CurrentIngredient.MixStatus = "Mixed Within Tolerance";

                                Data.currentSession.CurrentIngredient = null;
                            }
                            else
                            {
                                Data.currentSession.CurrentIngredient.MixStatus = "In Progress";
                            }
                        }
                    }
                    else // Mixed within tolerance
                    {
                        Data.currentSession.CurrentIngredient.MixStatus = "Mixed Within Tolerance";
                    }

                    // The mix advances only when an ingredient is still current and its status is
                    // no longer "In Progress"; the status is compared in lower case.
                    if (Data.currentSession.CurrentIngredient != null && Data.currentSession.CurrentIngredient.MixStatus.ToLower() != "in progress")
                    {
                        // btnEnterMode comes from UpdateNavbuttons: it is "Finish" when there is
                        // no next ingredient, and "Mix RTS" when a Color RTS mix is in its color
                        // stage and the current ingredient is an RTS ingredient.
                        if (btnEnterMode == "Finish")
                        {
                            // Finishing updates the queue item, prints the label and posts the mix
                            // while the mix is still present, and only then drops the mix and
                            // leaves the screen.
                            ScreenBase.data.UpdateQueueItem("Finish");
                            PrintMixLabel(false);
                            PostMix();
                            Data.currentSession.Mix = null;
                            Data.currentSession.ResetSearch = true;
                            WeightBar.PresetWeight(0);
                            return View.Backup;
                        }
                        else if (btnEnterMode == "Next")
                        {
                            ScreenBase.data.UpdateQueueItem("Update");
                        }
                        else if (btnEnterMode == "Mix RTS")
                        {
                            ScreenBase.data.UpdateQueueItem("StartRTS");
                        }

                        // The current status is no longer "In Progress", so LoadIngredient moves
                        // on to the ingredient after the current sequence number.
                        LoadIngredient(false);

                        WeightBar.Show();
                    }
                    else if (Data.currentSession.CurrentIngredient == null)
                    {
                        LoadIngredient(false);
                        WeightBar.Show();
                    }
                    else
                    {
                        // The status is still "In Progress" because a popup was declined, so the
                        // same ingredient stays current and only the bars are redrawn.
                        WeightBar.Show();
                        TonerBar.Render();
                    }
                }
                else if (selectedKey == TControlBase.OpenCanKey)
                {
                    // The queue item is updated before the Open Can popup is shown.
                    ScreenBase.data.UpdateQueueItem("Update");
                    WeightBar.Hide();
                    TonerBar.Hide();
                    HandlePopup(View.OpenCan);
                    WeightBar.Show();
                    TonerBar.Render();
                }
                else if (selectedKey == TControlBase.F5Key)
                {
                    // Marking the ingredient "Skipped" makes LoadIngredient step past it to the
                    // next sequence number.
                    if (btnF5Mode == "Skip")
                    {
                        Data.currentSession.CurrentIngredient.MixStatus = "Skipped";
                        ScreenBase.data.UpdateQueueItem("Update");
                        LoadIngredient(false);
                    }
                    else if (btnF5Mode == "Recalc")
                    {
                        WeightBar.Hide();
                        TonerBar.Hide();

                        // On confirmation the status is set on the ingredient object first, and
                        // then the current reference is cleared, so LoadIngredient searches again
                        // from -1. If the user declines, the ingredient stays "In Progress" and
                        // LoadIngredient keeps it current.
                        navTo = HandlePopup(View.ConfirmRecalculation);
                        if (navTo == View.Confirmed)
                        {
                            ScreenBase.data.UpdateQueueItem("Recalculate");
                            Data.currentSession.CurrentIngredient.MixStatus = "In Progress";

                            Data.currentSession.CurrentIngredient = null;
                        }

                        LoadIngredient(false);
                        WeightBar.Show();
                    }
                }
                else if (selectedKey == TControlBase.F6Key)
                {
                    // Pause and Finish Color both update the queue item with their own action and
                    // then drop the mix. When btnF6Mode is empty the button is hidden and F6 does
                    // nothing.
                    if (btnF6Mode == "Pause")
                    {
                        ScreenBase.data.UpdateQueueItem("Pause");
                        Data.currentSession.Mix = null;
                        Data.currentSession.ResetSearch = true;
                        WeightBar.PresetWeight(0);
                        return View.Backup;
                    }
                    else if (btnF6Mode == "Finish Color")
                    {
                        ScreenBase.data.UpdateQueueItem("FinishColor");
                        Data.currentSession.Mix = null;
                        Data.currentSession.ResetSearch = true;
                        WeightBar.PresetWeight(0);
                        return View.Backup;
                    }
                }
                else if (selectedKey == TControlBase.CancelMixKey)
                {
                    WeightBar.Hide();
                    TonerBar.Hide();
                    navTo = HandlePopup(View.CancelMix);
                    if (Data.currentSession.Mix == null) // There is no mix in progress
                    {
                        Data.currentSession.ResetSearch = true;
                        WeightBar.PresetWeight(0);
                        return View.Backup;
                    }

                    WeightBar.Show();
                    TonerBar.Render();
                }
                else if (selectedKey == TControlBase.F8Key && btnF8 != null && !btnF8.Hidden)
                {
                    Data.currentSession.CurrentIngredient.MixStatus = "Not Yet Mixed";
                    ScreenBase.data.UpdateQueueItem("Update");
                    Data.currentSession.CurrentIngredient = null;
                    nextIngredient = null;
                    LoadIngredient(true);
                    WeightBar.Show();
                    TonerBar.Render();
                }
                else if (selectedKey == TControlBase.MixDetailsKey)
                {
                    WeightBar.Hide();
                    TonerBar.Hide();
                    HandlePopup(View.MixDetails);
                    WeightBar.Show();
                    TonerBar.Render();
                }
                else if (selectedKey == TControlBase.F10Key)
                {
                    // The bars are hidden before leaving for the toner list; navTo carries
                    // View.TonerList out of the loop.
                    WeightBar.Hide();
                    TonerBar.Hide();
                    navTo = View.TonerList;
                    break;
                }
            }

            return navTo;
        }

        /// <summary>
        /// Set views which can be interrupted
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            AddExitKey(TControlBase.OpenCanKey);
            AddExitKey(TControlBase.F5Key);
            AddExitKey(TControlBase.F6Key);
            AddExitKey(TControlBase.F8Key);
            AddExitKey(TControlBase.F10Key);
        }
        private const int TinRemovedKey = 201;
        private Controls.TPanel Pfooter = null;
        private Controls.TWeightBar WeightBar = null;
        private Controls.TTonerBar TonerBar = null;
        private Controls.TButton btnF7 = null;
        private Controls.TButton btnF6 = null;
        private Controls.TButton btnF5 = null;
        private Controls.TButton btnF4 = null;
        private Controls.TButton btnEnter = null;
        private Controls.TButton btnF8 = null;
        private Controls.TLabel lblsubheader = null;
        private Controls.TLabel lblNextComponent = null;
        private Controls.TLabel lblComponent = null;
        private Controls.TLabel lblcompnum = null;
        private bool ScreenRendered = false;
        private string btnEnterMode = "Next";
        private string btnF6Mode = "Pause";
        private string btnF5Mode = "Skip";

        /// <summary>
        /// Works out the button modes from the live weight, and re-renders each button only when
        /// its mode changes. It is called by the weight bar's event, and by LoadIngredient once the
        /// screen is on display.
        /// </summary>
        private void UpdateNavbuttons(object sender, Controls.TWeightBar.WeightChangedEventArgs e)
        {
            double originalWeight = e.val;

            if (Data.currentSession.CurrentIngredient == null)
                return;

            // This uses the same formula as in Show, so the pour status read below reflects the
            // weight just reported.
            Data.currentSession.CurrentIngredient.ActualGrams = Data.currentSession.CurrentIngredient.TargetGrams + WeightBar.Val;

            bool needsRefresh = false;
            String f5mode = "";
            // Counts every component with grams poured so far, across the colorants, the product
            // ingredient and the RTS ingredients. If exactly one has been poured, an underpour
            // offers Recalc instead of Skip.
            int componentCount = 0;
            foreach (FormulaColorant colorant in Data.currentSession.Mix.Formula.Colorants)
            {
                if (colorant.ActualGrams > 0)
                {
                    componentCount++;
                }
            }

            if (Data.currentSession.Mix.Formula.Ratio.ProductIngredient.ActualGrams > 0)
            {
                componentCount++;
            }

            foreach (RTSIngredient ing in Data.currentSession.Mix.Formula.Ratio.Ingredients)
            {
                if (ing.ActualGrams > 0)
                {
                    componentCount++;
                }
            }

            // The F5 mode is "Recalc" after an overpour. After an underpour it is "Recalc" or
            // "Skip" by the count above, but only when a next ingredient exists and the mix is not
            // moving from color to an RTS ingredient. In every other case the mode is empty and
            // the button is hidden. For example, an underpour on the first colorant, with no other
            // grams poured, gives a count of 1 and so Recalc.
            if (Data.currentSession.CurrentIngredient.PourStatus() == "over")
            {
                f5mode = "Recalc";
            }
            else if (Data.currentSession.CurrentIngredient.PourStatus() == "under")
            {
                if (nextIngredient != null)
                {
                    if (!(Data.currentSession.Mix.MixingStage == "Color" && nextIngredient.RTSIngredient))
                    {
                        if (componentCount == 1)
                            f5mode = "Recalc";
                        else
                        {
                            f5mode = "Skip";
                        }
                    }
                }
            }

            if (btnF5Mode != f5mode)
            {
                btnF5Mode = f5mode;
                btnF5.Text = btnF5Mode;
                btnF5.Hidden = btnF5Mode == "";
                btnF5.Render();

                // F5 spans 90 to 200 and F8 spans 160 to 240, so a visible F8 is drawn again over
                // the freshly rendered F5.
                if (btnF8 != null && !btnF8.Hidden)
                {
                    btnF8.Render();
                }
            }

            // Enter shows "Finish" on the last ingredient, and "Mix RTS" when a Color RTS mix in
            // its color stage has an RTS ingredient as the current one. In all other cases it
            // shows "Next".
            string nextMode = "Next";
            if (nextIngredient == null)
            {
                nextMode = "Finish";
            }
            else if (Data.currentSession.Mix.MixingStage == "Color" && Data.currentSession.Mix.MixType == "Color RTS" && Data.currentSession.CurrentIngredient.RTSIngredient)
            {
                nextMode = "Mix RTS";
            }

            if (btnEnterMode != nextMode)
            {
                btnEnterMode = nextMode;
                // The Enter button is hidden, removed from the footer and added again with the new
                // caption, rather than having its text changed in place.
                btnEnter.Hidden = true;
                btnEnter.Render();
                Pfooter.Components.Remove(btnEnter);
                btnEnter = AddbtnEnter(Pfooter, btnEnterMode);
                btnEnter.Render();
            }

            // F6 defaults to Pause and is hidden on the last ingredient once it is within
            // tolerance. It becomes "Finish Color" just before the first RTS ingredient of a Color
            // RTS mix, unless there is an underpour. It is hidden again whenever the RTS stage has
            // begun; that last rule is checked last, so it overrides the others.
            String f6mode = "Pause";
            if (nextIngredient == null && Data.currentSession.CurrentIngredient.PourStatus() != "under" && Data.currentSession.CurrentIngredient.PourStatus() != "over")
            {
                f6mode = "";
            }

            if (Data.currentSession.Mix.MixingStage == "Color" && Data.currentSession.Mix.MixType == "Color RTS" && nextIngredient != null && nextIngredient.RTSIngredient && !Data.currentSession.Mix.RTSStarted() && Data.currentSession.CurrentIngredient.PourStatus() != "under")
            {
                f6mode = "Finish Color";
            }

            if (Data.currentSession.Mix.MixingStage == "RTS" || Data.currentSession.Mix.RTSStarted())
            {
                f6mode = "";
            }

            if (btnF6Mode != f6mode)
            {
                btnF6Mode = f6mode;
                btnF6.Hidden = btnF6Mode == "";
                btnF6.Text = btnF6Mode;
                btnF6.Render();
            }

            // The Correct button is shown only when an earlier ingredient (one with a lower
            // SequenceNr) was under-poured and the bar sits within 0.1 of zero when
            // OriginalTargetWeight and CurrentWeight are added. For example, 8.0 plus -7.95 gives
            // 0.05, which shows the button. The sum is taken in decimal.
            Ingredient prevUnder = Data.currentSession.Mix.AnyUnderPoured();
            if (prevUnder != null &&
                prevUnder != Data.currentSession.CurrentIngredient &&
                Math.Abs((decimal)WeightBar.OriginalTargetWeight + (decimal)WeightBar.CurrentWeight()) <= ((decimal)1/10) &&
                prevUnder.SequenceNr < Data.currentSession.CurrentIngredient.SequenceNr)
            {
                // The F8 button is created the first time it is needed; after that it is only
                // shown or hidden.
                if (btnF8 == null)
                {
                    btnF8 = new Controls.TButton(Pfooter, "btnF8", 160, 4, 80, 20, "F8", "Correct");
                    btnF8.Hidden = false;
                    btnF8.Render();
                    needsRefresh = true;
                }
                else if (btnF8.Hidden)
                {
                    btnF8.Hidden = false;
                    btnF8.Render();
                    needsRefresh = true;
                }
            }
            else
            {
                if (btnF8 != null)
                {
                    if (!btnF8.Hidden)
                    {
                        btnF8.Hidden = true;
                        btnF8.Render();
                        needsRefresh = true;
                    }
                }
            }
            // The footer is drawn again only when the visibility of F8 changed.
            if (needsRefresh)
                Pfooter.Render();
        }

        /// <summary>
        /// Makes an ingredient current and fills the labels, the weight bar and the toner bar for
        /// it. A new ingredient is fetched only when none is current or the current one is no
        /// longer "In Progress", so an ingredient still being poured is reloaded in place. For
        /// example, if the current ingredient has SequenceNr 3 and is "Skipped", NextIngredient(3)
        /// is used. ForCorrection forces the search to start again from -1.
        /// </summary>
        private void LoadIngredient(bool ForCorrection)
        {
            int ctrl = (Data.currentSession.CurrentIngredient == null) ? -1 : Data.currentSession.CurrentIngredient.SequenceNr;
            if (ForCorrection)
            {
                ctrl = -1;
                Data.currentSession.CurrentIngredient = null;
            }
            if (Data.currentSession.CurrentIngredient == null || Data.currentSession.CurrentIngredient.MixStatus != "In Progress")
            {
                Data.currentSession.CurrentIngredient = Data.currentSession.Mix.NextIngredient(ctrl);

                if (Data.currentSession.CurrentIngredient != null)
                {
                    // A newly chosen ingredient is marked "In Progress" at once, so the next call
                    // keeps it until its status changes.
                    Data.currentSession.CurrentIngredient.MixStatus = "In Progress";
                }
            }
            if (Data.currentSession.CurrentIngredient != null)
            {
                // Colorants put the mix in its "Color" stage; any other ingredient type puts it in
                // the "RTS" stage, which UpdateNavbuttons reads.
                if (Data.currentSession.CurrentIngredient is FormulaColorant)
                {
                    Data.currentSession.Mix.MixingStage = "Color";
                }
                else
                {
                    Data.currentSession.Mix.MixingStage = "RTS";
                }

                nextIngredient = Data.currentSession.Mix.NextIngredient(Data.currentSession.CurrentIngredient.SequenceNr);
                int count = 0;
                if (Data.currentSession.Mix.MixingStage == "Color")
                {
                    lblsubheader.Text = Data.currentSession.Mix.MixProduct;

                    FormulaColorant currentColorant = (FormulaColorant)Data.currentSession.CurrentIngredient;
                    lblComponent.Font = TControlBase.Fonts.Formula;
                    lblComponent.NrOfLines = 1;
                    // A line of spaces is rendered first to draw over the previous text before the
                    // new name is set.
                    lblComponent.Text = "                                                        ";
                    lblComponent.Render();
                    lblComponent.Text = currentColorant.Name + " " + currentColorant.Description;

                    if (nextIngredient == null)
                        lblNextComponent.Text = (string)(Translation.trx)"Last Component";
                    else
                    {
                        if (nextIngredient.RTSIngredient)
                        {
                            RTSIngredient nxtIng = (RTSIngredient)nextIngredient;
                            lblNextComponent.Text = (string)(Translation.trx)"Next" + " " + nxtIng.Name;
                        }
                        else
                        {
                            currentColorant = (FormulaColorant)nextIngredient;
                            lblNextComponent.Text = (string)(Translation.trx)"Next" + " " + currentColorant.Name + " " + currentColorant.Description;
                        }
                    }
                }
                else
                {
                    lblsubheader.NeedsTranslate = true;
                    lblsubheader.Text = "Ready to Spray";

                    // count shifts the shown sequence number. It is 0 in the color stage, -1 for a
                    // Product RTS mix, and otherwise the number of colorants, so RTS ingredients
                    // are numbered from 1. For example, with 4 colorants an RTS ingredient with
                    // SequenceNr 6 shows as 2.
                    if (Data.currentSession.Mix.MixType == "Product RTS")
                        count = -1;
                    else
                        count = Data.currentSession.Mix.Formula.Colorants.Count;

                    RTSIngredient currentRTS = (RTSIngredient)Data.currentSession.CurrentIngredient;
                    lblComponent.Font = TControlBase.Fonts.Formula;
                    lblComponent.Text = "                                                        ";
                    lblComponent.Render();
                    // RTS names use the Info font over two lines, after the blank text has been
                    // drawn in the Formula font.
                    lblComponent.Font = TControlBase.Fonts.Info;
                    lblComponent.NrOfLines = 2;
                    lblComponent.Text = currentRTS.Name;
                    if (nextIngredient == null)
                        lblNextComponent.Text = (string)(Translation.trx)"Last Component";
                    else
                    {
                        currentRTS = (RTSIngredient)nextIngredient;
                        lblNextComponent.Text = (string)(Translation.trx)"Next" + " " + currentRTS.Name;
                    }
                }

                lblcompnum.Text = (Data.currentSession.CurrentIngredient.SequenceNr - count).ToString() + "/" + Data.currentSession.Mix.GridCount();

                // The bar's target is the weight still to pour; a target of 10 with 4 grams
                // already poured gives 6.
                WeightBar.SetTargetWeight(Data.currentSession.CurrentIngredient.TargetGrams - Data.currentSession.CurrentIngredient.ActualGrams);

                TonerBar.LowerLimit = Data.currentSession.CurrentIngredient.LowerGrams;
                TonerBar.Target = Data.currentSession.CurrentIngredient.TargetGrams;
                TonerBar.UpperLimit = Data.currentSession.CurrentIngredient.UpperGrams;
                // The offset is the negated target, which matches the bar value that Show adds
                // back to the target.
                TonerBar.Offset = -Data.currentSession.CurrentIngredient.TargetGrams;
                TonerBar.Render();
            }

            // Once the screen is on display, the changed labels are redrawn one by one and the
            // buttons are worked out again with a zero-valued event; before that, tScreen.Render
            // draws them.
            if (ScreenRendered)
            {
                lblsubheader.Render();
                lblcompnum.Render();
                lblComponent.Render();
                lblNextComponent.Render();
                UpdateNavbuttons(null, new Controls.TWeightBar.WeightChangedEventArgs(0));
            }
        }
    }
}
