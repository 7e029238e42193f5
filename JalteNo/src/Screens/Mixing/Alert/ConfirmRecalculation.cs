/*
 * Asks whether to recalculate the formula and shows a Before/After table of the mix amount and,
 * when own pricing is enabled, the price. Each After value is its Before value scaled by the
 * session mix's RecalculationMultiplyer. Show saves the area under the popup as "popup" and
 * returns Confirmed or Declined through KillStandardPopup.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing.Alert
{
	public class ConfirmRecalculation : ScreenBase
	{
		private TTextBox HoldFocus = new TTextBox();

		public override View Start()
		{
			Popup = new TPanel(tScreen, 25, 40, 270, 160, true);
			TPanel Pheader = AddStandardHeader(Popup);
			TLabel lblConfirm = new TLabel(Pheader, 10, 5, 220, 30, "Confirmation");
			TPanel Pbody = AddStandardBody(Popup);
			TLabel lblLine1 = new TLabel(Pbody, 10, 10, 250, 30, "Do you want to recalculate the formula?", 24, false, false, 5);
			// Column x offsets and widths shared by every row: ColA holds the row captions, ColB
			// the Before values and ColC the After values. RowA to RowC are the y offsets of the
			// heading, amount and price rows.
			int ColA = 10;
			int ColB = 120;	// old division (Before)
			int ColC = 195; // new division (After)
			int ColAw = 100; // ConfirmA Column Width
			int ColBw = 70;  // ConfirmB,C Column Widths
			int RowA = 40;
			int RowB = 60;
			int RowC = 80;
			TLabel lblOrderBy = new TLabel(Pbody, ColB, RowA, ColBw, 30, "Before", 24, false, false, 5);
			TLabel lblOrderBy2 = new TLabel(Pbody, ColC, RowA, ColBw, 30, "After", 24, false, false, 5);
			TLabel lblAmountofMix = new TLabel(Pbody, ColA, RowB, ColAw, 30, "Mix Amount:", 24, false, false, 5);
			TLabel lblOldMixAmount = new TLabel(Pbody, ColB, RowB, ColBw, 30, Data.currentSession.Mix.Formula.CurrentTargetVolumeOfMix(Data.currentSession.Mix.Amount.Measure, true, true).Display(true), 24, false, false, 5);
			// Takes the same target volume as the Before label but formats it with ModifiedDisplay
			// and the recalculation multiplier instead of Display.
			TLabel lblNewMixAmount = new TLabel(Pbody, ColC, RowB, ColBw, 30, Data.currentSession.Mix.Formula.CurrentTargetVolumeOfMix(Data.currentSession.Mix.Amount.Measure, true, true).ModifiedDisplay(Data.currentSession.Mix.RecalculationMultiplyer(), true), 24, false, false, 5);
			if (data.Account.Settings.UseOwnPricing)
			{
				TLabel lblPricing = new TLabel(Pbody, ColA, RowC, ColAw, 30, "Own Price:", 24, false, false, 5);
				TLabel lblOldMixPrice = new TLabel(Pbody, ColB, RowC, ColBw, 30, Data.currentSession.Mix.Formula.CalculateTargetCost().ToString("F2"), 24, false, false, 5);
				// The new price is the multiplier times the current target cost, shown with two
				// decimals. For example, a multiplier of 1.5 and a cost of 20 give "30.00".
				TLabel lblNewMixPrice = new TLabel(Pbody, ColC, RowC, ColBw, 30, (Data.currentSession.Mix.RecalculationMultiplyer() * Data.currentSession.Mix.Formula.CalculateTargetCost()).ToString("F2"), 24, false, false, 5);
			}
			TPanel Pfooter = AddStandardFooter(Popup);
			new TButton(Pfooter, "btnCancel", 10, 3, 90, 20, "F7", "Cancel");
			TButton btnEnter = AddbtnEnter(Pfooter, "OK");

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
					return KillStandardPopup(View.Confirmed);
				}
				if (returnKey == (int)JalteNo.Keys.CANCEL_KEY)
				{
					return KillStandardPopup(View.Declined);
				}
			}
		}

		protected override void SetGlobalExitKeys()
		{
			AddExitKey((int)JalteNo.Keys.CANCEL_KEY);
		}
	}
}
