/*
 * Asks for the password of the user already attached to the current session and compares it with
 * the stored one. A match returns View.Confirmed and Esc returns View.Declined. A mismatch clears
 * the box, shows the PasswordRejection popup and asks again.
 */
using System;
using JalteNo.Controls;
using UniversalObject;

namespace JalteNo.Screens.Login
{
	public class Password : ScreenBase
	{
		private TTextBox txtLoginPassword = null;

		public override View Start()
		{
			TPanel th = AddStandardHeader(tScreen);
			new TLabel(th, 10, 5, 220, 25, "Login");

			TPanel tb = AddStandardBody(tScreen);
			TLabel tUser = new TLabel(tb, 10, 5, 220, 25, (string)(Translation.trx)"Login" + " " + ((User)Data.currentSession.user).Login) { NeedsTranslate = false };
			TLabel tPw = new TLabel(tb, 10, 30, 90, 25, "Password");
			txtLoginPassword = new TTextBox(tb, 100, 30, 160, 15, "", 24, true, false, false);

			TPanel tf = AddStandardFooter(tScreen);
			TButton btnCancel = AddbtnEsc(tf);
			TButton btnOK = AddbtnEnter(tf, "Login");

			return base.Start();
		}

		public override View Show()
		{
			// Saves the whole 320 by 240 screen; only the Esc path restores it.
			tScreen.StoreBitmap(0, 0, 320, 240, "fullpop");
			tScreen.Render();

			while (true)
			{
				int key = txtLoginPassword.Focus();
				if (key == Keys.Enter)
				{
					// Both sides are lowercased before comparing, so a stored "Paint1" is matched
					// by typing "paint1" or "PAINT1".
					if (txtLoginPassword.Text.ToLower().Equals(((User)Data.currentSession.user).Password.ToLower()))
					{
						return View.Confirmed;
					}
					else
					{
						txtLoginPassword.Text = "";
						this.HandlePopup(View.PasswordRejection);
					}
				}
				else if (key == Keys.Esc)
				{
					tScreen.RecoverBitmap(0, 0, false, "fullpop");
					return View.Declined;
				}
			}

		}
	}
}
