/*
 * Shows a popup menu of the actions that apply to the mix in Data.currentSession.Mix and sends the
 * chosen one to the next view. Start adds a menu entry for each action whose conditions hold. The
 * conditions are the mix type and status, the user's StartMix permission, whether the mix brand
 * matches the session brand, and the registration flag. At the same time Start records each
 * entry's command code, in order, in UsedCommands. Show renders the popup and waits on the select
 * box. It then maps the selection back through UsedCommands to a view, setting a workflow or
 * printing first for some commands. Start must run before Show, because Show reads sbMenu and
 * UsedCommands.
 */
using System;
using JalteNo.Controls;
using PaintObject;

namespace JalteNo.Screens.Search.MixHistory
{
    /// <summary>
    /// Popup action selector for a single mix, built on ScreenBase's standard header, body and
    /// footer helpers.
    /// </summary>
    internal class Action : ScreenBase
    {
        private TCustomSelectBox sbMenu = null;
        /// <summary>
        /// Slot k holds the command code of the (k+1)th menu entry added. At most five entries can
        /// appear together: a complete color mix gets RTS, Split, Tint, Print and Mix More. Eight
        /// slots are therefore enough, and slots never written stay 0.
        /// </summary>
        private int[] UsedCommands = new int[8];

        public override View Start()
        {
            // The popup is 240 by 160, placed at 40,40 on tScreen.
            Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true);
            TPanel headerPanel = AddStandardHeader(Popup);
            TButton btnX = AddbtnInactiveInitials(headerPanel);
            TLabel panelLabel = new TLabel(headerPanel, 10, 5, 180, 30, "Select Action", 24, false, false);
            TPanel bodyPanel = AddStandardBody(Popup);
            sbMenu = new TCustomSelectBox(bodyPanel, "sbMenu", 10, 6, 200, 100, false, "", 24);
            sbMenu.Indent = 5;
            int Index = 0;
            bool AtLeastOne = false;
            // This condition is the same as the next two, so Mix RTS, Split Mix and Tint Color Mix
            // always appear together, in that order, or not at all.
            if (Data.currentSession.Mix.MixType.ToLower() == "color" && Data.currentSession.Mix.MixStatus.ToLower() == "complete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix && Data.currentSession.Mix.BrandName == Data.currentSession.Brand.Name && !Data.currentSession.Mix.MixRegistered) // allow rts workflow  
            {
                // The code is stored at the slot before Index is incremented, while AddwithExit
                // receives the incremented, one-based number. For example, the first entry writes
                // slot 0 and is added as 1.
                UsedCommands[Index] = 1;
                Index++;
                sbMenu.AddwithExit("Mix RTS", Index);
                AtLeastOne = true;
            }
            if (Data.currentSession.Mix.MixType.ToLower() == "color" && Data.currentSession.Mix.MixStatus.ToLower() == "complete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix && Data.currentSession.Mix.BrandName == Data.currentSession.Brand.Name && !Data.currentSession.Mix.MixRegistered) // split mix workflow from queueitem in the Action Selector
            {
                UsedCommands[Index] = 6;
                Index++;
                sbMenu.AddwithExit("Split Mix", Index);
                AtLeastOne = true;
            }
            if (Data.currentSession.Mix.MixType.ToLower() == "color" && Data.currentSession.Mix.MixStatus.ToLower() == "complete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix && Data.currentSession.Mix.BrandName == Data.currentSession.Brand.Name && !Data.currentSession.Mix.MixRegistered) // allow tint workflow
            {
                UsedCommands[Index] = 5;
                Index++;
                sbMenu.AddwithExit("Tint Color Mix", Index);
                AtLeastOne = true;
            }
            // Resume and Cancel need status "incomplete". They can therefore never share the menu
            // with the three color-complete entries, or with Mix More, which needs "complete".
            if (Data.currentSession.Mix.MixStatus.ToLower() == "incomplete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix && Data.currentSession.Mix.BrandName == Data.currentSession.Brand.Name && !Data.currentSession.Mix.MixRegistered) // allow resume work on mix
            {
                UsedCommands[Index] = 2;
                Index++;
                sbMenu.AddwithExit("Resume Mix", Index);
                AtLeastOne = true;
            }
            if (Data.currentSession.Mix.MixStatus.ToLower() == "incomplete" && Data.currentSession.user.Settings.RoleAuthorizationSetting.StartMix && Data.currentSession.Mix.BrandName == Data.currentSession.Brand.Name && !Data.currentSession.Mix.MixRegistered) // allow cancel of mix
            {
                UsedCommands[Index] = 3;
                Index++;
                sbMenu.AddwithExit("Cancel Mix", Index);
                AtLeastOne = true;
            }

            // Registration is offered only for a complete, unregistered, non-color mix of the
            // session's brand. Unlike the workflow entries, it does not check the StartMix
            // permission.
            if (!Data.currentSession.Mix.MixRegistered  && Data.currentSession.Mix.BrandName == Data.currentSession.Brand.Name && Data.currentSession.Mix.MixType.ToLower() != "color" && Data.currentSession.Mix.MixStatus.ToLower() == "complete")// Register Mix
            {
                UsedCommands[Index] = 7;
                Index++;
                sbMenu.AddwithExit("Register Mix", Index);
                AtLeastOne = true;
            }

            // Reprinting the label depends only on status and type: any mix not cancelled and not
            // of type "product rts". Permission and brand are not checked.
            if (Data.currentSession.Mix.MixStatus.ToLower() != "cancelled" && Data.currentSession.Mix.MixType.ToLower() != "product rts")
            {
                UsedCommands[Index] = 4;
                Index++;
                sbMenu.AddwithExit("Print Mix Label", Index);
                AtLeastOne = true;
            }
            
            // Mix More is offered for any complete mix, whatever its type, brand or registration.
            if (Data.currentSession.Mix.MixStatus.ToLower() == "complete")
            {
                UsedCommands[Index] = 8;
                Index++;
                sbMenu.AddwithExit("Mix More", Index);
                AtLeastOne = true;
            }
            TPanel footerPanel = AddStandardFooter(Popup);
            TButton btnEsc = AddbtnEsc(footerPanel);
            TButton btnEnter = AddbtnEnter(footerPanel, "Select");
            // With no entries, Start returns Backup without calling base.Start, so the popup is
            // never shown. The header and footer built above are simply not used.
            if (!AtLeastOne) return View.Backup;
            return base.Start();
        }

        public override View Show()
        {
            sbMenu.AutoClear = true;
            // Saves the screen area one pixel beyond the popup on every side, under the name
            // "popup", before drawing the popup over it.
            tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
            Popup.Render();
            while (true)
            {
                // The loop only leaves through Enter or Esc. Any other key code returned by Focus
                // loops back to Focus.
                switch (sbMenu.Focus())
                {
                    case 10: // enter
                        // Looks up the command code for the selected entry. A code with no case,
                        // such as 0 from an unused slot, reaches the break below and the loop
                        // continues.
                        switch (UsedCommands[sbMenu.SelectedItem])
                        {
                            case 1: // rts
                                return KillStandardPopup(View.WorkflowMixRTS);
                            case 6: // split mix
                                return KillStandardPopup(View.MixAmount);
                            case 5: // tint
                                // Tint and Resume register a named workflow with data before
                                // WizardNext picks the next view. Both close the popup on the way
                                // out.
                                data.SetWorkFlow("Tint", this);
                                return KillStandardPopup(WizardNext(View.NoWhere));
                            case 2: // resume
                                data.SetWorkFlow("ResumeMix", this);
                                return KillStandardPopup(WizardNext(View.NoWhere));
                            case 3: // cancel
                                return KillStandardPopup(View.CancelMix);
                            case 7: // register Mix
                                return KillStandardPopup(View.RegClearScreen);
                            case 4: // print again
                                // Printing happens here, with the popup still open; the screen
                                // then returns to the previous view.
                                PrintMixLabel(true);
                                return KillStandardPopup(View.Backup);
                            case 8: // mix more
                                // Whether the next screen is the color amount or the ratio amount
                                // screen depends on data.MixMore.
                                if (data.MixMore())
                                    return KillStandardPopup(View.ColorSetAmount);
                                return KillStandardPopup(View.RatioSetAmount);
                        }
                        break;
                    case 27: // esc
                        return KillStandardPopup(View.Backup);
                }
            }
        }

        /// <summary>
        /// No extra exit keys are registered, and Show's switch handles only the Enter (10) and Esc
        /// (27) codes.
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            return;
        }
    }
}
