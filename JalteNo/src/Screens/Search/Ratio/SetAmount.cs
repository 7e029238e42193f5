/*
 * Lets the user set the amount and volume unit for the ratio stored in the session's CurrentRatio.
 * It shows each component's target grams, stock marks and the resulting price. Start clones that
 * ratio into the active map's queue item, which becomes the session MixBuilder. UpdateAmount
 * recalculates ingredients and price whenever the amount or unit changes, and then reloads the
 * grid. Code 163 records the ratio, refreshes billings and the queue item, recalculates the
 * session mix and starts the mix workflow.
 */
using System;

using JalteNo.Controls;
using ao = PaintObject;
using ds = UniversalObject;
using Lg = Translation;

using JalteNo.Screens.Login;
using JalteNo.Screens.Mixing;

namespace JalteNo.Screens.Search.Ratio	
{
	/// <summary>
	/// Mix amount screen
	/// </summary>
	public class SetAmount : ScreenBase
	{
		private TDataGrid dgComponents = null;
		private TTextBox tbAmount = null;
		private JalteNo.Controls.TArraySelector asUOM = null;
		private JalteNo.Controls.TLabel lblOwnPrice = null;
		
		/// <summary>
		/// Selects which control Show focuses: 0 for the amount box, 1 for the unit selector.
		/// </summary>
		private int TabIndex = 0;

		/// <summary>
		/// Stops UpdateAmount from rendering controls before the screen is first drawn, since Start
		/// calls it before any render.
		/// </summary>
		private bool ScreenRendered = false;
		
		ao.StockItemList stockItems = null;
		public override View Start()
		{
			if (Data.currentSession.CurrentRatio == null)
			{
				DoStandardAlert("No Ratio Selected", "Error");
				return View.Backup;
			}
				stockItems = data.GetStockItems("");
				// MixBuilder is the active map's QueueItem, and its formula ratio gets a copy of
				// the chosen favorite's ratio.
				Data.currentSession.MixBuilder = caldafen.ObjectMap.ActiveMap.QueueItem;
				Data.currentSession.MixBuilder.Formula.Ratio.CloneFromObject(Data.currentSession.CurrentRatio.Ratio);
			
			#region Header
			TPanel Header = this.AddAdjustedHeader(this.tScreen,15);
			
			TLabel lblHeader = new TLabel(Header, 10, 23, 220, 25, "Ratio Amount", 24, false, false, 1);
			
			TButton btnBrand = AddbtnBrand(Header,false);
			TButton btnHome  = AddbtnHome(Header);
			TButton btnInits = AddbtnInitials(Header);
			#endregion
			
			#region Body
			TPanel Body = this.AddAdjustedBody(this.tScreen,-15);
			
			//Amount Data Entry
			TPanel AmountArea = new TPanel(Body, 0, 0, 320, 30, false, true, false);
			// Starts with the user's default mix amount at two decimals, or "1.0" when that
			// default is not positive.
			tbAmount = new TTextBox(AmountArea, 5, 3, 64, 15, Data.currentSession.user.Settings.DefaultMixAmount>0?Data.currentSession.user.Settings.DefaultMixAmount.ToString("F2") : "1.0", 24, false, true, false);
			
			asUOM   = new JalteNo.Controls.TArraySelector(AmountArea, 75, 3, 100, 15, 24, false, "");
			
			// Changing the unit calls UpdateAmount directly, so the grid and price follow the
			// selector without a separate key press.
			asUOM.OnSelectionChanged = new TArraySelector.SelectionChanged(UpdateAmount);			
			foreach(ds.Measure UOM in ds.Measure.Measures)
			{
				// Only measures of type volume, compared case-insensitively, are offered as units.
				if (UOM.TypeOfMeasure.ToLower() == "volume")
					asUOM.Add(new string[] { UOM.Singular });
			}
			asUOM.SetValue(Data.currentSession.user.Settings.MixUnitOfMeasure.Name);
			lblOwnPrice = new TLabel(AmountArea,180,17,100,10, (string)(Lg.trx)"Own Price:" + " " + Data.currentSession.MixBuilder.Formula.CalculateCostofAmount(Data.currentSession.MixBuilder.Amount).ToString("N2"),0,false,false,1);		
	
			//Area dgMixComponents
			this.dgComponents = new TDataGrid(Body, "dgComponents", 1, 36, 318, 140, false, 24, 0);
			this.dgComponents.AddColumn("Availability", 10, 0, JalteNo.Controls.TDataGrid.Alignment.Left, false);
			this.dgComponents.AddColumn("Product Name", 230, 0, JalteNo.Controls.TDataGrid.Alignment.Left, false);
			this.dgComponents.AddColumn("Quantity", 63, 0, JalteNo.Controls.TDataGrid.Alignment.Right, false);
			this.dgComponents.HasHeader = false;
			#endregion
			
			#region Footer
			TPanel Footer = this.AddStandardFooter(this.tScreen);
			TButton btnEsc = AddbtnEsc(Footer);
			TButton btnF10 = new TButton(Footer, "btnF10", 90, 4, 130, 20, "F10", "Mix",0);
			TButton btnEnter = AddbtnEnter(Footer, "Update");

			#endregion
			
			
			UpdateAmount();
			return base.Start();
		}
		
		public override View Show()
		{
			// Leaves at once when ResetSearch is set. The Search screen clears this flag on its
			// own Show.
			if (Data.currentSession.ResetSearch)
				return View.Backup;
			
			this.ScreenRendered = false;
			this.asUOM.FullReDraw = true;
			LoadTonerGrid();
			dgComponents.PageRedraw = true;
			tScreen.Render();
			this.ScreenRendered = true;			
			int q = 0;			
			while (true)
			{
				q = SharedFocus();
				if (q==10)
				{
					UpdateAmount();
				}
				else if (q==27)
				{
					// Cancelling drops the mix builder, so nothing is carried over from this
					// screen.
					Data.currentSession.MixBuilder = null;
					return View.Backup;
				}
				else if (q == 177) //tab
				{
					AdvanceFocus();
				}
				else if (q==129)//logout
				{
					ScreenBase screen = new Logout();
					View v = screen.Start();
					if (v != View.Backup)
					{
						return v;
					}
				}
				else if (q==130)
				{
					return View.MainMenu;
				}
				else if (q == 163)
				{
					// ScreenRendered is cleared so the final UpdateAmount recalculates without
					// drawing, just before the screen moves on.
					this.ScreenRendered = false;
					UpdateAmount();
					this.ScreenRendered = true;
					ScreenBase.data.AddRatio(Data.currentSession.CurrentRatio.Number
					   ,"CreateProduct",  
					   Data.currentSession.MixBuilder.Amount.Units.ToString(),
					   Data.currentSession.MixBuilder.Amount.Measure.Singular);
					
					Data.currentSession.Billings = ScreenBase.data.UpdateBillings("Load");
					ScreenBase.data.UpdateQueueItem("Update");
					// The session Mix is recalculated with the same factor of 10 that UpdateAmount
					// uses for MixBuilder.
					Data.currentSession.Mix.Formula.CalculateOriginalIngredients(Data.currentSession.Mix.Amount,10);
				
					// Moves to the next wizard step only when the StartMix workflow succeeds.
					// Otherwise the loop continues on this screen.
					if (ScreenBase.data.SetWorkFlow("StartMix",this)==true)
					{
						return WizardNext(View.NoWhere);
					}
				}
			}
		}
		

		
		protected override void SetGlobalExitKeys()
		{
			this.AddExitKey(163);
			this.AddExitKey(177); 

		}
		
		private void LoadTonerGrid()
		{
			dgComponents.RemoveAll();
			
			if (Data.currentSession.MixBuilder != null)
			{
				// Stock information is refreshed before the marks are built. "!" marks an
				// ingredient that is not selected. "<" marks stock below target grams, and only
				// when low-stock advice and paint inventory are both enabled.
				Data.currentSession.MixBuilder.Formula.UpdateStockInfo(stockItems, ScreenBase.data.Account.Settings.PaintItemInventory);
				
				ao.RTSIngredient baseProduct = Data.currentSession.MixBuilder.Formula.Ratio.ProductIngredient;
				string runOut = "";
				if(baseProduct.IsSelected == false)
				{
					runOut = "!";
				}
				else if(baseProduct.StockGrams < baseProduct.TargetGrams && 
				        ScreenBase.data.Account.Settings.LowStockAdvise && 
				        ScreenBase.data.Account.Settings.PaintItemInventory == true)
				{
					runOut = "<";
				}
				dgComponents.AddRow( new string[] {runOut, baseProduct.Name, baseProduct.TargetGrams.ToString("N1")} );
				
				// Sorting by SequenceNr reorders the formula's ingredient list itself, not a copy,
				// and the base product always stays first in the grid.
				Data.currentSession.MixBuilder.Formula.Ratio.Ingredients.Sort(new ao.RTSIngredientList.RTSIngredientSorter("SequenceNr"));
				foreach (ao.RTSIngredient tonerIngredient in Data.currentSession.MixBuilder.Formula.Ratio.Ingredients)
				{
					runOut = "";
					if(tonerIngredient.IsSelected == false)
					{
						runOut = "!";
					}
					else if(tonerIngredient.StockGrams < tonerIngredient.TargetGrams && 
					   ScreenBase.data.Account.Settings.LowStockAdvise &&
					   ScreenBase.data.Account.Settings.PaintItemInventory == true)
					{
						runOut = "<";
					}
					
					dgComponents.AddRow( new string[] {runOut, tonerIngredient.Name, tonerIngredient.TargetGrams.ToString("N1")} );
				}
				dgComponents.PageRedraw = true;
			}
		}
		
		private void UpdateAmount()
		{
			double partsAmount = 0.0;
			// Text that does not parse leaves the mix unchanged.
			if (double.TryParse(tbAmount.Text, out partsAmount))
			{
				// The stored units are compared with the parsed value rounded to two decimals.
				// With Units 1.0 and text "1.004", nothing is recalculated unless the unit also
				// changed.
				if(Data.currentSession.MixBuilder.Amount.Units != Math.Round(partsAmount,2) ||
				   Data.currentSession.MixBuilder.Amount.Measure.Singular != asUOM.Value)
				{
					Data.currentSession.MixBuilder.Amount.Units = partsAmount;
					Data.currentSession.MixBuilder.Amount.Measure = ds.Measure.GetMeasure(asUOM.Value, "Volume");
					Data.currentSession.MixBuilder.Formula.CalculateOriginalIngredients(Data.currentSession.MixBuilder.Amount, 10);
					this.lblOwnPrice.Text = (string)(Lg.trx)"Own Price:" + " " + Data.currentSession.MixBuilder.Formula.CalculateCostofAmount(Data.currentSession.MixBuilder.Amount).ToString("N2");
					LoadTonerGrid();
					if (this.ScreenRendered)
					{
						this.lblOwnPrice.Render();
						this.dgComponents.Render();
					}
				}
			}
		}
		
		private int SharedFocus()
		{
			// Any TabIndex other than 0 or 1 returns 0, which matches no branch in Show.
			int i = 0;
			switch (this.TabIndex)
			{					
				case (0):
					i = tbAmount.Focus();
					break;
				case (1):
					i = asUOM.Focus();
					break;
			}
			return i;

		}
		
		private void AdvanceFocus()
		{
			// The amount is applied before focus leaves the text box, so a typed value is not lost
			// when tabbing. The index wraps from 1 back to 0.
			UpdateAmount();			
			this.TabIndex++;
			if (this.TabIndex > 1) this.TabIndex = 0;
		}
	}
	
}
