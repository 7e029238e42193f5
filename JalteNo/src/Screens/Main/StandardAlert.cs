/*
 * Popup that shows the session's AlertTitle and AlertMessage, so callers set both before starting
 * it. It waits for one key on a hidden text box, restores the screen beneath and returns
 * View.Backup.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Main
{
	class StandardAlert : ScreenBase
	{
		/// <summary>
		/// This empty instance is replaced in Start by the real message label.
		/// </summary>
		TMultiLabel _mlMessage = new TMultiLabel();
		private readonly TTextBox _holdFocus = new TTextBox();
		public override View Start()
		{
			Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);
			TPanel th = AddStandardHeader(Popup);
			new TLabel(th, 10, 5, 220, 30, Data.currentSession.AlertTitle);
			TPanel tb = AddStandardBody(Popup);
			_mlMessage = new TMultiLabel(tb, 10, 10, 220, 100, Data.currentSession.AlertMessage, 24, false, false, 10000);
			TPanel tf = AddStandardFooter(Popup);
			TButton btnOk = AddbtnEnter(tf, "OK");
			Popup.Components.Add(_holdFocus);
			return base.Start();
		}
		public override View Show()
		{
			tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
			Popup.Render();

			_holdFocus.Focus();


			tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
			return View.Backup;
		}
	}
}
