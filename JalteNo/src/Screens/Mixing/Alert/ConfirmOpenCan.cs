/*
 * Asks the user to confirm that the recorded quantity of the open container is reset to zero, and
 * returns Confirmed or Declined. The screen under the popup is saved under the key "popup2" and
 * restored with RecoverBitmap on either answer, so an image stored under "popup" is left
 * untouched.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing.Alert
{
	public class ConfirmOpenCan : ScreenBase
	{
		private TTextBox HoldFocus = new TTextBox();

		public override View Start()
		{
			Popup = new TPanel(tScreen, 25, 40, 270, 160, true);
			TPanel Pheader = AddStandardHeader(Popup);
			TLabel lblSettingsBuddyConfigAlert = new TLabel(Pheader, 10, 5, 220, 30, (string)(Translation.trx)"Reset Open Quantity");
			TPanel Pbody = AddStandardBody(Popup);
			TLabel lblLine1 = new TLabel(Pbody, 10, 10, 250, 60, (string)(Translation.trx)"The amount on record for the current open container will be set to 0.", 24, false, false, 5);
			TPanel Pfooter = AddStandardFooter(Popup);
			new TButton(Pfooter, "btnCancel", 10, 3, 90, 20, "F7", "Cancel");
			TButton btnEnter = AddbtnEnter(Pfooter, "OK");
			Popup.Components.Add(HoldFocus);
			return base.Start();
		}

		public override View Show()
		{
			// The saved rectangle is one pixel larger than the panel on every side, so the panel's
			// border is covered when the image is restored.
			tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup2");
			Popup.Render();
			while (true)
			{
				// Any key other than the two handled ones is ignored, and the loop asks for focus
				// again.
				int returnKey = HoldFocus.Focus();
				if (returnKey == (int)JalteNo.Keys.SAVE_KEY)
				{
					tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup2");
					return View.Confirmed;
				}
				if (returnKey == (int)JalteNo.Keys.CANCEL_KEY)
				{
					tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup2");
					return View.Declined;
				}
			}
		}
		protected override void SetGlobalExitKeys()
		{
			AddExitKey((int)JalteNo.Keys.CANCEL_KEY);
		}
	}
}
