/*
 * Lets the user bill the current mix either to a list of work orders with percentage shares or to
 * one stock number, and then moves the wizard on. Start builds both panels in the same place, and
 * only one is visible at a time. Show picks the starting mode, loads the session billings into the
 * grid, and then dispatches each key returned by SharedFocus. Data.currentSession.Billings is the
 * shared state: AddBilling and RemoveBilling change the list, SplitBillings or the grid set the
 * shares, and SaveBillings checks them and persists them.
 */
using System;
using System.Collections.Generic;
using sw = System.Windows.Forms;
using sd = System.Drawing;
using ao = caldafen;
using JalteNo.Controls;

namespace JalteNo.Screens.Mixing
{
	class SpecifyBilling : ScreenBase
	{
		private TDataGrid3 dgWorkOrders = null;
		private TLabel lblCriteriaType = null;
		private TPanel Pbody = null;
		private TPanel PWorkOrders = null;
		private TPanel PStockNumber = null;
		private TButton btnSplit = null;
		private TTextBox tbWOAdd = null;
		private TTextBox tbSNAdd = null;

		/// <summary>
		/// Set in Start from the account settings and the user's role. ToggleMode skips any mode
		/// whose flag is false.
		/// </summary>
		private bool WorkOrderSelectable = false;
		private bool StockNumberSelectable = false;
		/// <summary>
		/// True while the work order panel is the active one.
		/// </summary>
		private bool BillingWorkOrder = true;
		/// <summary>
		/// True when SplitBillings gives every billing an equal share, and false when the shares
		/// are typed into the grid. It mirrors Mix.DistributionMethod.
		/// </summary>
		private bool SplitModeEven = true;
		/// <summary>
		/// The focus target in work order mode: 0 is the add box and 1 is the grid.
		/// </summary>
		private int TabIndex = 0;

		/// <summary>
		/// Stays false until the first full tScreen.Render in Show, so the ToggleMode call made
		/// before that render does not draw Pbody on its own.
		/// </summary>
		private bool ScreenRendered = false;

		public override View Start()
		{
			if (data.Account.Settings.WorkOrdersEnabled)
			{
				WorkOrderSelectable = true;
			}
			if (data.Account.Settings.MixedColorInventory && Data.currentSession.user.Settings.RoleAuthorizationSetting.CreateColorStockMixes)
			{
				StockNumberSelectable = true;
			}

			TPanel Pheader = AddAdjustedHeader(tScreen, 15);
			TLabel lblSpecifyBilling = new TLabel(Pheader, 10, 5, 220, 25, "Specify Billing");
			TButton btnInactiveInitials = AddbtnInactiveInitials(Pheader);
			TButton btnMixDetails = AddbtnMixDetails(Pheader);

			Pbody = AddAdjustedBody(tScreen, -15);

			TPanel PTopBorder = new TPanel(Pbody, 0, 0, 320, 22);
			lblCriteriaType = new TLabel(PTopBorder, 10, 4, 210, 15);

			AddExitKey((int)Keys.BILLING_TYPE_KEY);
			// The switch button appears only when both modes are allowed, because with one mode
			// ToggleMode would land back in that same mode.
			if (WorkOrderSelectable && StockNumberSelectable)
			{
				new TButton(PTopBorder, "btnSwitch", 240, 2, 70, 18, "F8", (string)(Translation.trx)"Switch");
			}

			PWorkOrders = new TPanel(Pbody, 0, 21, 320, 156);
			PWorkOrders.Hidden = !WorkOrderSelectable;

			TPanel PAddWorkOrder = new TPanel(PWorkOrders, 0, 0, 320, 22);
			tbWOAdd = new TTextBox(PAddWorkOrder, 5, 4, 176, 15, "");
			tbWOAdd.NeedsTranslate = false;
			tbWOAdd.OnDownPressed += new TDataEntryBase.DownPressed(dgWorkOrders_OnDownPressed);
			tbWOAdd.OnUpPressed += new TDataEntryBase.UpPressed(dgWorkOrders_OnUpPressed);
			AddExitKey((int)Keys.ADD_ENTRY_KEY);
			new TButton(PAddWorkOrder, "btnAdd", 200, 2, 60, 19, "F5", (string)(Translation.trx)"Add");

			dgWorkOrders = new TDataGrid3(PWorkOrders,"dgWorkOrders", 5, 24, 310, 108,
				false, 24);
			dgWorkOrders.AddColumn((string)(Translation.trx)"Work Order Number", 170, 10, TDataGrid3.Alignment.Left, TDataGrid3.ItemType.Label);
			dgWorkOrders.AddColumn((string)(Translation.trx)"Percentage", 70, 0, TDataGrid3.Alignment.Left, TDataGrid3.ItemType.TextBox);
			dgWorkOrders.OnSelectionChanged += new TDataGrid3.SelectionChanged(dgWorkOrders_OnSelectionChanged);
			dgWorkOrders.SetDelay(1);

			AddExitKey((int)Keys.REMOVE_KEY);
			new TButton(PWorkOrders,"btnRemove", 10, 137, 90, 15, "F3", (string)(Translation.trx)"Remove");
			AddExitKey((int)Keys.SPLIT_KEY);
			btnSplit = new TButton(PWorkOrders, "btnSplit", 110, 137, 170, 15, "F4", (string)(Translation.trx)"Split(Evenly)");

			PStockNumber = new TPanel(Pbody, 0, 21, 320, 156);
			PStockNumber.Hidden = !StockNumberSelectable;

			// Prefilled with the billing number only when the mix is already billed to a stock
			// number; the type is compared ignoring case.
			tbSNAdd = new TTextBox(PStockNumber, 5, 4, 136, 15, 
				String.Compare(Data.currentSession.Mix.BillingType, "Stock Number", true) == 0 ? Data.currentSession.Mix.BillingNumber : "");

			TPanel Pfooter = new TPanel(tScreen, 0, 215, 320, 25);
			if (WizardPrevious(View.SpecifyBilling)) { TButton btnEsc = AddbtnEsc(Pfooter); }
			TButton btnCancel = AddbtnCancel(Pfooter); ;
			TButton btnEnter = AddbtnEnter(Pfooter, "Next");
			
			return base.Start();
		}

		public override View Show()
		{
			if (Data.currentSession.Mix == null)
			{
				return View.Backup;
			}

			// The flag is set to the opposite of the wanted mode because ToggleMode below flips
			// it. A mix billed to a stock number, when stock numbers are allowed, opens in stock
			// number mode; any other mix opens in work order mode.
			if (StockNumberSelectable && String.Compare(Data.currentSession.Mix.BillingType, "Stock Number", true) == 0)
			{
				BillingWorkOrder = true;
			}
			else
			{
				BillingWorkOrder = false;
			}

			if (Data.currentSession.Mix.DistributionMethod == "manual")
				SplitModeEven = false;
			else
				SplitModeEven = true;

			ScreenRendered = false;
			ToggleMode();
			LoadBillingList();
			dgWorkOrders.PageTop = -1;
			dgWorkOrders.ShowHeader = true;
			tScreen.Render();
			ScreenRendered = true;
			

			while (true)
			{
				int exitKey = SharedFocus();
				if (exitKey == (int)Keys.SAVE_KEY)
				{
					if (BillingWorkOrder)
					{
						View Confirmed = View.Confirmed;
						// Switching to work orders discards the stock number, so the user confirms
						// this first whenever a stock number is recorded or typed.
						if (Data.currentSession.Mix.BillingType == "Stock Number" || tbSNAdd.Text != "")
						{
							Confirmed = HandlePopup(View.StockNumberRemoved);
						}
						if (Confirmed == View.Confirmed)
						{
							Data.currentSession.Mix.BillingType = "Work Order";
							// An empty add box saves the list as it is. Text in the box is first
							// added as one more work order, and if that add fails the loop simply
							// waits for more input.
							if (tbWOAdd.Text == "")
							{
								if (Data.currentSession.Billings.Count == 0 && data.Account.Settings.WorkOrderRequired)
								{
									DoStandardAlert("A work order number is required to proceed.", "Work order required");
								}
								else
								{
									if (SaveBillings())
									{
										tbSNAdd.Text = "";
										return WizardNext(View.SpecifyBilling);
									}
									else
									{
										// The save failed on a percentage, so focus moves to the
										// grid, where the row at fault is already selected.
										TabIndex = 1;
									}
								}
							}
							else
							{
								if (AddBilling())
								{
									if (SaveBillings())
									{
										tbSNAdd.Text = "";
										return WizardNext(View.SpecifyBilling);
									}
									else
									{
										TabIndex = 1;
									}
								}
							}
						}
					}
					else
					{
						View Confirmed = View.Confirmed;
						// Choosing a stock number discards every work order billing, so the user
						// confirms this first when any billing exists.
						if (Data.currentSession.Mix.BillingType == "Work Order" || Data.currentSession.Billings.Count > 0)
						{
							Confirmed = HandlePopup(View.WorkOrdersRemoved);
						}
						if (Confirmed == View.Confirmed)
						{
							Data.currentSession.Mix.BillingType = "Stock Number";
							Data.currentSession.Mix.BillingNumber = tbSNAdd.Text;
							Data.currentSession.Billings.Clear();
							tbWOAdd.Text = "";
							data.UpdateBillings("Update");
							return WizardNext(View.SpecifyBilling);
						}
					}
				}

				if (exitKey == (int)Keys.BACKUP_KEY)
				{
					if (WizardPrevious(View.SpecifyBilling))
					{
						return View.Backup;
					}
				}

				if (exitKey == (int)Keys.REMOVE_KEY)
				{
					if (BillingWorkOrder)
					{
						RemoveBilling();
					}
				}

				if (exitKey == (int)Keys.SPLIT_KEY)
				{
					if (BillingWorkOrder)
					{
						ToggleSplit();
					}
				}

				if (exitKey == (int)Keys.ADD_ENTRY_KEY)
				{
					if (BillingWorkOrder)
					{
						AddBilling();				
					}
				}

				if (exitKey == (int)Keys.CANCEL_KEY)
				{
					Data.currentSession.Mix = null;
					return View.Backup;
				}

				if (exitKey == (int)Keys.BILLING_TYPE_KEY)
				{
					ToggleMode();
				}
				if (exitKey == (int)Keys.DETAIL_KEY)
				{
					HandlePopup(View.MixDetails);
				}
				if (exitKey == (int)Keys.ADVANCE_FOCUS_KEY)
				{
					AdvanceFocus();
				}
			}
		}

		/// <summary>
		/// Rebuilds the grid from the session billings and shows each share with one decimal. The
		/// percentage column is made of read-only labels in even mode and editable text boxes in
		/// manual mode.
		/// </summary>
		private void LoadBillingList()
		{
			dgWorkOrders.RemoveAll();

			if (SplitModeEven)
				dgWorkOrders.SetColumnType(1, TDataGrid3.ItemType.Label);
			else
				dgWorkOrders.SetColumnType(1, TDataGrid3.ItemType.TextBox);

			dgWorkOrders.PageTop = -1;
			dgWorkOrders.SelectedRow = 0;
			foreach (ao.Billing bill in Data.currentSession.Billings)
			{
				dgWorkOrders.AddRow(new object[] { bill.WorkOrderNumber, bill.Percentage.ToString("N1") });
			}
		}

		/// <summary>
		/// Removes the billing that matches the selected row's work order number. The loop breaks
		/// right after Remove, so it does not go on over the changed list. In even mode the
		/// remaining shares are split again. Removing the last billing of a manual split calls
		/// ToggleSplit to return to even mode, which also reloads and redraws the grid.
		/// </summary>
		private void RemoveBilling()
		{
			if ((int)dgWorkOrders.RowCount() == 0)
			{
				return;
			}
			foreach (ao.Billing bill in Data.currentSession.Billings)
			{
				if (bill.WorkOrderNumber == dgWorkOrders.ReadCell(dgWorkOrders.SelectedRow, 0))
				{
					Data.currentSession.Billings.Remove(bill);
					break;
				}
			}
			if (Data.currentSession.Billings.Count == 0 && !SplitModeEven)
			{	// previously manual and now no billings
				ToggleSplit();
			}
			else
			{
				if (SplitModeEven)
				{
					SplitBillings();
				}
				LoadBillingList();
				dgWorkOrders.Render();
			}
		}

		/// <summary>
		/// Appends the typed work order with a zero share. A list of ten billings is full, because
		/// each billing needs at least 10%. Duplicates are refused. After that,
		/// data.ValidateBilling must answer with two "~"-separated parts whose second part is "WO
		/// Good". Any other two-part answer is shown as an alert titled by the first part, and any
		/// other shape fails without a message. On success the new row is selected, and in manual
		/// mode focus moves to the grid so its share can be typed.
		/// </summary>
		private bool AddBilling()
		{
			ao.Billing bill = ao.ObjectMap.ActiveMap.Billing;
			bill.WorkOrderNumber = tbWOAdd.Text;
			bill.MixGUID = Data.currentSession.Mix.GUID;
			bill.Percentage = 0;
			
			
			if (Data.currentSession.Billings.Count == 10)
			{
				DoStandardAlert((string)(Translation.trx)"The percentage cannot be less than 10%", (string)(Translation.trx)"Invalid Percentage");
				return false;
			}
			foreach (ao.Billing b in Data.currentSession.Billings)
			{
				if (b.WorkOrderNumber == bill.WorkOrderNumber)
				{
					DoStandardAlert(string.Format((string)(Translation.trx)"Work Order {0} has already been associated with this mix.", bill.WorkOrderNumber), 
						(string)(Translation.trx)"Duplicate Entry");
					return false;
				}
			}
			string[] ret = data.ValidateBilling(bill).Split('~');
			if (ret.Length == 2)
			{
				if (ret[1] == "WO Good")
				{
					Data.currentSession.Billings.Add(bill);
					if (SplitModeEven)
					{
						SplitBillings();
					}
					tbWOAdd.Text = "";
					tbWOAdd.Render();
					LoadBillingList();
					dgWorkOrders.SelectedRow = dgWorkOrders.RowCount() - 1;
					if (SplitModeEven)
					{
						dgWorkOrders.Render();
						// Dont want to go to the TextBox, because they are only entering a work order
						TabIndex = 0;
					}
					else
						TabIndex = 1;
					return true;
				}
				else
				{
					DoStandardAlert(ret[1], ret[0]);
					return false;
				}
			}
			else
				return false;
		}

		/// <summary>
		/// Copies the grid shares into the billings, then requires each share to be at least 10 and
		/// the total to be exactly 100 before persisting. An empty list passes and is saved.
		/// Summing as decimal keeps one-decimal shares such as 33.3 + 33.3 + 33.4 at exactly 100.
		/// </summary>
		private bool SaveBillings()
		{
			if (!UpdateBillings())
			{
				return false;
			}

			decimal totalpercent = 0;
			int x = 0;
			foreach (ao.Billing bill in Data.currentSession.Billings)
			{
				if (bill.Percentage < 10)
				{
					DoStandardAlert((string)(Translation.trx)"The percentage cannot be less than 10%", (string)(Translation.trx)"Invalid Percentage");
					dgWorkOrders.SelectedRow = x;
					return false;
				}
				x++;
				totalpercent += (decimal)bill.Percentage;
			}
			
			if (Data.currentSession.Billings.Count > 0 && totalpercent > 100)
			{
				DoStandardAlert((string)(Translation.trx)"The percentage total cannot exceed 100%.", (string)(Translation.trx)"Invalid total percentage");
				dgWorkOrders.SelectedRow = 0;
				return false;
			}
			else if (Data.currentSession.Billings.Count > 0 && totalpercent < 100)
			{
				DoStandardAlert((string)(Translation.trx)"The percentage assigned to the mix must equal 100%.", (string)(Translation.trx)"Invalid total percentage");
				dgWorkOrders.SelectedRow = 0;
				return false;
			}
			data.UpdateBillings("Update"); 
			return true;			
		}
		
		private void dgWorkOrders_OnSelectionChanged(object sender, EventArgs e)
		{
		}

		private void dgWorkOrders_OnDownPressed(object sender, EventArgs e)
		{
			dgWorkOrders.SelectNext(true);
		}

		private void dgWorkOrders_OnUpPressed(object sender, EventArgs e)
		{
			dgWorkOrders.SelectPrevious(true);
		}

		/// <summary>
		/// Accepts text that parses as a double of at least 10, and shows a separate alert for
		/// non-numeric, negative and under-10 input. For example, "9.5" fails the last check.
		/// </summary>
		private bool ValidPercent(string Percent)
		{
			double result = 0.0d;
			if (!Double.TryParse(Percent,out result))
			{
				DoStandardAlert((string)(Translation.trx)"Non numeric data is not permitted", (string)(Translation.trx)"Invalid data entered");
				return false;
			}
			if (result < 0)
			{
				DoStandardAlert((string)(Translation.trx)"Negative amounts are not permitted", (string)(Translation.trx)"Negative amount entered");
				return false;
			}
			if (result < 10)
			{
				DoStandardAlert((string)(Translation.trx)"The percentage cannot be less than 10%", (string)(Translation.trx)"Invalid Percentage");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Writes each row's share into the billing with the same work order number. It stops at
		/// the first invalid row, selects that row and moves focus to the grid, so earlier rows may
		/// already be updated.
		/// </summary>
		private bool UpdateBillings()
		{
			for (int i = 0; i < (int)dgWorkOrders.RowCount(); i++)
			{
				if (ValidPercent(dgWorkOrders.ReadCell(i, 1)))
				{
					foreach (ao.Billing bill in Data.currentSession.Billings)
					{
						if (bill.WorkOrderNumber == dgWorkOrders.ReadCell(i, 0))
						{
							double amount = 0.0;
							if (Double.TryParse(dgWorkOrders.ReadCell(i, 1), out amount))
							{
								bill.Percentage = amount;
								break;
							}
						}
					}
				}
				else
				{
					dgWorkOrders.SelectedRow = i;
					TabIndex = 1;
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Flips between work order mode and stock number mode and shows the matching panel. If the
		/// new mode is not allowed, the method calls itself to flip again.
		/// </summary>
		private void ToggleMode()
		{
			BillingWorkOrder = !BillingWorkOrder;
			if (BillingWorkOrder)
			{	
				// User may be modifying the Work Order list.
				if (WorkOrderSelectable)
				{
					lblCriteriaType.Text = (string)(Translation.trx)"Specify Work Orders";
					PStockNumber.Hidden = true;
					PWorkOrders.Hidden = false;
					dgWorkOrders.PageTop = -1;
					dgWorkOrders.ShowHeader = true;
					if (ScreenRendered)
						Pbody.Render();
				}
				else
				{
					ToggleMode();
				}
			}
			else
			{	// User may be modifying the Stock Number
				if (StockNumberSelectable)
				{
					lblCriteriaType.Text = (string)(Translation.trx)"Specify Stock Number";
					PWorkOrders.Hidden = true;
					PStockNumber.Hidden = false;
					if (ScreenRendered)
						Pbody.Render();
				}
				else
				{
					ToggleMode();
				}
			}
		}

		/// <summary>
		/// Entering manual mode is refused while the list is empty. Going back to even mode splits
		/// the shares again and returns focus to the add box. DistributionMethod is written to
		/// match the new mode.
		/// </summary>
		private void ToggleSplit()
		{
			if (SplitModeEven && Data.currentSession.Billings.Count == 0)
			{
				// do not toggle
				return;
			}
			SplitModeEven = !SplitModeEven;
			if (SplitModeEven)
			{
				btnSplit.Text = (string)(Translation.trx)"Split(Evenly)";
				TabIndex = 0;
				SplitBillings();
				Data.currentSession.Mix.DistributionMethod = "even";
			}
			else
			{
				btnSplit.Text = (string)(Translation.trx)"Split(Manual)";
				Data.currentSession.Mix.DistributionMethod = "manual";
			}
			LoadBillingList();
			dgWorkOrders.Render();
			btnSplit.Render();
		}

		/// <summary>
		/// Gives every billing the same share rounded to one decimal, and the last billing the
		/// remainder. For example, with three billings 100/3 rounds to 33.3, the first two get 33.3
		/// for a total of 66.6, and the last gets 33.4.
		/// </summary>
		private void SplitBillings()
		{
			if (Data.currentSession.Billings != null && Data.currentSession.Billings.Count > 0)
			{
				double total = 0;
				double split = Math.Round(100d / Data.currentSession.Billings.Count, 1);
				for (int i = 0; i < Data.currentSession.Billings.Count; i++)
				{
					ao.Billing bill = Data.currentSession.Billings[i];
					if (i == Data.currentSession.Billings.Count - 1)
					{
						bill.Percentage = Math.Round(100 - total,1);
					}
					else
					{
						bill.Percentage = split;
						total += bill.Percentage;
					}
				}
			}
		}

		/// <summary>
		/// A TabIndex other than 0 or 1 leaves the exit key at 0.
		/// </summary>
		protected int SharedFocus() 
		{
			int exitKey = 0;
			if (BillingWorkOrder)
			{
				switch (TabIndex)
				{
					case 0:
						exitKey = tbWOAdd.Focus();
						break;
					case 1:
						exitKey = dgWorkOrders.Focus();
						break;
				}
			}
			else
			{
				exitKey = tbSNAdd.Focus();
			}
			return exitKey;
		}

		/// <summary>
		/// Checks the grid before focus leaves it. In even mode focus always returns to the add
		/// box, because the shares are not editable there; in manual mode focus cycles between the
		/// box and the grid.
		/// </summary>
		public void AdvanceFocus() 
		{
			if (!UpdateBillings())
			{
				return;
			}
			if (SplitModeEven)
				TabIndex = 0;
			else
			{
				TabIndex++;
				if (TabIndex > 1)
					TabIndex = 0;
			}
		}
		
		protected override void SetGlobalExitKeys()
		{
			AddExitKey((int)Keys.ADVANCE_FOCUS_KEY);
		}
	}
}
