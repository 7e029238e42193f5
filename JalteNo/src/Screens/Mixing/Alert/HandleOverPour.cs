/*
 * Warns that the current amount is over poured and lets the user accept it, ask for a
 * recalculation, or leave. The choice is returned as Declined, Confirmed or ConfirmRecalculation
 * for the caller to act on. Show loops on the hidden text box until SAVE_KEY, CANCEL_KEY or
 * ADD_ENTRY_KEY comes back.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing.Alert
{
	public class HandleOverPour : ScreenBase
	{
		private TTextBox HoldFocus = new TTextBox();

		public override View Start()
		{
			Popup = new TPanel(tScreen, 40, 40, 240, 160, true);
			TPanel Pheader = AddStandardHeader(Popup);
			TLabel lblSettingsBuddyConfigAlert = new TLabel(Pheader, 10, 5, 180, 30, "Accept Over Pour");
			TPanel Pbody = AddStandardBody(Popup);
			TLabel lblLine2 = new TLabel(Pbody, 10, 10, 220, 70, "The current amount is over poured.  Recalculate is recommended to restore mix quality. Select recalculate below, or OK to accept the over pour.", 
				0, false, false, 7);
			TPanel Pfooter = AddStandardFooter(Popup);
			new TButton(Pfooter, "btnOK", 10, 3, 90, 20, "F7", "OK");
			new TButton(Pfooter, "btnRecalculate", 60, 3, 100, 20, "F5", "Recalculate");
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
				if (returnKey == (int)Keys.SAVE_KEY)
				{
					return KillStandardPopup(View.Declined);
				}
				if (returnKey == (int)Keys.CANCEL_KEY)
				{
					return KillStandardPopup(View.Confirmed);
				}
				if (returnKey == (int)Keys.ADD_ENTRY_KEY)
				{
					// ConfirmRecalculation is only returned as the next view; this popup does not
					// recalculate anything itself.
					return KillStandardPopup(View.ConfirmRecalculation);
				}
			}
		}

		/// <summary>
		/// Registers as exit keys the two keys that Show tests besides SAVE_KEY.
		/// </summary>
		protected override void SetGlobalExitKeys()
		{
			AddExitKey((int)Keys.CANCEL_KEY);
			AddExitKey((int)Keys.ADD_ENTRY_KEY);
		}
	}
}
