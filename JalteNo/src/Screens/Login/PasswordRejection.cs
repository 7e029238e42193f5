/*
 * Popup telling the user the entered password was wrong; Password asks for it through
 * HandlePopup(View.PasswordRejection) after a mismatch, and it returns View.Backup once a key is
 * read.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Login
{
	public class PasswordRejection : ScreenBase
	{
		private TTextBox HoldFocus = new TTextBox();
		public override View Start()
		{
			Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);
			TPanel th = AddStandardHeader(Popup);
			new TLabel(th, 10, 5, 220-40, 30, "Password");

			TPanel tb = AddStandardBody(Popup);
			TLabel tSi = new TLabel(tb, 10, 10, 220, 70, "The entered password is incorrect. Please try again.", 24, false, false, 4);

			TPanel tf = AddStandardFooter(Popup);
			TButton btnOK = AddbtnEnter(tf, "OK");

			Popup.Components.Add(HoldFocus);
			return base.Start();
		}

		public override View Show()
		{
			tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
			Popup.Render();

			// HoldFocus is an empty text box whose single Focus call just waits for a key;
			// whichever key comes back, the popup closes.
			HoldFocus.Focus();

			tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
			return View.Backup;
		}
	}
}
