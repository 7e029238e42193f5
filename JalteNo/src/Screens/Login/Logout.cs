/*
 * Shows a popup naming the logged-in user with a Switch User / Logout menu, then waits for Enter
 * or Esc. The screen area under the popup is saved first and restored on every exit path. MainMenu
 * opens it on F1 and returns any view it gives other than View.Backup.
 */
using System.Collections.Generic;
using JalteNo.Controls;
using UniversalObject;
using SelreVex.IPC;

namespace JalteNo.Screens.Login
{
	public class Logout : ScreenBase
	{
		TCustomSelectBox sbMenu = null;
		public override View Start()
		{
			Popup = new TPanel(tScreen, 40, 40, 240, 160, true, true, false);
			TPanel th = AddStandardHeader(Popup);
			new TLabel(th, 10, 5, 220, 25, ((User)Data.currentSession.user).Login, 0, false, false, 1) { NeedsTranslate = false };

			TPanel tb = AddStandardBody(Popup);
			sbMenu = new TCustomSelectBox(tb, "sbMenu", 10, 5, 150, 60, false, "", 0);
			sbMenu.AddwithExit("Switch User", 1, true);
			sbMenu.AddwithExit("Logout", 2);

			TPanel tf = AddStandardFooter(Popup);
			TButton btnCancel = AddbtnEsc(tf);
			TButton btnOK = AddbtnEnter(tf, "Select");

			return base.Start();
		}

		public override View Show()
		{
			tScreen.StoreBitmap(Popup.Left - 1, Popup.Top - 1, Popup.Width + 2, Popup.Height + 2, "popup");
			sbMenu.AutoClear = true;
			Popup.Render();

			while (true)
			{
				int key = sbMenu.Focus();
				if (key == Keys.Enter)
				{
					// SelectedItem is a zero-based position (BrandSelector indexes its list with
					// it), so 1 is Logout, which ends the session and raises UserLogout, and 0 is
					// Switch User, which goes to Login but leaves the session in ActiveSessions.
					switch (sbMenu.SelectedItem)
					{
						case 1:
							Data.ActiveSessions.Remove(Data.currentSession);
							Data.currentSession = null;
							tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
                            EventManage.RaiseEvent(Data.comPort+"_NotifyChange", "UserLogout");
							return View.Login;
						case 0:
							tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
							return View.Login;
					}

				}
				else if (key == Keys.Esc)
				{
					tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
					return View.Backup;
				}
			}
		}

	}
}
