/*
 * Asks the user to enter their password before the mix goes on, when the user's settings require
 * it. Start builds the layout first; then, if RequireUserPasswordAtMixing is off, it marks the
 * screen as skipped and returns ClearScale, and Show then returns Backup at once. Show also
 * returns Backup when there is no mix in progress. Otherwise it loops on the password box. Enter
 * checks the text against the session user's password without regard to case: a match clears the
 * field and moves to the next wizard step, while a mismatch clears it and shows a rejection popup.
 */
using System;
using PaintObject;
using UniversalObject;
using JalteNo.Controls;
using Controls = JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{
    /// <summary>
    /// Mix Password screen for Mixing
    /// </summary>
    public class MixPassword : ScreenBase
    {
        /// <summary>
        /// This starts as an empty TTextBox and is replaced in Start by the visible, sized box.
        /// </summary>
        private Controls.TTextBox txtLoginPassword = new Controls.TTextBox();

        /// <summary>
        /// Initialize and define the screen
        /// </summary>
        /// <returns>Next screen to show</returns>
        public override View Start()
        {
            //Align this screen with a header that has two buttons
            Controls.TPanel header = AddAdjustedHeader(tScreen, 15);

            Controls.TLabel title = new Controls.TLabel(header, 10, 5, 220, 25, "Enter User Password", TControlBase.Fonts.Button, false, false, 1);

            Controls.TButton btnInitials = AddbtnInactiveInitials(header);
            Controls.TButton btnD = AddbtnMixDetails(header);

            Controls.TPanel body = AddAdjustedBody(tScreen, -15);

            Controls.TLabel message = new Controls.TLabel(body, 10, 10, 300, 35, "Please Enter your password in the field below", TControlBase.Fonts.Info, false, false, 2);
            Controls.TLabel lblPassword = new Controls.TLabel(body, 10, 50, 90, 15, "Password", TControlBase.Fonts.Info, false, false, 1);
            txtLoginPassword = new Controls.TTextBox(body, 100, 50, 160, 15, "", TControlBase.Fonts.Info, true);

            Controls.TPanel footer = AddStandardFooter(tScreen);

            // The Esc button is added only when WizardPrevious reports true for this screen.
            if (WizardPrevious(View.MixPassword))
            {
                Controls.TButton btnEsc = AddbtnEsc(footer);
            }

            Controls.TButton btnF7 = AddbtnCancel(footer);
            Controls.TButton continueButton = AddbtnEnter(footer, "Next");

            // The check runs after every control is built, so a skipped screen still has a full
            // layout, even though Show never renders it.
            if (!Data.currentSession.user.Settings.RequireUserPasswordAtMixing)
            {
                ScreenSkipped = true;
                return View.ClearScale;
            }

            return base.Start();
        }

        /// <summary>
        /// Show the screen
        /// </summary>
        /// <returns>Next screen to navigate to</returns>
        public override View Show()
        {
            if (Data.currentSession.Mix == null) // There is no mix in progress
                return View.Backup;
            if (ScreenSkipped)
                return View.Backup;

            tScreen.Render();
            while (true)
            {
                int selectedKey = txtLoginPassword.Focus();

                if (selectedKey == TControlBase.ContinueKey)
                {
                    // Both sides are lowered before the comparison, so "Secret" matches "SECRET".
                    if (txtLoginPassword.Text.ToLower() == Data.currentSession.user.Password.ToLower()) //Validate the password
                    {
                        // The field is cleared on every path away from it, so typed text is not
                        // left behind for the next time the screen is shown.
                        txtLoginPassword.Text = "";
                        return WizardNext(View.MixPassword);
                    }
                    else
                    {
                        txtLoginPassword.Text = "";
                        HandlePopup(View.PasswordRejection);
                    }
                }
                else if (selectedKey == (int)System.Windows.Forms.Keys.Escape)
                {
                    if (WizardPrevious(View.MixPassword))
                        return View.Backup;
                }
                else if (selectedKey == TControlBase.LogoutKey)
                {
                    View action = HandlePopup(View.Logout);
                    // The screen is left only when the logout popup returns a view other than
                    // Backup.
                    if (action != View.Backup)
                        return action;
                }
                else if (selectedKey == TControlBase.CancelKey)
                {
                    // Cancel drops the session mix, so the mix screens that check for one return
                    // Backup.
                    Data.currentSession.Mix = null;
                    return View.Backup;
                }
                else if (selectedKey == TControlBase.MixDetailsKey)
                {
                    // The field is cleared before the Mix Details popup opens.
                    txtLoginPassword.Text = "";
                    HandlePopup(View.MixDetails);
                }
            }
        }

        /// <summary>
        /// Set views which can be interrupted
        /// </summary>
        protected override void SetGlobalExitKeys()
        {
            //Do not set global keys on this screen, no matter what
        }
    }
}
