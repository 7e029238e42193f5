/*
 * Runs the terminal's screen loop until a screen returns Exit or an exception ends it. Each pass
 * raises a named IPC event saying whether the next view is critical. It then either pops the last
 * screen from the session History and calls its Show, clears the session on NoWhere, or builds a
 * fresh screen with GetScreen and runs its Start, whose result becomes the next view. The screen
 * being left is pushed onto History unless it is the Login screen. Every exception stops the loop,
 * and all but ExitException also close the default command lib.
 */
using System;
using System.Collections.Generic;
using UniversalObject;
using JalteNo.Screens.Login;
using JalteNo.Screens.Main;
using JalteNo.Screens.Mixing;
using JalteNo.Screens.Mixing.Alert;
using JalteNo.Screens.Misc;
using JalteNo.Screens.Registration;
using JalteNo.Screens.Search;

namespace JalteNo.Screens
{
	public class ScreenController
	{
		/// <summary>
		/// Membership only changes the notification text sent for the view; mixing and registration
		/// views are listed.
		/// </summary>
		private static List<View> CriticalScreens = new List<View>(new View[] { View.ColorSetAmount, View.RatioSearch, View.RatioSelectProduct, View.RatioSetAmount, View.MixAmount,
						View.TonerStockWarning, View.QueueMix, View.SpecifyBilling, View.MixPassword, View.ClearScale, View.PlaceEmptyContainer, View.PlaceExistingContainer, View.TintMix, View.BusinessRules,
						View.MixInProgress, View.TonerList, View.TintList, View.SplitMix, View.MixRTSPlaceExistinContainer, View.MixRTSSplitMix, View.MixDetails, View.SelectToner, View.OpenCan,
						View.ConfirmOpenCan, View.HandleOverPour, View.HandleUnderPour, View.TinRemoved, View.CancelMix, View.ConfirmRecalculation,
						View.WeightDoesNotMatch, View.StockNumberRemoved, View.WorkOrdersRemoved, View.RegClearScreen, View.Registration });

		/// <summary>
		/// Next view to run, replaced by each screen's result.
		/// </summary>
		public View newView = View.Startup;
		/// <summary>
		/// Last screen run; it is pushed onto History before a new one replaces it.
		/// </summary>
		public ScreenBase currentScreen = null;

		public void Start()
		{
			do
			{
				try
				{
					bool criticalSection = false;
					if (CriticalScreens.Contains(newView))
					{
						criticalSection = true;
					}
					if (!criticalSection)
					{
						// The event is named from the COM port plus "_NotifyChange".
						SelreVex.IPC.EventManage.RaiseEvent(Data.comPort + "_NotifyChange", "noncriticalsection_entered");
					}
					else
					{
						SelreVex.IPC.EventManage.RaiseEvent(Data.comPort + "_NotifyChange", "criticalsection_entered");
					}
					// Show is called rather than Start, so the message subscription and exit-key
					// wiring from the screen's first Start are not repeated. A null session or
					// empty history falls back to Login.
					if (newView == View.Backup)
					{
						if (Data.currentSession != null && Data.currentSession.History.Count > 0)
						{
							currentScreen = Data.currentSession.History[Data.currentSession.History.Count - 1];
							Data.currentSession.History.Remove(currentScreen);
							newView = currentScreen.Show();
						}
						else
						{
							newView = View.Login;
						}
					}
					else if (newView == View.NoWhere)
					{
						Data.currentSession = null;
						//Needed to reset screens
						newView = View.Startup;
					}
					else
					{
						// Popups run through HandlePopup never pass through here, so they are not
						// pushed.
						if (Data.currentSession != null && currentScreen != null && currentScreen.GetType() != typeof(Login.Login))
							Data.currentSession.History.Add(currentScreen);
						currentScreen = GetScreen(newView);
						newView = currentScreen.Start();
					}
				}
				catch (ExitException ex)
				{
					// Ends the loop without closing the command lib.
					Logger.LogNet.Exception(ex);
					return;
				}
				catch (ScalePanDisconnectedException ex)
				{
					Logger.LogNet.Exception(ex);
					CommandLibFactory.GetInstance().GetDefaultCommandLib().Close();
					return;
				}
				catch (Exception ex)
				{
					Logger.LogNet.Exception(ex);
					try
					{
						CommandLibFactory.GetInstance().GetDefaultCommandLib().Close();
					}
					catch (Exception ex2)
					{
						Logger.LogNet.Exception(ex2);
					}
					return;//It seems to work best to return instead of throwing an exception.  The warning dialog seems to cause problems.
				}
			}
			while (newView != View.Exit);
			// After Exit, an Exit screen is built but not started.
			currentScreen = GetScreen(newView);
		}

		/// <summary>
		/// Thrown to leave the loop quietly.
		/// </summary>
		[global::System.Serializable]
		public class ExitException : Exception
		{ }

		/// <summary>
		/// Ends the loop after closing the command lib.
		/// </summary>
		[global::System.Serializable]
		public class ScalePanDisconnectedException : Exception
		{ }

		/// <summary>
		/// Returns a new instance on every call, so a screen's state carries over only through
		/// History. The RTS views pass true to the shared classes, most "Action" views reuse the
		/// plain class, and any unmatched view gets UnderConstruction.
		/// </summary>
		public static ScreenBase GetScreen(View name)
		{
			switch (name)
			{
				case View.Startup: return new Login.Startup();
				case View.Login: return new Login.Login();
				case View.Password: return new Login.Password();
				case View.PasswordRejection: return new Login.PasswordRejection();
				case View.Logout: return new Login.Logout();
				case View.EndScaleSession: return new Login.EndScaleSession();

				case View.MainMenu: return new Main.MainMenu();
				case View.BrandSelector: return new Main.BrandSelector();
				case View.StandardAlert: return new Main.StandardAlert();
				case View.StandardConfirm: return new Main.StandardConfirm();
				case View.YesNoConfirm: return new Main.YesNoConfirm();

				case View.TonerStockWarning: return new TonerStockWarning();
				case View.SpecifyBilling: return new SpecifyBilling();
				case View.MixPassword: return new MixPassword();
				case View.ClearScale: return new Mixing.ClearScale();
				case View.PlaceEmptyContainer: return new PlaceEmptyContainer();
				case View.PlaceExistingContainer: return new PlaceExistingContainer();
				case View.MixRTSPlaceExistinContainer: return new PlaceExistingContainer(true);
				case View.TintMix: return new Tinting();
				case View.TintList: return new TintList();
				case View.BusinessRules: return new BusinessRules();
				case View.MixInProgress: return new MixInProgress();
				case View.TonerList: return new TonerList();
				case View.SplitMix: return new SplitMix();
				case View.MixRTSSplitMix: return new SplitMix(true);
				case View.MixDetails: return new MixDetails();
				case View.SelectToner: return new SelectToner();
				case View.OpenCan: return new OpenCan();
				case View.ConfirmOpenCan: return new ConfirmOpenCan();
				case View.OpenNewOrExistingCan: return new OpenNewOrExistingCan();
				case View.TinRemoved: return new TinRemoved();
				case View.HandleOverPour: return new HandleOverPour();
				case View.HandleUnderPour: return new HandleUnderPour();
				case View.ConfirmRecalculation: return new ConfirmRecalculation();
				case View.CancelMix: return new CancelMix();
				case View.WeightDoesNotMatch: return new WeightDoesNotMatch();
				case View.WorkOrdersRemoved: return new WorkOrdersRemoved();
				case View.StockNumberRemoved: return new StockNumberRemoved();

				case View.RegClearScreen: return new Registration.ClearScale();
				case View.Registration: return new Registration.RegisterMix();

				case View.ColorSearch: return new Search.Color.Search();
				case View.ColorSelectTab: return new Search.Color.SelectTab();
				case View.ColorResult: return new Search.Color.Results();
				case View.ColorSelectProduct: return new Search.Color.SelectProduct();
				case View.ColorRelatedResult: return new Search.Color.RelatedResults();
				case View.ColorVariant: return new Search.Color.Variants();
				case View.ColorOption: return new Search.Color.FormulaOptions();
				case View.ColorInformation: return new Search.Color.Information();
				case View.ColorSetAmount: return new Search.Color.SetAmount();
				case View.ColorVariantDocumentation: return new Search.Color.VariantDocumentation();
				case View.RatioSearch: return new Search.Ratio.Search();
				case View.RatioSelectProduct: return new Search.Ratio.SelectProduct();
				case View.RatioSetAmount: return new Search.Ratio.SetAmount();

				case View.QueueSelector: return new Search.Queues.Selector();
				case View.QueueList: return new Search.Queues.List();
				case View.MixSearch: return new Search.MixHistory.Search();
				case View.MixSelect: return new Search.MixHistory.List();
				case View.MixAction: return new Search.MixHistory.Action();
				case View.MixAmount: return new Search.MixHistory.MixAmount();
				case View.WorkOrderSearch: return new Search.WorkOrder.Search();
				case View.WorkOrderList: return new Search.WorkOrder.List();
				case View.WorkOrderSelectView: return new Search.WorkOrder.SelectView();
				case View.WorkOrderDetailMainColor: return new Search.WorkOrder.DetailMainColor();
				case View.WorkOrderDetailMixes: return new Search.WorkOrder.DetailMixes();
				case View.WorkOrderDetailRegistered: return new Search.WorkOrder.DetailRegistered();
				case View.WorkOrderDetailScheduled: return new Search.WorkOrder.DetailScheduled();
				case View.WorkOrderDetailMainColorAction: return new Search.WorkOrder.DetailMainColor();
				case View.WorkOrderDetailMixesAction: return new Search.WorkOrder.DetailMixes();
				case View.WorkOrderDetailRegisteredAction: return new Search.WorkOrder.DetailRegistered();
				case View.WorkOrderDetailScheduledAction: return new Search.WorkOrder.DetailScheduledAction();

				case View.Exit: return new Misc.Exit();
				case View.Test: return new Misc.Test();
			}
			return new Misc.UnderConstruction();
		}
	}
}
