/*
 * Yes/No question popup. Its title and text come from the session's AlertTitle and AlertMessage.
 * Enter (Yes) gives View.Confirmed and F7 (No) gives View.Declined. The screen area is stored
 * under "popup2" before drawing and put back for both answers; other keys keep it waiting.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Main
{
    class YesNoConfirm : ScreenBase
	{
		private readonly TTextBox _holdFocus = new TTextBox();

		public override View Start()
		{
			// A width of 270 from x 25 leaves room for the 250-pixel-wide message label.
			Popup = new TPanel(tScreen, 25, 40, 270, 160, true, true, false);
			TPanel th = AddStandardHeader(Popup);
			new TLabel(th, 10, 5, 220, 30, Data.currentSession.AlertTitle);
			TPanel tb = AddStandardBody(Popup);
			new TLabel(tb, 10, 10, 250, 60, Data.currentSession.AlertMessage, 24, false, false, 5);
			TPanel tf = AddStandardFooter(Popup);
			TButton btnCancel = new TButton(tf, "btnCancel", 10, 3, 90, 20, "F7", "No");
			TButton btnOk = AddbtnEnter(tf, "Yes");

			Popup.Components.Add(_holdFocus);		// Ensure that textbox is not hidden
			return base.Start();
		}
		public override View Show()
		{

			tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup2");
			Popup.Render();

			while (true)
			{
				int key = _holdFocus.Focus();
				if (key == Keys.Enter)
				{
					tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup2");
					return View.Confirmed;
				}
				else if (key == Keys.F7)
				{
					tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup2");
					return View.Declined;
				}
			}
		}

		/// <summary>
		/// Adds F7 to the exit keys so the focus wait can hand it back, which the loop treats as
		/// No.
		/// </summary>
		protected override void SetGlobalExitKeys()
		{
			AddExitKey(Keys.F7);
		}
	}
}
