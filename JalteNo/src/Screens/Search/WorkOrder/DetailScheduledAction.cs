/*
 * Pops up an action menu for the mix chosen on the scheduled mixes screen and starts the matching
 * workflow. Start decides which actions to offer and records each one's command code in
 * UsedCommands at the same position as its menu entry. Show maps the selected entry back through
 * that array. The screen area under the popup is stored before drawing, and each exit goes through
 * KillStandardPopup.
 */
using System;
using JalteNo.Controls;
using JalteNo.Screens.Login;

namespace JalteNo.Screens.Search.WorkOrder
{
    class DetailScheduledAction : ScreenBase
    {
        #region Private members
        private TCustomSelectBox sbMenu = null;
        /// <summary>
        /// Holds a command code per menu position, and Show switches on the code found at the
        /// selected item's index.
        /// </summary>
        private int[] UsedCommands = new int[4];
        #endregion

        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);

            TPanel Pheader = AddStandardHeader(Popup);
            TButton btnInitials = AddbtnInactiveInitials(Pheader);

            TLabel lblTitle = new TLabel(Pheader, 10, 5, 180, 30
                , "Select Action", 24);

            TPanel Pbody = AddStandardBody(Popup);
            sbMenu = new TCustomSelectBox(Pbody, "sbMenu", 10, 6, 200, 100, false, "", 24);
            sbMenu.Indent = 5;

            int i = 0;
            // "Start a Mix" is offered when the mix status is empty or "incomplete" in any letter
            // case and the user's role allows starting mixes. Otherwise the menu stays empty and
            // Enter does nothing.
            if ((Data.currentSession.Mix.MixStatus.ToLower() == "incomplete" || Data.currentSession.Mix.MixStatus.ToLower() == "")
                && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix)
            {
                UsedCommands[i] = 5;
                i++;
                sbMenu.AddwithExit("Start a Mix", i);
            }

            TPanel Pfooter = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(Pfooter);
            TButton btnEnter = AddbtnEnter(Pfooter, "Select");
            return base.Start();
        }

        public override View Show()
        {
            sbMenu.AutoClear = true;
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2
                , Popup.Height + 2, "popup");
            Popup.Render();
            View returnScreen;
            int nextKey;
            while (true)
            {
                nextKey = sbMenu.Focus();
                if (nextKey == (int)ScreenKeys.Enter)
                {
                    if (sbMenu.Items.Count > 0)
                    {
                        switch (UsedCommands[sbMenu.SelectedItem])
                        {
                            case 1:
                                data.SetWorkFlow("MixRTS", this);
                                return KillStandardPopup(WizardNext(View.NoWhere));
                            case 2:
                                data.SetWorkFlow("ResumeMix", this);
                                return KillStandardPopup(WizardNext(View.NoWhere));
                            case 3:
                                return KillStandardPopup(View.CancelMix);
                            case 4:
                                PrintMixLabel(true);
                                return KillStandardPopup(View.Backup);
                            case 5:
                                // Original ingredient quantities are computed for the scheduled
                                // mix amount before the StartMix workflow is set and the wizard
                                // advances.
                                Data.currentSession.Mix.Formula.CalculateOriginalIngredients(Data.currentSession.Mix.Amount, (int)OriginalsCalculationType.ScheduledMix);
                                data.SetWorkFlow("StartMix", this);
                                return KillStandardPopup(WizardNext(View.NoWhere));
                        }
                    }
                }
                else if (nextKey == (int)ScreenKeys.Esc)
                {
                    // Esc closes the popup with Backup, which the scheduled screen treats as
                    // staying on its grid.
                    returnScreen = KillStandardPopup(View.Backup);
                    break;
                }
            }
            return returnScreen;
        }


        protected override void SetGlobalExitKeys()
        {
        }
    }
}
