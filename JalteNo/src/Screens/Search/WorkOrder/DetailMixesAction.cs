/*
 * Builds a popup of actions for the session's current mix and returns the view the user picks.
 * Start adds only the actions whose mix status, mix type and StartMix right match, and records
 * each item's action code in UsedCommands in the order added. Show saves the screen area under the
 * popup, draws it, and loops on the select box until Enter maps a valid item to a workflow or
 * view, or Escape backs out. Every exit passes its result view through KillStandardPopup.
 */
using System;
using JalteNo;
using JalteNo.Controls;
using System.Windows.Forms;
using PaintObject;

namespace JalteNo.Screens.Search.WorkOrder
{
    /// <summary>
    /// Mix popup: Resume for incomplete mixes and Mix RTS for complete color mixes, both only with
    /// StartMix rights.
    /// </summary>
    class DetailMixesAction : ScreenBase
    {
        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true);

            TPanel PHead = AddStandardHeader(Popup);
            TButton btnNull = AddbtnInactiveInitials(PHead);
            TLabel lblHead = new TLabel(PHead, 10, 5, 180, 30, "Select Action", 24);

            TPanel PBody = AddStandardBody(Popup);
            sbMenu = new TCustomSelectBox(PBody, "sbMenu", 10, 6, 200, 100, false, "", 24);
            sbMenu.Indent = 5;

            // Items are numbered from 1 and UsedCommands maps them to codes 1 Mix RTS, 2 Resume, 3
            // Cancel, 4 Print.
            int counter = 0;
            // Data.currentSession.Mix must be set before Start runs; the mixes screen assigns it
            // from the selected row before opening this popup.
            if (Data.currentSession.Mix.MixStatus.ToLower() == "incomplete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix)
            {
                UsedCommands[counter] = 2;
                counter++;
                sbMenu.AddwithExit("Resume Mix", counter);
            }

            // The MixType and status tests are case-insensitive, so a complete "Color" mix also
            // qualifies.
            if (Data.currentSession.Mix.MixType.ToLower() == "color" && Data.currentSession.Mix.MixStatus.ToLower() == "complete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix)
            {
                UsedCommands[counter] = 1;
                counter++;
                sbMenu.AddwithExit("Mix RTS", counter);
            }

            TPanel PFooter = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(PFooter);
            TButton btnContinue = AddbtnEnter(PFooter, "Select");

            return base.Start();
        }

        public override View Show()
        {
            sbMenu.AutoClear = true;
            // The saved area is one pixel larger on every side than the popup, so 40,40 at 240x160
            // stores 39,39 at 242x162 under the name "popup".
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            int key;
            while (true)
            {
                key = sbMenu.Focus();
                if (key == (int)TKeys.Enter)
                {
                    // Menu items are numbered from 1, so one is subtracted to index UsedCommands.
                    // A slot that was never written holds 0, falls to default, and the loop waits
                    // for another key.
                    switch (UsedCommands[sbMenu.SelectedItem - 1])
                    {
                        case 1:
                            data.SetWorkFlow("MixRTS", this);
                            // Mix RTS advances the wizard the same way as Resume.
                            return KillStandardPopup(WizardNext(View.NoWhere));
                        case 2:
                            data.SetWorkFlow("ResumeMix", this);
                            return KillStandardPopup(WizardNext(View.NoWhere));
                        case 3:
                            return KillStandardPopup(View.CancelMix);
                        case 4:
                            PrintMixLabel(true);
                            return KillStandardPopup(View.Backup);
                        default:
                            break;
                    }
                }
                else if (key == (int)TKeys.Escape)
                {
                    return KillStandardPopup(View.Backup);
                }
            }
        }

        /// <summary>
        /// Left empty, so this popup registers no extra exit keys such as the detail screens' F7.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {

        }

        private TCustomSelectBox sbMenu = null;

        /// <summary>
        /// There is one slot for each of the four action codes; Start fills at most the first two.
        /// </summary>
        private int[] UsedCommands = new int[4];
    }
}
