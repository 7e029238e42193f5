/*
 * Shows a one-entry action popup for the session's current mix and runs the chosen action. Start
 * adds "Print Mix Label" only when the mix status is not cancelled in any casing, storing command
 * 4 in UsedCommands[0]. Show waits on the menu. On Enter it prints the label and closes the popup
 * with Backup, and on Escape it just closes the popup. Start must run before Show.
 */
using System;
using JalteNo;
using JalteNo.Controls;
using PaintObject;

namespace JalteNo.Screens.Search.WorkOrder
{
    class DetailRegisteredAction : ScreenBase
    {
        
        public override View Start()
        {
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true);

            TPanel PHead = AddStandardHeader(Popup);
            TButton btnNull = AddbtnInactiveInitials(PHead);
            TLabel lblHead = new TLabel(PHead, 10, 5, 180, 30, "Select Action", 24);

            TPanel PBody = AddStandardBody(Popup);
            sbMenu = new TCustomSelectBox(PBody, "sbMenu", 10, 6, 200, 10, false, "", 24);
            sbMenu.Indent = 5;

            int counter = 0;

            // With a cancelled mix, no entry is added and the menu is left empty.
            if (Data.currentSession.Mix.MixStatus.ToLower() != "cancelled")
            {
                // The entry is numbered 1 after the increment, and Show reads its code back from
                // UsedCommands[0].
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
            // Saves the screen area under the popup, one pixel larger on each side, under the name
            // "popup" before drawing it.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            int key;
            while (true)
            {
                key = sbMenu.Focus();
                if (key == (int)TKeys.Enter)
                {
                    // Slots that were never filled hold 0, which falls to default, so the loop
                    // keeps waiting.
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
                    // Escape closes the popup and returns Backup.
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
