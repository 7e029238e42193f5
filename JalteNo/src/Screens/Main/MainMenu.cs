/*
 * Main menu after login. Each Show refreshes the account and user from the server and rebuilds the
 * entries to match the account's features and settings. It then maps the chosen entry to the next
 * view. F1 opens the Logout popup, F3 the brand selector in place, and Esc backs out.
 */
using JalteNo.Controls;

namespace JalteNo.Screens.Main
{
	public class MainMenu : ScreenBase
	{
		TCustomSelectBox _sbMenu;
		TButton _btnBrand;

		public override View Start()
		{
			TPanel th = AddStandardHeader(tScreen);			
			_btnBrand = AddbtnBrand((TControlBase) th);
			TButton btnInit = AddbtnInitials(th);

			TPanel tb = AddStandardBody(tScreen);

			_sbMenu = new TCustomSelectBox(tb, "sbMenu", 10, 6, 220, 179, false, "", 24)
			{ RegionFont = 1, Indent = 30 };

			TPanel tf = AddStandardFooter(tScreen);
			TButton btnOK = AddbtnEnter(tf, "Select");

			return base.Start();
		}

		public override View Show()
		{
			data.GetAccount();

			Data.currentSession.user = data.UpdateUser(Data.currentSession.user);

			SetMenu();
			_btnBrand.Text = (Data.currentSession.Brand == null) ? "" : Data.currentSession.Brand.Name;
			_sbMenu.AutoClear = true;
			tScreen.Render();

			while (true)
			{
				int key = _sbMenu.Focus();

				if (key == Keys.Enter)
				{
					// Selects on ExitKey, the value given to AddwithExit. Entry 2 is rechecked
					// against RTSForProduct, and when that feature is off the loop simply waits
					// again.
					switch (_sbMenu.ExitKey)
					{
						case '1':
							return View.ColorSearch;
						
						case '2':
							if (data.Account.SoftwareFeature.RTSForProduct)
							{
								// A ratio search starts with no mix or product carried over from
								// earlier work.
								Data.currentSession.Mix = null;
								Data.currentSession.Product = null;
								return View.RatioSearch;
							}
							break;
						case '3':
							return View.QueueList;
						case '4':
							return View.MixSearch;
						case '5':
							return View.WorkOrderSearch;
						case '6':
							return View.ColorSearch;
					}
				}

				else if (key == Keys.Esc)
				{
					return View.Backup;
				}
				else if (key == Keys.F1)
				{
					ScreenBase a = new Screens.Login.Logout();
					View s = a.Start();
					if (s != View.Backup) return s;
				}
				else if (key == Keys.F3)
				{
					ScreenBase a = new Screens.Main.BrandSelector();
					a.Start();
					// Brand names are shown as they are, so translation is turned off before the
					// button is redrawn with the chosen brand.
					_btnBrand.Text = Data.currentSession.Brand.Name;
					_btnBrand.NeedsTranslate = false;
					_btnBrand.Render();
					
				}
			}
		}

		public void SetMenu()
		{
			// Clearing first lets Show call this each time without doubling entries; with RTS,
			// queues and work orders all off, the menu holds only Colors and Mixes under their two
			// headings.
			_sbMenu.RemoveAll();
			_sbMenu.AddRegion("START NEW SEARCH");
			_sbMenu.AddwithExit("Colors", 1);
			if (data.Account.SoftwareFeature.RTSForProduct) _sbMenu.AddwithExit("Primers & Clearcoats", 2);

			_sbMenu.AddRegion("ACCESS YOUR WORK");
			if (data.Account.Settings.QueuesEnabled) _sbMenu.AddwithExit("Mixing Queues", 3);
			_sbMenu.AddwithExit("Mixes", 4);
			if (data.Account.Settings.WorkOrdersEnabled) _sbMenu.AddwithExit("Work orders", 5);
		}

	}
}
