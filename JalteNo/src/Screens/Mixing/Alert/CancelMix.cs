/*
 * Shows a confirmation popup for cancelling the current mix and reports the user's choice as a
 * View. Start builds the panel, and Show saves the screen area under it, renders it, and loops on
 * the hidden text box until one of the two handled keys arrives.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing.Alert
{
	public class CancelMix : ScreenBase
	{
		/// <summary>
		/// Takes focus inside the popup, so each key press comes back as the integer returned by
		/// Focus.
		/// </summary>
		private TTextBox HoldFocus = new TTextBox();

		public override View Start()
		{
			Popup = new TPanel(tScreen, 40, 40, 240, 160, true);
			TPanel Pheader = AddStandardHeader(Popup);
			TLabel lblSettingsBuddyConfigAlert = new TLabel(Pheader, 10, 5, 180, 30, "Cancel Mix");
			TPanel Pbody = AddStandardBody(Popup);
			TLabel lblLine1 = new TLabel(Pbody, 10, 10, 220, 70, "Cancel and dispose of the mix. You will be unable to take further mixing action with this mix.", 24, false, false, 5);
			TPanel Pfooter = AddStandardFooter(Popup);
			new TButton(Pfooter, "btnOK", 10, 3, 90, 20, "F7", "OK");
			TButton btnEnter = AddbtnEnter(Pfooter, "Cancel");

			Popup.Components.Add(HoldFocus);
			return base.Start();
		}

		public override View Show()
		{
			tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
			Popup.Render();
			while (true)
			{
				int returnKey = HoldFocus.Focus();
				if (returnKey == (int)JalteNo.Keys.SAVE_KEY)
				{
					return KillStandardPopup(View.Declined);
				}
				// The queue item is updated before the popup closes, so a Confirmed result means
				// the cancellation is already recorded.
				if (returnKey == (int)JalteNo.Keys.CANCEL_KEY)
				{
					data.UpdateQueueItem("Cancel");
					return KillStandardPopup(View.Confirmed);
				}
			}
		}

		protected override void SetGlobalExitKeys()
		{
			AddExitKey((int)JalteNo.Keys.CANCEL_KEY);
		}
	}
}
