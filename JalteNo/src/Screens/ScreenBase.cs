/*
 * Provides the shared behaviour for terminal screens. Start subscribes one message handler per
 * process, copies the screen's exit keys into every data-entry control and routes their LostFocus
 * events to an overridable hook, then calls Show, whose returned View names the next screen.
 * Helpers build header, body and footer panels and hot-key buttons, and each button helper records
 * its key in the exit-key list. Keys recorded after the copying walk reach existing controls only
 * through AddAndAssignNewGlobalExitKeys. Other helpers run popups through session alert fields,
 * step through the wizard workflow, print mix labels, append posting records, and show sized
 * message boxes that save and restore the background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MixLogic;
using JalteNo.Controls;
using UniversalObject;
using System.Threading;
using Translation;

using DwsData = caldafen.QueueItem;

namespace JalteNo.Screens
{
	public class ScreenBase
	{
		/// <summary>
		/// Root control of the screen; both exit-key walks start here.
		/// </summary>
		public TScreen tScreen = new TScreen();
		/// <summary>
		/// KillStandardPopup restores the bitmap saved under "popup" at one pixel above and left of
		/// this panel.
		/// </summary>
		public TPanel Popup = new TPanel();
		/// <summary>
		/// Replaced on each show; hiding restores the background at the position of the latest
		/// panel.
		/// </summary>
		public TPanel Message = new TPanel();
		public bool ScreenSkipped = false;
		/// <summary>
		/// Per instance and unchecked, so the same key can be added more than once; each hot-key
		/// button helper appends to it.
		/// </summary>
		List<int> exitKeys = new List<int>();

		/// <summary>Fonts by size and weight: Tahoma 18 bold, Tahoma 8 (the normal font) and Tahoma 12.</summary>
		protected const int fontB14 = 6, fontN8 = 24, fontN10 = 5;
		/// <summary>Text placement asked of a button; the value is given as its font, so Left is the standard button font.</summary>
		protected enum Alignment { Left, Center, Right }
		/// <summary>Width of the terminal screen.</summary>
		protected int Width { get { return tScreen.Width; } }
		/// <summary>
		/// Covers only F1 through F10, so the indexer throws KeyNotFoundException for any other
		/// scan code.
		/// </summary>
		protected static readonly Dictionary<ScanCode, int> ScancoderToAsciiCode = new Dictionary<ScanCode, int> {
			{ ScanCode.F1, Key.F1 }, { ScanCode.F2, Key.F2 }, { ScanCode.F3, Key.F3 }, { ScanCode.F4, Key.F4 }, { ScanCode.F5, Key.F5 },
			{ ScanCode.F6, Key.F6 }, { ScanCode.F7, Key.F7 }, { ScanCode.F8, Key.F8 }, { ScanCode.F9, Key.F9 }, { ScanCode.F10, Key.F10 } };

		/// <summary>
		/// Each thread sees null the first time it reads this, because the initializer does not run
		/// per thread, so the data getter lazily builds one Data per thread.
		/// </summary>
		[ThreadStatic]
		private static Data m_data = null;

		public static Data data
		{
			get
			{
				if (m_data == null)
				{
					m_data = new Data();
				}
				return m_data;
			}
		}

		/// <summary>
		/// Static but not thread-static, so the first Start in the process sets it, and the handler
		/// stays bound to that first screen instance and that thread's Data.
		/// </summary>
		public static bool ShowHideSet = false;

		/// <summary>
		/// The order matters: subscribe once, copy exit keys into the controls that already exist,
		/// and only then call Show.
		/// </summary>
		public virtual View Start()
		{
			if (!ShowHideSet)
			{
				data.OnShowHideMessageEvent += new Data.ShowHideMessageEvent(ShowMessage);
				ShowHideSet = true;
			}
			AssignGlobalExitKeysAndEvent();
			return Show();
		}

		/// <summary>
		/// Default when not overridden; derived screens return their own next view.
		/// </summary>
		public virtual View Show()
		{
			return View.Login;
		}

		/// <summary>
		/// Adapts the control's LostFocus event arguments to the virtual hook below.
		/// </summary>
		void tDataEntry_GeneralButtonEvent(object sender, TDataEntryBase.LostFocusEventArgs e)
		{
			TControlBase control = e.control;
			TKEYS key = e.keys;
			control_GeneralButtonEvent(control, key);
		}

		/// <summary>
		/// Override to react to the key that made a data-entry control lose focus.
		/// </summary>
		protected virtual void control_GeneralButtonEvent(TControlBase control, TKEYS key)
		{
		}

		/// <summary>
		/// Only records the key; controls that already exist do not see it until a walk runs.
		/// </summary>
		public void AddExitKey(int keyCode)
		{
			exitKeys.Add(keyCode);
		}

		/// <summary>
		/// Override to call AddExitKey before AssignGlobalExitKeysAndEvent walks the controls.
		/// </summary>
		protected virtual void SetGlobalExitKeys()
		{
		}

		private void AssignGlobalExitKeysAndEvent()
		{
			SetGlobalExitKeys();
			AssignGlobalExitKeysAndEvent(tScreen);
		}

		/// <summary>
		/// Recurses only when the runtime type is exactly TPanel or TScreen, so children of other
		/// container types are not reached. Running it twice on the same controls adds the keys and
		/// the LostFocus handler twice.
		/// </summary>
		protected void AssignGlobalExitKeysAndEvent(TControlBase tc)
		{
			if (tc.GetType() == typeof(TPanel) || tc.GetType() == typeof(TScreen))
			{
				foreach (TControlBase child in ((TPanel)tc).Components)
				{
					AssignGlobalExitKeysAndEvent(child);
				}
			}
			if (tc is TDataEntryBase)
			{
				foreach (int keyCode in exitKeys)
				{
					((TDataEntryBase)tc).AddExitKey(keyCode);
				}
				((TDataEntryBase)tc).OnLostFocus += new TDataEntryBase.LostFocus(tDataEntry_GeneralButtonEvent);
			}
		}

		/// <summary>
		/// Records one key and pushes just that key to existing controls without subscribing
		/// LostFocus again.
		/// </summary>
		protected void AddAndAssignNewGlobalExitKeys(TKEYS key)
		{
			AddExitKey((int)key);
			AddAndAssignNewGlobalExitKeys(key, tScreen);
		}

		/// <summary>
		/// Uses the same exact-type recursion rule as AssignGlobalExitKeysAndEvent.
		/// </summary>
		protected void AddAndAssignNewGlobalExitKeys(TKEYS key, TControlBase tc)
		{
			if (tc.GetType() == typeof(TPanel) || tc.GetType() == typeof(TScreen))
			{
				foreach (TControlBase child in ((TPanel)tc).Components)
				{
					AddAndAssignNewGlobalExitKeys(key, child);
				}
			}
			if (tc is TDataEntryBase)
			{
				((TDataEntryBase)tc).AddExitKey((int)key);
			}
		}

		protected TButton AddbtnBrand(TControlBase tcb, bool isActive)
		{
			// The non-short-circuit & means GetBrands is called even when isActive is false. F4 is
			// offered only when there are at least two brands, so with one brand the label is
			// shown without a hotkey.
			if (data.GetBrands().Count > 1 & isActive)
			{
				AddExitKey((int)TKEYS.F4);
				TButton btnBrand = new TButton(tcb, "btnBrand", 10, 3, 110, 20, "F4", Data.currentSession.Brand == null ? "" : Data.currentSession.Brand.Name, 0);
				btnBrand.NeedsTranslate = false;
				return btnBrand;
			}
			else
			{
				TButton btnBrand = new TButton(tcb, "btnBrand", 10, 3, 110, 20, "", Data.currentSession.Brand == null ? "" : Data.currentSession.Brand.Name, 0);
				btnBrand.NeedsTranslate = false;
				return btnBrand;
			}
		}

		protected TButton AddbtnBrand(TControlBase tcb)
		{
			return AddbtnBrand(tcb, true);
		}

		/// <summary>
		/// Shows the product's ShortName when useInitials is set, otherwise its Name, and an empty
		/// label when there is no product. The button is created with the control name "btnBrand".
		/// </summary>
		protected TButton AddbtnProduct(TControlBase tcb, bool isActive, bool useInitials)
		{
			string text = "";
			if (Data.currentSession.Product != null)
			{
				if (!useInitials)
				{
					text = Data.currentSession.Product.Name;
				}
				else
				{
					text = Data.currentSession.Product.ShortName;
				}
			}
			string hotkey = "";
			if (isActive)
			{
				AddExitKey((int)TKEYS.F5);
				hotkey = "F5";
			}
			return new TButton(tcb, "btnBrand", 130, 3, 65, 20, hotkey, text, 0);
		}

		protected TButton AddbtnHome(TControlBase tcb)
		{
			AddExitKey((int)TKEYS.F3);
			return new TButton(tcb, "btnHome", 200, 3, 60, 20, "F3", "Home", 0);
		}

		protected TButton AddbtnInitials(TControlBase tcb)
		{
			AddExitKey((int)TKEYS.F2);
			TButton btnInitials = new TButton(tcb, "btnInitials", 260, 3, 50, 20, "F2", Data.currentSession.user.Initials, 0);
			btnInitials.NeedsTranslate = false;
			return btnInitials;
		}

		/// <summary>
		/// Has no hotkey and registers no exit key, and it is narrower than the F2 version.
		/// </summary>
		protected TButton AddbtnInactiveInitials(TControlBase tcb)
		{
			TButton btnInitials = new TButton(tcb, "btnInitials", 270, 3, 40, 20, "", Data.currentSession.user.Initials, 0);
			btnInitials.NeedsTranslate = false;
			return btnInitials;
		}

		protected TButton AddbtnEsc(TControlBase tcb)
		{
			AddExitKey((int)TKEYS.Esc);
			return new TButton(tcb, "btnEsc", 10, 4, 40, 20, "Esc", "", 0);
		}

		/// <summary>
		/// Translates the text once here and turns off NeedsTranslate so it is not translated
		/// again. The width is the Enter bitmap width plus the measured text width plus 3,
		/// right-aligned 15 px from the panel's edge. For example, a 30 px bitmap and 40 px of text
		/// give a width of 73 at left tcb.Width - 88.
		/// </summary>
		protected TButton AddbtnEnter(TControlBase tcb, string text)
		{
			AddExitKey((int)TKEYS.Enter);
			string txtEnter = (string)(trx)text;
			int width = BitmapInfo.GetBitmapInfo("Enter").Width + tScreen.CommandLib.MeasureText(txtEnter, 0).Width + 3;
			TButton btnEnter = new TButton(tcb, "btnEnter", tcb.Width - (width + 15), 4, width, 20, "Enter", txtEnter, 0);
			btnEnter.NeedsTranslate = false;
			return btnEnter;
		}

		protected TButton AddbtnCancel(TControlBase tcb)
		{
			AddExitKey((int)TKEYS.F7);
			return new TButton(tcb, "btnCancel", tcb.Width - 140, 4, 70, 20, "F7", "Cancel", 0);
		}

		/// <summary>
		/// Shows the literal "test" when the session has no mix.
		/// </summary>
		protected TButton AddbtnMixDetails(TControlBase tcb)
		{
			DwsData currentMix = Data.currentSession.Mix;
			string text = "test";
			if (currentMix != null)
			{
				text = currentMix.WizardLeftFirstRow(false);
			}
			AddExitKey((int)TKEYS.F9);
			TButton btnMixDetails = new TButton(tcb, "btnMixDetails", 10, 20, 300, 18, "F9", text, 0);

			return btnMixDetails;
		}

		protected TPanel AddStandardHeader(TControlBase tcb)
		{
			// Headers take rows 0 to 25.
			return new TPanel(tcb, 0, 0, tcb.Width, 25, false, true, false);
		}

		protected TPanel AddAdjustedHeader(TControlBase tcb, int adjustment = 15)
		{
			return new TPanel(tcb, 0, 0, tcb.Width, 25 + adjustment, false, true, false);
		}

		protected TPanel AddStandardBody(TControlBase tcb)
		{
			// Starts at row 24, one row inside the header, and leaves 48 rows for header and
			// footer. With a height of 240 it spans rows 24 to 216.
			return new TPanel(tcb, 0, 24, tcb.Width, tcb.Height - 48, false, true, false);
		}

		protected TPanel AddAdjustedBody(TControlBase tcb, int adjustment = -15)
		{
			// The default adjustment of -15 gives top 39 and height Height - 63, matching
			// AddAdjustedHeader's default of 40 rows.
			return new TPanel(tcb, 0, 24 - adjustment, tcb.Width, tcb.Height - 48 + adjustment, false, true, false);
		}

		protected TPanel AddStandardFooter(TControlBase tcb)
		{
			// Takes the bottom 25 rows; with a height of 240 it starts at 215, one row above the
			// body's end.
			return new TPanel(tcb, 0, tcb.Height - 25, tcb.Width, 25, false, true, false);
		}

		/// <summary>
		/// Runs a fresh screen synchronously and returns its result; the popup screen is not added
		/// to the session history.
		/// </summary>
		internal View HandlePopup(View popup)
		{
			ScreenBase popupScreen = ScreenController.GetScreen(popup);
			return popupScreen.Start();
		}

		protected View KillStandardPopup(View popup)
		{
			tScreen.RecoverBitmap(Popup.Left - 1, Popup.Top - 1, false, "popup");
			return popup;
		}

		/// <summary>
		/// The popup screen reads the title and message from the session, so they are set before it
		/// starts. The two confirm helpers below follow the same pattern.
		/// </summary>
		protected View DoStandardAlert(string message, string title)
		{
			Data.currentSession.AlertTitle = title;
			Data.currentSession.AlertMessage = message;
			return HandlePopup(View.StandardAlert);
		}

		protected View DoStandardConfirm(string message, string title)
		{
			Data.currentSession.AlertTitle = title;
			Data.currentSession.AlertMessage = message;
			return HandlePopup(View.StandardConfirm);
		}

		protected View DoYesNoConfirm(string message, string title)
		{
			Data.currentSession.AlertTitle = title;
			Data.currentSession.AlertMessage = message;
			return HandlePopup(View.YesNoConfirm);
		}

		/// <summary>
		/// Walks WizardWorkFlow. An empty flow returns Backup, NoWhere starts at step 0, a found
		/// step returns the next one, and a step that is not found restarts at step 0. The RTS
		/// placement and split screens count as matches for their plain counterparts. For flow
		/// [A,B,C], current B gives C; current C clears Mix and returns Backup.
		/// </summary>
		protected View WizardNext(View current)
		{
			if (Data.currentSession.WizardWorkFlow.Count == 0) return View.Backup;
			else if (current == View.NoWhere)
			{
				//We are starting a new wizard, we need to start with step one.
				return Data.currentSession.WizardWorkFlow[0];
			}
			else
			{
				for (int i = 0; i < Data.currentSession.WizardWorkFlow.Count; i++)
				{
					bool isCurrent = false;
					if (Data.currentSession.WizardWorkFlow[i] == current)
					{
						isCurrent = true;
					}
					if (Data.currentSession.WizardWorkFlow[i] == View.MixRTSPlaceExistinContainer && current == View.PlaceExistingContainer)
					{
						isCurrent = true;
					}
					if (Data.currentSession.WizardWorkFlow[i] == View.MixRTSSplitMix && current == View.SplitMix)
					{
						isCurrent = true;
					}
					if (isCurrent)
					{
						if (i == (Data.currentSession.WizardWorkFlow.Count - 1))
						{
							Data.currentSession.Mix = null; //this is done so no mixes get created
							return View.Backup;
						}
						else
						{
							return (Data.currentSession.WizardWorkFlow[i + 1]);
						}
					}
				}
				//We could not find this within the list currently, we need to start over.
				return Data.currentSession.WizardWorkFlow[0];
			}
		}

		/// <summary>
		/// Returns false only when current is the first step; an empty flow returns true.
		/// </summary>
		protected bool WizardPrevious(View current)
		{
			if (Data.currentSession.WizardWorkFlow.Count == 0) return true;
			else if (Data.currentSession.WizardWorkFlow[0] == current) return false;
			else return true;
		}

		/// <summary>
		/// The print string is split on '&amp;' into printer, printer options, RTS options, label
		/// count and locale. If it has fewer than five fields, or Mix is null, the exception lands
		/// in the catch and an error message is shown. When printOnlyOne is set, the do-not-print
		/// and prompt settings are bypassed and exactly one label is printed.
		/// </summary>
		protected void PrintMixLabel(bool printOnlyOne)
		{
			try
			{
				// if we have turned off mix label printing at the end of the mix, skip it!
				string printString = data.GetMixLabelPrintString();
				string[] printStrings = printString.Split('&');
				string printer = printStrings[0];
				string printerOptions = printStrings[1];
				string rtsString = printStrings[2];
				int labelNumberOfLabels = 0;
				// An unparseable count leaves 0, so nothing prints unless printOnlyOne is set.
				int.TryParse(printStrings[3], out labelNumberOfLabels);
				string localeString = printStrings[4];
				string printerString = string.Empty;
				if (Data.currentSession.Mix.MixType == "Product RTS")
				{
					// "Product RTS" mixes use the RTS options with "Ratio" removed, so the same
					// option values are compared below.
					printerString = rtsString.Replace("Ratio", "");
				}
				else
				{
					printerString = printerOptions;
				}

				if (!printOnlyOne)
				{
					if (printerString == "cbDoNotPrint")
					{
						return;
					}
					else if (printerString == "cbPrintPrompt")
					{
						if (DoYesNoConfirm("Print Automatic Label now?", "Print Automatic Labels") == View.Confirmed)
						{
						}
						else
						{
							return;
						}
					}
				}
				//we can print our mix label now
				PrintHandler ph = new PrintHandler(printer, localeString, false, null);
				if (printOnlyOne)
				{
					labelNumberOfLabels = 1;
				}
				for (int i = 0; i < labelNumberOfLabels; i++)
				{
					ph.DoPrint();
				}
			}
			catch
			{
				ShowMessagewithDelay("Error printing label", 5);
			}
		}

		/// <summary>
		/// Color mixes are never posted. Otherwise, when posting is enabled, the "-NL-" markers
		/// become newlines and the text is appended to PAINTUSG.TXT under the export path, which is
		/// created if missing.
		/// </summary>
		protected void PostMix()
		{
			try
			{
				if (Data.currentSession.Mix.MixType == "Color")
				{
					return;
				}
				if (data.Account.Settings.PostingEnabled)
				{
					string posting = PostString().Replace("-NL-", Environment.NewLine);
					string postFile = data.Account.Settings.PostingExportPath + "\\PAINTUSG.TXT";
					// Everything before the last backslash, which is the export path itself.
					string fileDir = postFile.Substring(0, postFile.LastIndexOf("\\"));
					if (!System.IO.Directory.Exists(fileDir))
					{
						System.IO.Directory.CreateDirectory(fileDir);
					}
					using (System.IO.StreamWriter tex = new System.IO.StreamWriter(postFile, true))
					{
						tex.Write(posting);
					}
				}
			}
			catch
			{
				ShowMessagewithDelay("Error writing post file", 5);
			}
		}

		/// <summary>
		/// With no billings, one record is built with an empty work order at 100 percent; otherwise
		/// there is one record per billing, each with its percentage.
		/// </summary>
		protected string PostString()
		{
			StringBuilder post = new StringBuilder();
			if (Data.currentSession.Billings.Count == 0)
			{
				post.Append(Data.currentSession.Mix.PostString("", 100, Data.currentSession.user));
			}
			else
			{
				foreach (caldafen.Billing billing in Data.currentSession.Billings)
				{
					post.Append(Data.currentSession.Mix.PostString(billing.WorkOrderNumber, billing.Percentage, Data.currentSession.user));
				}
			}
			return post.ToString();
		}

		protected void ShowMessage(object sender, Data.ShowHideMessageEventArgs e)
		{
			// Fixed 100x40 "Processing" box at 110,60 for the data show/hide event.
			ShowMessage("Processing", e.show, 110, 60, 100, 40);
		}

		/// <summary>
		/// Showing saves the background one pixel around the panel under "message" before
		/// rendering, and hiding restores it. Hiding without a prior show restores at the current
		/// Message panel's position.
		/// </summary>
		protected void ShowMessage(string message, bool show, int left, int top, int width, int height)
		{
			if (show)
			{
				Message = new TPanel(tScreen, left, top, width, height, true, true, false);
				TLabel txMessage = new TLabel(Message, 10, 5, 87, 30, message, 24, false, false, 1);
				tScreen.StoreBitmap(Message.Left - 1, Message.Top - 1, Message.Width + 2, Message.Height + 2, "message");
				Message.Render();
			}
			else
			{
				tScreen.RecoverBitmap(Message.Left - 1, Message.Top - 1, false, "message");
				Message.Hidden = true;
			}
		}

		/// <summary>
		/// Blocks the calling thread for delay seconds between showing and restoring.
		/// </summary>
		protected void ShowMessagewithDelay(string message, int delay, int left, int top, int width, int height, int numLines)
		{
			Message = new TPanel(tScreen, left, top, width, height, true, true, false);
			TLabel txMessage = new TLabel(Message, 5, 5, width - 15, height - 10, message, 24, false, false, numLines);
			tScreen.StoreBitmap(Message.Left - 1, Message.Top - 1, Message.Width + 2, Message.Height + 2, "message");
			Message.Render();
			Thread.Sleep(1000 * delay);
			tScreen.RecoverBitmap(Message.Left - 1, Message.Top - 1, false, "message");
			Message.Hidden = true;
		}

		/// <summary>
		/// Estimates wrapped lines of at most 25 characters, breaking at spaces, then sizes the box
		/// at 8 px per character plus 15 and 13 px per line plus 27, centred on 320x240. For
		/// example, "Error printing label" is 20 characters on 1 line, giving 175x40 at 72,100. An
		/// empty message gives 15x27.
		/// </summary>
		protected void ShowMessagewithDelay(string message, int delay)
		{
			const int CHRWIDTH = 8;
			const int CHRHEIGHT = 13;
			int lines = 0;
			int maxLineLength = 0;
			int i = 0;
			while (i < message.Length)
			{
				lines++;
				int start = i;
				int beforeSplit = i;
				for (; i - start < 25 && i != -1; i = message.IndexOf(" ", i + 1))
				{
					beforeSplit = i;
				}
				// A run with no space within 25 characters keeps going to the next space, so that
				// line is longer than 25.
				i = i == -1 ? message.Length : (beforeSplit == start ? i : beforeSplit);
				maxLineLength = Math.Max(maxLineLength, i - start);
			}
			int newWidth = CHRWIDTH * maxLineLength + 15;
			int newHeight = lines * CHRHEIGHT + 27;
			int left = ((320 - newWidth) / 2);
			int top = ((240 - newHeight) / 2);

			ShowMessagewithDelay(message, delay, left, top, newWidth, newHeight, lines);
		}

		/// <summary>
		/// Breaks at the last space before lineWidth and drops that space, stopping after maxLines
		/// pieces, so any remaining text is discarded. For example, "aa bb cc" with a width of 5
		/// yields "aa" and "bb cc".
		/// </summary>
		protected List<string>SmartSplit(string message, int lineWidth, int maxLines)
		{
			List<string> subs = new List<string>();

			int lines = 0;

			int i = 0;
			int lastIndex = 0;
			//create initial splits
			while (i < message.Length && lines < maxLines)
			{
				lines++;
				int beforeSplit = i;
				for (; i - lastIndex < lineWidth && i != -1; i = message.IndexOf(" ", i + 1))
				{
					beforeSplit = i;
				}
				if (beforeSplit < lastIndex || beforeSplit == 0)
				{
					beforeSplit = i == -1 ? message.Length : i;
				}
				i = i == -1 && message.Length - lastIndex <= lineWidth ? message.Length : beforeSplit;
				subs.Add(message.Substring(lastIndex, i - lastIndex));
				lastIndex = i + 1;
			}
			return subs;
		}

		/// <summary>
		/// Skips empty entries, so ("a", "", "b") gives "a, b".
		/// </summary>
		protected string GetCommaSeparatedString(params string[] arry)
		{
			StringBuilder sb = new StringBuilder();
			for(int i = 0;i < arry.Length;i++)
			{
				if(arry[i].Length > 0)
				{
					if(sb.Length > 0)
					{
						sb.Append(", ");
					}
					sb.Append(arry[i]);
				}
			}
			return sb.ToString();
		}
	}
}
