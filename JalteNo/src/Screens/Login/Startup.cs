/*
 * Opening screen of the terminal. It first checks that the running assembly version equals the
 * version the server reports; on a mismatch it prints both versions and returns View.Exit. When
 * they match it shows a start prompt with a live date and clock and waits on a hidden text box,
 * whose timeout redraws the clock and whose Esc handler ends the session. Enter skips the login
 * screen only when exactly one mixer exists and it needs no password.
 */
using System;
using SelreVex.IPC;
using JalteNo.Controls;
using PaintObject;
using caldafen;

namespace JalteNo.Screens.Login
{
	public class Startup : ScreenBase
	{
		/// <summary>
		/// Starts as the shared user list of the active map; Start replaces it with the server's
		/// list from GetMixers.
		/// </summary>
		caldafen.UserList Mixers = caldafen.ObjectMap.ActiveMap.ListUser;
		private TTextBox HoldFocus = new TTextBox();

		TLabel lblDate = null;
		TLabel lblTime = null;

		string ecoVersion = string.Empty;
		string webVersion = string.Empty;

		public override View Start()
		{

			Translation.Translator.CurrentTranslator = Screens.ScreenBase.data.GetTranslator(null);

			String softWareVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			String serverVersion = Screens.ScreenBase.data.GetCurrentVersion();

			if (softWareVersion == serverVersion)
			{


				TLabel lblMessage;
				lblMessage = new TLabel(tScreen, 20, 50, 300, 20, "Press Enter to Start.");
				lblMessage = new TLabel(tScreen, 20, 80, 300, 20, "It is also safe to turn off the terminal");

				lblMessage = new TLabel(tScreen, 20, 180, 300, 20, (string)(Translation.trx)"Mixit EcoMix Application" + " " + softWareVersion);
				lblDate = new TLabel(tScreen, 20, 200, 100, 20, "");
				lblTime = new TLabel(tScreen, 120, 200, 80, 20, "");

				// Fills the date and time labels at once instead of waiting for the first timeout.
				UpdateTime(null, null);
				
				tScreen.Components.Add(HoldFocus);

				Mixers = Screens.ScreenBase.data.GetMixers();

				HoldFocus.OnTimeOutElapsed +=new TTextBox.TimeOutElapsed(UpdateTime);

				HoldFocus.OnKeyDown += new TTextBox.KeyDown(HoldFocus_OnKeyDown);

				// Each time this timeout elapses OnTimeOutElapsed fires and UpdateTime redraws the
				// clock.
				HoldFocus.TimeOut = 300;

				return base.Start();
			}
			else
			{
				TLabel lblMessage;

				lblMessage = new TLabel(tScreen, 20, 50, 300, 20, "Incorrect Version.", 0, false, false, 1);
				String versionString = String.Format((string)(Translation.trx)"EcoMix Version does not match the Server Version.  Please download and Install {0} the latest Version.",softWareVersion);
				lblMessage = new TLabel(tScreen, 20, 80, 300, 60, versionString);

				lblMessage = new TLabel(tScreen, 20, 140, 300, 20, "Web    " + serverVersion);
				lblMessage = new TLabel(tScreen, 20, 155, 300, 20, "EcoMix " + softWareVersion);
				tScreen.Render();

				return View.Exit;
			}
		}

		void HoldFocus_OnKeyDown(object sender, TTextBox.KeyDownEventArgs e)
		{

			int key = e.keyCode;

			if(key == Keys.Esc)
			{

			// Writes the end message straight through the default command library, then throws
			// ExitException out of the focus wait; Show passes it on.
			ICommandLib cl = CommandLibFactory.GetInstance().GetDefaultCommandLib();
			cl.CursorHide();
			cl.ClearScreen();
			cl.DrawText(0, 0, "Scale Session Ended", 3);
			cl.Close();

			throw new JalteNo.Screens.ScreenController.ExitException();

			}

		}



		public override View Show()
		{
			Screens.ScreenBase.data.UpdateScaleSerialInfo();

			tScreen.Render();

			int key = 0;

			while (true)
			{
				try
				{
					key = HoldFocus.Focus();

				}
				catch (JalteNo.Screens.ScreenController.ExitException)
				{
					throw new JalteNo.Screens.ScreenController.ExitException();

				}
				catch (Exception ex)
				{
					if(ex is JalteNo.Screens.ScreenController.ExitException)
					    throw new JalteNo.Screens.ScreenController.ExitException();

					// A "command failure" exception is swallowed and the wait repeats; any other
					// error leaves the screen with View.Exit.
					if (ex.Message != "command failure")
					{
						return View.Exit;
					}
				}
				if (key == Keys.Enter)
				{
					// With one mixer and no password required, a session is created for that mixer
					// and the product selection is cleared before the main menu opens; any other
					// case goes to the Login screen.
					if (Mixers.Count == 1 && Mixers[0].Settings.RequireUserPasswordAtLogin==false)
					{
                        EventManage.RaiseEvent(Data.comPort + "_NotifyChange", "UserLogin");
						Data.currentSession = data.CreateNewSession(Mixers[0]);

						Screens.ScreenBase.data.SetProduct("");
					
						return View.MainMenu;
					}
					return View.Login;
				}

			}
		}

		/* Update the time being displayed
		 * 
		*/

		public void UpdateTime(object sender, EventArgs e)
		{
			string tmpDate;
			string tmpTime;

			// First check to see if date changed
			System.DateTime Now = System.DateTime.Now;
			tmpDate = Now.Date.ToString(Program.EcoShortDatePattern);
			// Labels are rendered only when their text changes, so timeouts within the same second
			// or day redraw nothing.
			if (lblDate.Text != tmpDate)
			{
				lblDate.Text = tmpDate;
				lblDate.Render();
			}

			// Now check for change in time
			tmpTime = System.DateTime.Now.ToLongTimeString();
			if( lblTime.Text != tmpTime )
			{
				lblTime.Text = tmpTime;
				lblTime.Render();
			}
		}


    }
}
