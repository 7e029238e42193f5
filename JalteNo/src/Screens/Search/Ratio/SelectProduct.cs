/*
 * Shows a popup listing "All products" followed by a Clearcoats region and a Primers region of
 * ratio products, each added only when it has entries. Start fills the grid and preselects the row
 * that matches the session product. Show saves the screen area under the popup, renders it and
 * waits for confirm or cancel. Confirming copies the chosen product's fields onto the active map's
 * Family and stores it as the session product. The "All products" row, tagged null, clears the
 * session product.
 */
using System.Collections.Generic;
using JalteNo.Controls;
using ao = PaintObject;

using Lg = Translation;

namespace JalteNo.Screens.Search.Ratio
{
	#region Class SelectProduct
	/// <summary>
	/// Select a product for ratio search
	/// </summary>
	internal class SelectProduct : ScreenBase       
	{
		#region Overrides
		
		public override View Start()
		{
			this.Popup = new TPanel(this.tScreen, 40, 40, 240, 160, true, true, false);
						
			TPanel Header = AddStandardHeader(this.Popup);
			TButton btnUser = this.AddbtnInactiveInitials(Header);
			
			TLabel lblHeader = new TLabel(Header, 10, 5, 180, 30, "Select product", 24, false, false, 1);
			TPanel Body = AddStandardBody(this.Popup);
			
			this.dgMenu = new TDataGrid(Body, "dgMenu", 10, 3, 225, 108, false, 24, 0);
			dgMenu.HasHeader = false;
			this.dgMenu.AddColumn("Product Line", 215, 5, JalteNo.Controls.TDataGrid.Alignment.Left, false);
			
			// Row 0 is "All products", with a null tag. Confirming it sets the session product to
			// null.
			this.dgMenu.AddRowWithTag(null, new string[]{(string)(Lg.trx)"All products"});
			
			// Counts grid rows so the current product can be preselected, with each region header
			// counted as one row. Example: with two clearcoats, the header is row 1 and the
			// products are rows 2 and 3. A match on the second clearcoat selects row 3, and the
			// Primers header becomes row 4.
			int rowOfCurrentProduct = 0;
			if(Data.currentSession.Product == null)
			{
				dgMenu.SelectedRow = rowOfCurrentProduct;
			}
			
			Products = data.GetRatioProducts("Clearcoats");
			if (Products.Count > 0)
			{
				
				dgMenu.AddRegion((string)(Lg.trx)"Clearcoats");
				rowOfCurrentProduct++;
				foreach (ao.RatioAComponent product in Products)
				{
					// Product messages are translated under the ColorDataMessages context. The
					// context is popped after each row, so later translations go back to the
					// previous context.
					Lg.Translator.CurrentTranslator.PushTranslationContext(Lg.TranslationContext.ColorDataMessages);
					dgMenu.AddRowWithTag(product,  new string[]{product.Name + ((product.Message == "") ? "" : " (" + (string)(Lg.trx)product.Message + ")")});
					Lg.Translator.CurrentTranslator.PopTranslationContext();						
					rowOfCurrentProduct++;
					if (Data.currentSession.Product != null && Data.currentSession.Product.Name == product.Name)
					{
						dgMenu.SelectedRow = rowOfCurrentProduct;
					}
				}
			}
			Products = data.GetRatioProducts("Primers / Fillers");
			if (Products.Count > 0)
			{
				
				dgMenu.AddRegion((string)(Lg.trx)"Primers");
				rowOfCurrentProduct++;
				foreach (ao.RatioAComponent product in Products)
				{
					Lg.Translator.CurrentTranslator.PushTranslationContext(Lg.TranslationContext.ColorDataMessages);
					dgMenu.AddRowWithTag(product,  new string[]{product.Name + ((product.Message == "") ? "" : " (" + (string)(Lg.trx)product.Message + ")")});
					Lg.Translator.CurrentTranslator.PopTranslationContext();						
					rowOfCurrentProduct++;
					if (Data.currentSession.Product != null && Data.currentSession.Product.Name == product.Name)
					{
						dgMenu.SelectedRow = rowOfCurrentProduct;
					}
				}
			}
						
			TPanel Footer = this.AddStandardFooter(this.Popup);
			TButton btnEsc = AddbtnEsc(Footer);
			TButton btnEnter = AddbtnEnter(Footer, "Select");
			
			return base.Start();
		}
		
		public override View Show()
		{
			dgMenu.PageRedraw = true;
			// The grid is hidden while the popup frame renders and shown again afterwards. The
			// saved bitmap covers one pixel beyond each edge of the popup.
			dgMenu.Hidden = true;
			tScreen.StoreBitmap(Popup.Left - 1,                Popup.Top - 1,                Popup.Width + 2,                Popup.Height + 2,                "popup");
			Popup.Render();
			dgMenu.Hidden = false;
			
			int q = 0;
			while (true)
			{
				q = this.dgMenu.Focus();
				if (q == 10)
				{
					ao.Family Family = ao.ObjectMap.ActiveMap.Family;
					
					// Copies the selected product's fields onto the Family taken from the active
					// map. "%20" in the name is turned back into a space.
					if(dgMenu.Value != null)
					{
						ao.RatioAComponent product = (ao.RatioAComponent)dgMenu.Value;
						Family.ProductNumber = product.ProductNumber;
						Family.Name          = product.Name.Replace("%20"," ");
						Family.ShortName     = product.ShortName;
						Family.Category      = product.Category;	
						Family.BaseRatioNumber = product.BaseRatioNumber;
						Family.IsColorCoat = product.IsColorCoat;
						Family.IsPrimer = product.IsPrimer;
						Family.IsRatio = product.IsRatio;
						Data.currentSession.Product = Family;
					}
					else
					{
						Data.currentSession.Product = null;
					}
					
					return KillStandardPopup(View.Confirmed);
				}
				else if (q == 27)
				{
					return KillStandardPopup(View.Backup);
				}
			}
		}
		
		protected override void SetGlobalExitKeys()
		{
		}
		
		#endregion
		
		#region Member Variables
		
		private TDataGrid dgMenu = null;
		List<ao.RatioAComponent> Products = new List<ao.RatioAComponent>();
		#endregion
	}
	#endregion
	
}
