/*
 * Lists saved favorite ratios in a grid and lets the user pick one, either for the current mix or
 * for a new mix amount. Start builds the screen and wires the favorite text box to the grid, so
 * arrow and page keys move the grid selection while the box keeps focus. LoadFavoriteGrid filters
 * by the session product and by the typed number prefix. Show loops on exit codes from the text
 * box. Choosing a row stores the favorite in the session's CurrentRatio. The brand and product
 * popups update session state and then refresh the header and grid.
 */
using System.Collections.Generic;

using ao = PaintObject;
using ds = UniversalObject;

using JalteNo.Controls;
using JalteNo.Screens.Login;
using Lg = Translation;

namespace JalteNo.Screens.Search.Ratio 
{
	#region Class Search
	
	internal class Search : ScreenBase
	{	
		#region Overrides
		public override View Start()
		{			
			// The header is widened by 18 and the body shrunk by 18 below, so the two adjustments
			// cancel out.
			TPanel Header =AddAdjustedHeader(tScreen,18) ;
			this.lblHeader = new TLabel(Header, 5, 26, 210, 13, "Ratios for all products", 0, false, false, 1);
			
			// Without a current mix, the user may change brand and product, and code 162 opens the
			// product popup. With a mix, the product is fixed to the mix formula's product number,
			// and no brand or product buttons are added.
			if (Data.currentSession.Mix == null)
			{
				this.btnBrand = this.AddbtnBrand(Header,true);
				TButton btnProducts = new TButton(Header,                "btnProducts",                    225,                    22,                   80, 20,                    "F9", "Products",0);
				AddExitKey(162);
			}
			else
			{
				data.SetProduct(Data.currentSession.Mix.Formula.ProductNr);
			}
			// The header label is set here without rendering, because the whole screen is rendered
			// later in Show.
			this.SetProducts(false);
			TButton btnHome = AddbtnHome(Header);
			TButton btnUser = AddbtnInitials(Header);
			
			TPanel Body = AddAdjustedBody(tScreen, -18);
			
			TPanel pArea = new TPanel(Body, 0, 0, 320, 24, false, true, false);
			TLabel lblPA = new TLabel(pArea, 10, 5, 70, 18, "Favorite", 24, false, false, 1);
			this.tbFavorite = new TTextBox(pArea, 85, 5, 64, 15, "", 24, false, true, false);
			// Hooks the text box's navigation events to the grid, so typing a number and moving
			// the selection work from the same focused control.
			this.AddGridControl(tbFavorite);
			TButton btnRefresh = new TButton(pArea,                "btnProducts",                    155,                    3,                    110, 20,                    "F5", "Refresh",0);
			
			// Column widths 10, 30, 208 and 56 add up to 304 inside the 318-wide grid. The 208
			// width is reused when splitting names in LoadFavoriteGrid.
			this.dgFavorites = new TDataGrid3(Body,                "dgFavorites",                    1,                    24,                    318, 148, false, 24, 0);
			this.dgFavorites.AddColumn("Default",                   10, 0,                    JalteNo.Controls.TDataGrid3.Alignment.Center,                    JalteNo.Controls.TDataGrid3.ItemType.Label);
			this.dgFavorites.AddColumn("Favorite Number",                   30, 0,                    JalteNo.Controls.TDataGrid3.Alignment.Right,                                      JalteNo.Controls.TDataGrid3.ItemType.Label);
			this.dgFavorites.AddColumn("Component Name",                   208, 5,                    JalteNo.Controls.TDataGrid3.Alignment.Left,                    JalteNo.Controls.TDataGrid3.ItemType.MultiLabel);
			this.dgFavorites.AddColumn("Ratio Percentage",                   56, 5,                    JalteNo.Controls.TDataGrid3.Alignment.Right,                                      JalteNo.Controls.TDataGrid3.ItemType.MultiLabel);
			this.dgFavorites.HasHeader = false;
			
			TPanel Footer = AddStandardFooter(tScreen);
			TButton btnEsc = AddbtnEsc(Footer);
			TButton btnEnter = AddbtnEnter(Footer, "Select");			
			return base.Start();
		}
		public override View Show()
		{
			// Clears the ResetSearch flag, which SetAmount checks on its own Show to decide
			// whether to back out at once.
			Data.currentSession.ResetSearch = false;
			if(this.btnBrand != null)
			{
				this.btnBrand.Text = (Data.currentSession.Brand == null) ? "" : Data.currentSession.Brand.Name;
			}
			LoadFavoriteGrid();			
			tScreen.Render();			
			int q = 0;			
			// Each pass refocuses the text box and acts on the code that ended focus. Codes with
			// no branch simply loop back to focusing.
			while (true)
			{
				q = this.tbFavorite.Focus();
				if (q==10)
				{
					// An empty grid, or a selection past the last row, returns Backup without
					// setting CurrentRatio.
					if (dgFavorites.RowCount() > 0)
					{
						if (dgFavorites.SelectedRow < dgFavorites.RowCount())
						{
							Data.currentSession.CurrentRatio = (caldafen.FavoriteRatio)dgFavorites.Value;
							// When a mix already exists, the chosen ratio is only stored for the
							// caller. Otherwise the flow goes on to the amount screen.
							if(Data.currentSession.Mix != null)
							{
								return View.Backup;
							}
							else
							{
								return View.RatioSetAmount;
							}
						}
					}
					return View.Backup;
				}
				else if (q==27)
				{
					return View.Backup;
				}
				else if (q==129)//logout
				{
					ScreenBase screen = new Logout();
					View v = screen.Start();
					// Logout returning Backup means it was cancelled, so the loop keeps running on
					// this screen.
					if (v != View.Backup)
					{
						return v;
					}
				}
				else if (q==130)
				{
					return View.MainMenu;
				}
				else if (q==131)
				{
					string was = Data.currentSession.Brand.Name;
					this.HandlePopup(View.BrandSelector);
					// A brand change clears the session product and empties the grid without
					// reloading it. The user has to refresh or pick a product to see rows again.
					if (was != Data.currentSession.Brand.Name)
					{
						this.btnBrand.Text = Data.currentSession.Brand.Name;
						this.btnBrand.Render();
						Data.currentSession.Product = null;
						this.SetProducts(true);
						dgFavorites.RemoveAll();
						dgFavorites.Render();
					}
				}
				else if (q==132)
				{
					this.LoadFavoriteGrid();
					dgFavorites.Render();
				}
					
				else if (q == 161)
				{
					this.SetDefaultRatio();
				}
				else if (q == 162)
				{
					// A null product counts as an empty name, so going from "all products" to a
					// product, or back again, is seen as a change and triggers a reload.
					string was = (Data.currentSession.Product == null) ? "" : Data.currentSession.Product.Name;
					this.HandlePopup(View.RatioSelectProduct);
					if( was != ((Data.currentSession.Product == null) ? "" : Data.currentSession.Product.Name))
					{
						this.SetProducts(true);
						this.LoadFavoriteGrid();
						dgFavorites.Render();
					}
				}
			}
		}
		/// <summary>
		/// Registers extra codes that end a control's Focus call, so Show gets the chance to handle
		/// them.
		/// </summary>
		protected override void SetGlobalExitKeys()
		{
			this.AddExitKey(132);//f5
			this.AddExitKey(161);
			this.AddExitKey(163);
			AddExitKey(177); //tab
		}
		#endregion
		#region Utilities

		private void LoadFavoriteGrid()
		{
			// Reloads the favorites from the data layer on every call, so Refresh picks up changes
			// made elsewhere. They are then sorted by Number before filtering.
			data.GetFavoriteRatios();
			this.dgFavorites.RemoveAll();
			data.FavoriteRatios.Sort(new caldafen.FavoriteRatioList.FavoriteRatioSorter("Number"));
			foreach (caldafen.FavoriteRatio favoriteRatio in data.FavoriteRatios)
			{
				int index = favoriteRatio.Number.IndexOf(this.tbFavorite.Text);
				// With no product chosen, only non-color ratios whose product name is among
				// GetRatioProductNames("") are shown. With a product chosen, only its exact name
				// matches. In both cases, Number must start with the typed text. An empty box
				// gives IndexOf 0, so every number passes.
				if ((((Data.currentSession.Product == null && data.GetRatioProductNames("").Contains(favoriteRatio.Ratio.ProductName) && !favoriteRatio.Ratio.IsColorRatio) || 
				      (Data.currentSession.Product != null && favoriteRatio.Ratio.ProductName == Data.currentSession.Product.Name))) && 
				    favoriteRatio.Number.IndexOf(this.tbFavorite.Text) == 0)
				{
					string defaultMark = favoriteRatio.IsDefault ? "*" : "";
					string number = favoriteRatio.Number.PadLeft(3);
					List<string> nameLines = new List<string>();
					List<string> amountLines = new List<string>();
					// The first line of each row is the ratio's own product: the product name and
					// ProductRatio for a color ratio, otherwise the base ingredient's name and
					// amount.
					if (favoriteRatio.Ratio.IsColorRatio)
					{
						nameLines.AddRange(dgFavorites.StringSplit(favoriteRatio.Ratio.ProductName, 208, 100, dgFavorites.Font, 2));
						amountLines.Add(string.Format("  {0}", favoriteRatio.Ratio.ProductRatio));
						// When a name wraps onto a second line, a blank amount line is added so
						// the amount column stays level with the name lines.
						if (dgFavorites.StringSplit(favoriteRatio.Ratio.ProductName, 208, 100, dgFavorites.Font, 2).Length > 1)
							amountLines.Add(" ");
					}
					else
					{
						nameLines.AddRange(dgFavorites.StringSplit(favoriteRatio.Ratio.ProductIngredient.Name, 208, 100, dgFavorites.Font, 2));
						amountLines.Add(favoriteRatio.Ratio.ProductIngredient.RatioAmount.ToString().PadLeft(5));
						if (dgFavorites.StringSplit(favoriteRatio.Ratio.ProductIngredient.Name, 208, 100, dgFavorites.Font, 2).Length > 1)
							amountLines.Add(" ");
					}
					foreach (ao.RTSIngredient ingredient in favoriteRatio.Ratio.Ingredients)
					{
						string amountText        = ingredient.RatioAmount.ToString().PadLeft(5);
						// Amount formats, with RatioAmount 20: a combo A component shows
						// "(80:20)". A percentage with RatioAmount 0.25 shows "   25%". A part of
						// an A component shows "80:20". Anything else shows the raw amount padded
						// to 5 characters.
						double amount = 100 * ingredient.RatioAmount;
						
						if (ingredient.ComboAComponent)
						{
							amountText = string.Format("({0}:{1})", (100 - ingredient.RatioAmount).ToString(), ingredient.RatioAmount.ToString());
						}
						else
						{
							if (ingredient.Percentage)
							{
								amountText = amount.ToString().PadLeft(5) + "%";
							}
							else if (ingredient.PartOfAComponent)
							{
								amount = ingredient.RatioAmount;
								amountText   = ((100.0-amount).ToString() + ":" + amount.ToString()).PadLeft(5);
							}
						}
						nameLines.AddRange(dgFavorites.StringSplit(ingredient.Name, 208, 100, dgFavorites.Font, 2));
						amountLines.Add(amountText);
						if (dgFavorites.StringSplit(ingredient.Name, 208, 100, dgFavorites.Font, 2).Length > 1)
							amountLines.Add(" ");
					}
					// The FavoriteRatio is kept as the row tag, and that is what dgFavorites.Value
					// returns when Show casts the selection.
					dgFavorites.AddRowWithTag(favoriteRatio, new object[] { defaultMark, 
					                          								number,
					                          								nameLines.ToArray(),
					                          								amountLines.ToArray() });
				}
			}
			dgFavorites.PageTop = -1;
		}
		
		private void SetProducts(bool withRender)
		{
			// Builds a translated header that names the session product, or the "all products"
			// text when no product is set. It renders only when asked, so it can be called before
			// the screen is drawn.
			lblHeader.Text =  (Data.currentSession.Product != null) ? ((string)(Lg.trx)"Ratios for" + " " + Data.currentSession.Product.Name) : ((string)(Lg.trx)"Ratios for all products" ?? "");
			if(withRender) lblHeader.Render();
		}
		
		private void SetDefaultRatio()
		{
		}
		
		
		private void AddGridControl(TDataEntryBase tdeb)
		{
			tdeb.OnDownPressed += new JalteNo.Controls.TDataEntryBase.DownPressed(this.tdeb_OnDownPressed);
			tdeb.OnUpPressed += new JalteNo.Controls.TDataEntryBase.UpPressed(this.tdeb_OnUpPressed);
			tdeb.OnHomePressed += new JalteNo.Controls.TDataEntryBase.HomePressed(this.tdeb_OnHomePressed);
			tdeb.OnEndPressed += new JalteNo.Controls.TDataEntryBase.EndPressed(this.tdeb_OnEndPressed);
			tdeb.OnPageDownPressed += new JalteNo.Controls.TDataEntryBase.PageDownPressed(this.tdeb_OnPageDownPressed);
			tdeb.OnPageUpPressed += new JalteNo.Controls.TDataEntryBase.PageUpPressed(this.tdeb_OnPageUpPressed);
		}
		
		private void tdeb_OnDownPressed(object sender, System.EventArgs e)
		{
			this.dgFavorites.SelectNext(true);
		}
		
		private void tdeb_OnUpPressed(object sender, System.EventArgs e)
		{
			this.dgFavorites.SelectPrevious(true);
		}
		
		private void tdeb_OnHomePressed(object sender, System.EventArgs e)
		{
			this.dgFavorites.SelectHome(true);
		}
		
		private void tdeb_OnEndPressed(object sender, System.EventArgs e)
		{
			this.dgFavorites.SelectEnd(true);
		}
		
		private void tdeb_OnPageDownPressed(object sender, System.EventArgs e)
		{
			this.dgFavorites.SelectPageDown(true);
		}
		
		private void tdeb_OnPageUpPressed(object sender, System.EventArgs e)
		{
			this.dgFavorites.SelectPageUp(true);
		}
		#endregion
		
		#region Member Variables
		private JalteNo.Controls.TDataGrid3 dgFavorites = null;
		private JalteNo.Controls.TTextBox tbFavorite = null;
		private JalteNo.Controls.TButton btnBrand = null;
		private JalteNo.Controls.TLabel lblHeader = null;

		private ao.RatioList Ratios = ao.ObjectMap.ActiveMap.ListRatio;
		
		#endregion
	}
	#endregion	
}
