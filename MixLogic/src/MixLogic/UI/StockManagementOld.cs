/*
 * Builds the older stock management page on top of the MainPage output. Render adds styles, script
 * resources and a MasterDiv, and emits a ProductLookup JavaScript array with one entry for every
 * family of every brand. BuildStock then lays out a left menu and a work area holding the filter,
 * the item grid and, through BuildOpenStock, a hidden open-stock grid, all written into the same
 * XHTMLDocument. The user's ManageInventory right and the account's UseOwnPricing setting decide
 * which grid columns and menu entries appear, and both are also handed to the browser as
 * JavaScript flags.
 */
using System;
using System.Web;
using XHTML;
using XHTML.JSControl;

namespace MixLogic.UI
{
	internal class StockManagementOld : MixLogic.UI.MainPage
	{

		/// <summary>
		/// Overridden to report true to the MainPage base, marking this page as the stock
		/// management one.
		/// </summary>
		protected override bool IsStockManagement
		{
			get { return true; }
		}


		public override IDocument Render()
		{
			// The cast assumes the base Render returns an XHTMLDocument; any other IDocument makes
			// it throw InvalidCastException.
			XHTMLDocument result = (XHTMLDocument)base.Render();
			result.Title = MixLogicConfiguration.ApplicationTitle;
			result.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
			result.AddInternalStyle(".leftContent { position: absolute; width: 150px; border-right: solid 1px #c7bf87; background-color: white; padding-right: 4px;}");
			result.AddInternalStyle(".centerContent { margin-left: 154px; margin-right: 207px; position: absolute; }");
			result.AddInternalStyle(".rightContent {position: absolute; width: 203px; right: 0px; border-left: solid 1px #c7bf87;}");
			result.AddInternalStyle("select { width: 100px;}");
			result.AddScriptFromResource("StockmanagementOld.js");
			result.AddScriptFromResource("ActionWindow.js");
			result.AddScriptFromResource("CheckSetting.js");
			result.AddScriptFromResource("Grid.js");
			Div dvMaster = new Div(null);
			dvMaster.attrID = "MasterDiv";
			dvMaster.Style.display_block();
			result.AddElement(dvMaster);

			dvMaster.Style.backgroundColor_rgb("White");
			dvMaster.Style.height_pct(100);


			// This script goes into doc.InitScripts ahead of every script BuildStock adds, so
			// ProductLookup is declared in the first init block.
			Script init = new Script(null);
			result.InitScripts.Add(init);
			init.Append("var ProductLookup = new Array();");

			// Adds one entry per family across all brands, so two brands with three and two
			// families give five pushes. tmp is reassigned to a new object each time, so every
			// pushed entry is distinct. Each value goes through JavaScriptStringEncode so quotes
			// or line breaks cannot end the single-quoted literal.
			foreach (PaintObject.Brand b in Brands)
			{
				for (int i = 0; i < b.Families.Count; i++)
				{
					init.Append("var tmp = new Object();");					
					init.Append("tmp.ProductName = '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(b.Families[i].Name)) + "';");
					init.Append("tmp.ProductShortName = '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(b.Families[i].ShortName)) + "';");
					init.Append("tmp.ProductNr = '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(b.Families[i].ProductNumber)) + "';");
					init.Append("ProductLookup.push(tmp);");
				}
			}			
			this.BuildStock(result, dvMaster);
			return result;
		}

		/// <summary>
		/// Creates the Stock container under dvMaster, with a left menu holding the View and
		/// Actions windows and a work area holding the filter, the item grid and, via
		/// BuildOpenStock, the open-stock panel.
		/// </summary>
		private void BuildStock(XHTMLDocument doc, Div dvMaster)
		{
			Div mainStock = new Div(dvMaster);
			mainStock.Style.display_block();
			mainStock.attrID = "Stock";
			Div dvLeftMenu = new Div(mainStock);
			// This overrides the display_block set on mainStock above, so the Stock container
			// starts hidden.
			mainStock.Style.display_none();
			dvLeftMenu.Style.width_len("150px");
			dvLeftMenu.Style.float_left();
			dvLeftMenu.Style.left_len("0px");
			dvLeftMenu.SetAttribute("fullheight", true);
			dvLeftMenu.attrID = "mdLeft";
			dvLeftMenu.Style.backgroundColor_rgb("White");
			dvLeftMenu.Style.SetProperty("border-right", "solid 1px #c7bf87");
			Div dvWorkArea = new Div(mainStock);
			dvWorkArea.Style.left_len("149px");
			dvWorkArea.Style.width_len("50000px");
			dvWorkArea.SetAttribute("widthadjust", "155");
			dvWorkArea.attrID = "WorkArea";
			dvWorkArea.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
			dvWorkArea.Style.float_left();
			// Collects AddResizeElement calls for the work area, left menu and item grid; it is
			// only added to doc.InitScripts at the end of this method, so later appends still land
			// in it.
			Script init = new Script(null);
			init.Append("AddResizeElement(document.getElementById('" + dvWorkArea.ID + "'));");
			init.Append("AddResizeElement(document.getElementById('" + dvLeftMenu.ID + "'));");
			Element elCaption = new Div(dvWorkArea);
			elCaption.attrClass = "InfoTitle";
			elCaption.AddInternalText("Filter by");
			Div dvBrandFilter = new Div(dvWorkArea);
			dvBrandFilter.Style.lineheight_len("30px");
			dvBrandFilter.Style.paddingleft_len("4px");
			Label lblProductType = new Label(dvBrandFilter, "Product Category");
			lblProductType.Style.paddingright_len("5px");
			Select cmbProductType = new Select(dvBrandFilter, "ProductType");
			cmbProductType.Style.width_len("120px");
			Div dvItems = new Div(dvWorkArea);
			dvItems.attrID = "dvItems";

			Element elItemCaption = new Div(dvItems);
			elItemCaption.attrClass = "InfoTitle";
			elItemCaption.AddInternalText("Item list");

			// The Item list entry is visible only when the user may manage inventory; Open Stock
			// is always created hidden.
			ActionWindow windowView = new ActionWindow("View", "awStock");
			ActionWindow.ActionWindowItem awItem = new ActionWindow.ActionWindowItem("awiItemlist", "Item list", "", "ShowItemList();", false);
			awItem.IsVisible = false;
			if (this.User.Settings.RoleAuthorizationSetting.ManageInventory)
				awItem.IsVisible = true;
			windowView.Items.Add(awItem);

			awItem = new ActionWindow.ActionWindowItem("awiOpenStock", "Open Stock", "", "ShowOpenStock();", false);
			awItem.IsVisible = false;
			windowView.Items.Add(awItem);

			Div dvSearchTypes = new Div(dvLeftMenu);
			dvSearchTypes.attrID = "SearchTypes";
			// The View window's script becomes the shared init block: the br after the left menu,
			// the JavaScript flags and the Actions window output are all appended to it.
			Script windowViewScript = windowView.GetScript(dvSearchTypes.ID);
			doc.InitScripts.Add(windowViewScript);
			windowViewScript.Append("document.getElementById('" + dvLeftMenu.ID + "').appendChild(document.createElement('br'));");
      
			ActionWindow windowActionsCallsheet = new ActionWindow("Actions", "awCSGeneralActions");
			awItem = new ActionWindow.ActionWindowItem("awiEditOwnPrice", "Edit information in grid", "", "EditOwnPrice();");
			awItem.IsHeading = false;
			awItem.IsVisible = true;
			// bool.ToString() yields "True" or "False", so ToLower is needed to produce valid
			// JavaScript literals; $ManageStock is always emitted as false here.
			windowViewScript.Append("var $ManageInventory = " + this.User.Settings.RoleAuthorizationSetting.ManageInventory.ToString().ToLower() + ";");
			windowViewScript.Append("var $ManageStock = false;");
			windowViewScript.Append("var $UseOwnPricing = " + this.Account.Settings.UseOwnPricing.ToString().ToLower() + ";");
			windowActionsCallsheet.Items.Add(awItem);
			awItem = new ActionWindow.ActionWindowItem("awiEditOwnInfo", "Edit information in grid", "", "EditInformation();");
			awItem.IsHeading = false;
			awItem.IsVisible = false;
			windowActionsCallsheet.Items.Add(awItem);

			awItem = new ActionWindow.ActionWindowItem("awiSaveEdits", "Save edits", "", "SaveEdits();");
			awItem.IsVisible = false;
			windowActionsCallsheet.Items.Add(awItem);

			awItem = new ActionWindow.ActionWindowItem("awiCancelEdits", "Cancel edits", "", "CancelEdits();");
			awItem.IsVisible = false;
			windowActionsCallsheet.Items.Add(awItem);

			Div dvSearchActionTasks = new Div(dvLeftMenu);
			dvSearchActionTasks.attrID = "SearchActionTasks";

			// Receives windowViewScript instead of getting its own entry in doc.InitScripts; the
			// return value is not kept.
			windowActionsCallsheet.GetScript(dvSearchActionTasks.ID, windowViewScript); 
 
			Div dvItemGrid = new Div(dvItems);
      
			dvItemGrid.Style.height_len("500px");
      
			dvItemGrid.SetJSProperty("UIExtendToRight", "true");
			dvItemGrid.attrID = "dvItemGrid";
			dvItemGrid.SetJSProperty("fullheight", "true");
			init.Append("AddResizeElement(document.getElementById('" + dvItemGrid.ID + "'));");
      
			Grid gr = new Grid("ItemList", true);
			gr.AbsoluteWidths = new int[] { 24 };
			gr.AllowRowCollapse = true;
			gr.AbsoluteNoSorting = true;
			gr.AllFixed = true;
			// Own Price appears as a sixth column only when both the inventory right and own
			// pricing are on; widths then total 620px, against 540px for the five-column layout.
			if (this.User.Settings.RoleAuthorizationSetting.ManageInventory && this.Account.Settings.UseOwnPricing)
			{
				gr.SetColumnHeaders(new string[] {" Item in use", "Item Number", "Unit", "Product Description", "_List Price", "_Own Price"});
				gr.SetWidths(new int[] { 20, 80, 80, 300, 60, 80});
				gr.Fixed = new bool[] { true, true, true, true, true, true };
				gr.SetDisableHides(new bool[] { true, true, true, true, true });
			}
			else
			{
				gr.SetColumnHeaders(new string[] {" Item in use", "Item Number", "Unit", "Product Description", "_List Price"});
				gr.SetWidths(new int[] { 20, 80, 80, 300, 60 });
				gr.Fixed = new bool[] { true, true, true, true, true };
				gr.SetDisableHides(new bool[] { true, true, true, true, true});
			}
			gr.ShowBorder = false;
			// The grid script is added before init, so the item grid setup comes ahead of the
			// resize registrations in the list.
			doc.InitScripts.Add(gr.GetScript(dvItemGrid.ID));
			doc.InitScripts.Add(init);
			this.BuildOpenStock(doc, dvWorkArea);
		}


		/// <summary>
		/// Adds the hidden dvOpenStock panel to the work area with a four-column OpenStock grid of
		/// 850px fixed widths; here the resize script is registered before the grid script, the
		/// reverse of BuildStock.
		/// </summary>
		private void BuildOpenStock(XHTMLDocument doc, Div dvWorkArea)
		{
			Script init = new Script(null);
			Div dvOpenStock = new Div(dvWorkArea);
			
			dvOpenStock.attrID = "dvOpenStock";
			dvOpenStock.Style.display_none();
			Element elItemCaption = new Div(dvOpenStock);
			elItemCaption.attrClass = "InfoTitle";
			elItemCaption.AddInternalText("Product List");
			Div dvProductGrid = new Div(dvOpenStock);
			dvProductGrid.Style.height_len("500px");
			dvProductGrid.SetJSProperty("UIExtendToRight", "true");
			dvProductGrid.SetJSProperty("fullheight", "true");
			dvProductGrid.attrID = "dvProductGrid";
			init.Append("AddResizeElement(document.getElementById('" + dvProductGrid.ID + "'));");
			doc.InitScripts.Add(init);
			Grid gr = new Grid("OpenStock", true);
			gr.AllowRowCollapse = true;
			gr.AbsoluteNoSorting = true;
			gr.SetColumnHeaders(new string[] {"Product Family ", "Product Description", "Unit", "Product Category"});
			gr.SetWidths(new int[] { 320, 250, 100, 180 });
			gr.ShowBorder = false;
			gr.Fixed = new bool[] { true, true, true, true };
			gr.SetDisableHides(new bool[] { true, true, true, true});
			doc.InitScripts.Add(gr.GetScript(dvProductGrid.ID));			
		}
	}
}
