/*
 * Builds a popup menu of mix actions from the current mix's status and the user's StartMix
 * permission, then maps the selected entry to a view. Start fills the menu and the parallel
 * UsedCommands array in the same order. Show reads back the code at the selected position and
 * either starts a workflow, goes to the cancel view, or prints a label and backs out. Show depends
 * on the popup and menu created by Start.
 */
using System;
using JalteNo;
using JalteNo.Controls;
using PaintObject;

namespace JalteNo.Screens.Search.WorkOrder
{
    class DetailMainColorAction : ScreenBase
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

            // Each entry's number is counter after its increment, so entries run from 1 upward and
            // UsedCommands[n-1] holds entry n's code. For example, a completed mix yields only
            // Print, with code 4 stored in slot 0.
            int counter = 0;
            // The status comparison ignores case. Mix and MixStatus must be non-null, because
            // ToLower is called on them.
            if (Data.currentSession.Mix.MixStatus.ToLower() == "incomplete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix)
            {
                UsedCommands[counter] = 2;
                counter++;
                sbMenu.AddwithExit("Resume Mix", counter);
            }

            if (Data.currentSession.Mix.MixStatus.ToLower() == "incomplete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix)
            {
                UsedCommands[counter] = 3;
                counter++;
                sbMenu.AddwithExit("Cancel Mix", counter);
            }

            if (Data.currentSession.Mix.MixStatus.ToLower() != "cancelled")
            {
                UsedCommands[counter] = 4;
                counter++;
                sbMenu.AddwithExit("Print Mix Label", counter);
            }

            TPanel PFooter = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(PFooter);
            TButton btnContinue = AddbtnEnter(PFooter, "Select");

            return base.Start();
        }

        public override View Show()
        {
            sbMenu.AutoClear = true;
            // Saves the region the popup will cover, widened by one pixel on each side, under the
            // name "popup" before rendering.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            int key;
            while (true)
            {
                key = sbMenu.Focus();
                if (key == (int)TKeys.Enter)
                {
                    // An unfilled slot holds 0, which no case matches, so the loop keeps waiting
                    // for input.
                    switch (UsedCommands[sbMenu.SelectedItem - 1])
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
                        default:
                            break;
                    }
                }
                else if (key == (int)TKeys.Escape)
                {
                    // Escape leaves with Backup and runs nothing.
                    return KillStandardPopup(View.Backup);
                }
            }
        }

        protected override void SetGlobalExitKeys()
        {

        }

        private TCustomSelectBox sbMenu = null;

        private int[] UsedCommands = new int[4];
    }
}
