/*
 * Renders the stock management screen on top of the main page. The screen has a left column of
 * action windows and a work area holding three panels: item list, inventory and purchasing. Only
 * the item list starts visible. Render first queues a ProductLookup JavaScript array built from
 * every brand's families, then BuildStock lays out both columns. BuildStock creates one Script
 * that each work-area builder appends AddResizeElement calls to, while the action-window builder
 * collects its windows' scripts in a separate Script. Client-side functions named in the action
 * items switch panels and drive the grids.
 */
using System;
using System.Text;
using System.Web;
using ColorDB;
using PaintObject;

using AppObject;
using XHTML;
using XHTML.JSControl;

namespace MixLogic.UI
{
	internal class StockManagement : MainPage
	{
		/// <summary>
		/// Passed to the inventory search builder as its StringBuilder argument; nothing else in
		/// this class reads or writes it.
		/// </summary>
		protected StringBuilder SbClearInput = new StringBuilder();

		/// <summary>
		/// Overrides the base flag so this page reports itself as the stock management page.
		/// </summary>
		protected override bool IsStockManagement
		{
			get { return true; }
		}

		public override IDocument Render()
		{
			// The base render supplies the document. The cast assumes it is an XHTMLDocument and
			// throws InvalidCastException otherwise.
			XHTMLDocument doc = (XHTMLDocument) base.Render();

			// The title comes from configuration and goes through the translation cast like the
			// dialog texts.
			doc.Title = (string)(Translation.trx)MixLogicConfiguration.ApplicationTitle;

			doc.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
			doc.AddInternalStyle(".leftContent { position: absolute; width: 150px; border-right: solid 1px #c7bf87; background-color: white; padding-right: 4px;}");
			doc.AddInternalStyle(".centerContent { margin-left: 154px; margin-right: 207px; position: absolute; }");
			doc.AddInternalStyle(".rightContent {position: absolute; width: 203px; right: 0px; border-left: solid 1px #c7bf87;}");
			
			doc.AddInternalStyle("select { width: 100px;}");
			doc.AddScriptFromResource("StockManagement.js");
			doc.AddScriptFromResource("ActionWindow.js");

			doc.AddScriptFromResource("CheckSetting.js");
			doc.AddScriptFromResource("Grid.js");
			doc.AddScriptFromResource("GE.js");
			doc.AddScriptFromResource("Tab.js");

			doc.AddScriptFromResource("smNavStock.js");

			doc.AddScriptFromResource("smItemListGrid.js");
			doc.AddScriptFromResource("smInventoryGrid.js");
			doc.AddScriptFromResource("smPurchasingGrid.js");

			// The configuration script is added after all the page-specific scripts.
			doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);

			Div dvMaster = new Div(null);
			dvMaster.attrID = "MasterDiv";
			dvMaster.Style.display_block();
			doc.AddElement(dvMaster);
			dvMaster.Style.backgroundColor_rgb("White");
			dvMaster.Style.height_pct(100);


			// Set up the lookup for the stock products
			Script productscript = new Script(null);
			doc.InitScripts.Add(productscript);
			// ProductLookup gives client script one entry per product family across all brands in
			// Brands, each with name, short name and product number.
			productscript.Append("var ProductLookup = new Array();");
			foreach (Brand brand in this.Brands)
			{
				for (int i = 0; i < brand.Families.Count; i++)
				{
					// Re-declaring var tmp on each pass is legal JavaScript and rebinds tmp to a
					// fresh object, so each push adds a distinct entry rather than the same object
					// again.
					productscript.Append("var tmp = new Object();");
					// Every value is JavaScript-string-encoded so quotes in names cannot break the
					// literal.
					productscript.Append("tmp.ProductName = '" + HttpUtility.JavaScriptStringEncode(brand.Families[i].Name) + "';");
					productscript.Append("tmp.ProductShortName = '" + HttpUtility.JavaScriptStringEncode(brand.Families[i].ShortName) + "';");
					// ProductNumber is converted to text first, so it reaches the client as a
					// string, not a number.
					productscript.Append("tmp.ProductNr = '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(brand.Families[i].ProductNumber)) + "';");
					productscript.Append("ProductLookup.push(tmp);");
				}
			}

			this.BuildStock(doc, dvMaster);

			return doc;
		}

		private void BuildStock(XHTMLDocument doc, Div dvMaster)
		{
			// Lays out the stock screen as a left navigation column and a work area and registers
			// both for resizing. It then fills the left column with action windows and the work
			// area with the three panels.
			Div dvForStockScreen = new Div(dvMaster);
			dvForStockScreen.Style.display_block();
			dvForStockScreen.attrID = "StockScreen";

			Div mdLeft = new Div(dvForStockScreen);			
			mdLeft.Style.width_len("165px");
			mdLeft.Style.float_left();
			mdLeft.Style.left_len("0px");
			mdLeft.SetAttribute("fullheight", true);
			mdLeft.attrID = "mdLeft";
			mdLeft.Style.backgroundColor_rgb("White");			
			mdLeft.Style.SetProperty("border-right", "solid 1px #c7bf87");

			Div dvWorkArea = new Div(dvForStockScreen);
			dvWorkArea.Style.left_len("164px");
			dvWorkArea.Style.width_len("50000px");
			dvWorkArea.SetAttribute("widthadjust", "170");
			dvWorkArea.attrID = "WorkArea";
            dvWorkArea.Style.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
			dvWorkArea.Style.float_left();

			Script adjust = new Script(null);
			// Both columns are registered by element id. The three work-area builders below append
			// their own AddResizeElement calls to this same Script.
			adjust.Append("AddResizeElement(document.getElementById('" + dvWorkArea.ID + "'));");
			adjust.Append("AddResizeElement(document.getElementById('" + mdLeft.ID + "'));");
			doc.InitScripts.Add(adjust);

			this.BuildActionWindowFrame(doc, mdLeft, true);

			// Only the item list panel is built visible (isHidden false); inventory and purchasing
			// start hidden. This matches the left column, where only the item list's Actions div
			// starts shown.
			this.BuildItemListWorkArea(doc, dvWorkArea, adjust, false);
			this.BuildInventoryWorkArea(doc, dvWorkArea, adjust, true);
			this.BuildPurchasingWorkArea(doc, dvWorkArea, adjust, true);
		}

		private void BuildActionWindowFrame(XHTMLDocument doc, Div dvLeft, bool isOtherNavigationHidden)
		{
			Div dvActionWindowCollapsed = new Div(dvLeft);
			dvActionWindowCollapsed.attrID = "dvForViewActions";

			ActionWindow awView = new ActionWindow("View", "awStock");

			ActionWindow.ActionWindowItem awiItemList = new ActionWindow.ActionWindowItem("awiItemlist", "Item List", "",
				"ShowItemListScreen();", false);
			// The Item List entry is shown only to users whose role allows managing inventory; the
			// Inventory and Purchasing entries have no such check.
			awiItemList.IsVisible = User.Settings.RoleAuthorizationSetting.ManageInventory;
			awView.Items.Add(awiItemList);

			// inventory
			ActionWindow.ActionWindowItem awiInventory = new ActionWindow.ActionWindowItem("awiInventory", "Inventory", "",
				"ShowInventoryScreen();", false);

			awView.Items.Add(awiInventory);

			// ordering and receiving
			ActionWindow.ActionWindowItem awiPurchasing = new ActionWindow.ActionWindowItem("awiPurchasing",
				"Purchasing and Receiving", "",
				"ShowPurchasingScreen();", false);

			awView.Items.Add(awiPurchasing);

			Script scAdjust = awView.GetScript(dvActionWindowCollapsed.ID);

			#region Item List actions

			Div dvItemActionWindowCollapsed = new Div(dvLeft);
			dvItemActionWindowCollapsed.attrID = "dvForItemListActions";

			ActionWindow awItemActions = new ActionWindow("Actions", "awItemListActions");

			ActionWindow.ActionWindowItem awiEditInformationInGrid = new ActionWindow.ActionWindowItem(
				"awiEditOwnPrice", "Edit information in grid", "", "ItemListGrid.EditOwnPriceInGrid();");
			awiEditInformationInGrid.IsHeading = false;
			awiEditInformationInGrid.IsVisible = true;
			awiEditInformationInGrid.NeverShow = true;

			awItemActions.Items.Add(awiEditInformationInGrid);

			ActionWindow.ActionWindowItem awiSaveEdits = new ActionWindow.ActionWindowItem("awiSaveEdits", "Save edits", "", "ItemListGrid.SaveEdits();");
			// Save edits and Cancel edits start with IsVisible false, while Edit All Pricing below
			// is explicitly visible.
			awiSaveEdits.IsVisible = false;
			awItemActions.Items.Add(awiSaveEdits);

			ActionWindow.ActionWindowItem awiCancelEdits = new ActionWindow.ActionWindowItem("awiCancelEdits", "Cancel edits",
				"", "ItemListGrid.CancelEdits();");
			awiCancelEdits.IsVisible = false;
			awItemActions.Items.Add(awiCancelEdits);

			ActionWindow.ActionWindowItem awiEditAllPricing = new ActionWindow.ActionWindowItem("awiEditAllPricing",
				"Edit All Pricing", "", "ItemListGrid.EditAllPricing();");
			awiEditAllPricing.IsVisible = true;
			awItemActions.Items.Add(awiEditAllPricing);

			// The item list window is built into the existing scAdjust rather than into a Script
			// of its own.
			awItemActions.GetScript(dvItemActionWindowCollapsed.ID, scAdjust);

			#endregion

			#region Inventory actions

			Div dvInventoryActionWindowCollapsed = new Div(dvLeft);
			dvInventoryActionWindowCollapsed.attrID = "dvForInventoryActions";
			// Hidden at start, like the inventory work area it serves; the purchasing actions div
			// below is hidden the same way.
			dvInventoryActionWindowCollapsed.Style.display_none();

			ActionWindow awInventoryActions = new ActionWindow("Actions", "awInventoryActions");

			// inventory select items actions
			ActionWindow.ActionWindowItem awiInventorySelectItemHeader = new ActionWindow.ActionWindowItem(
				"awiInventorySelectItemHeader", "Select Item Actions", "", "");
			// Header entries have IsHeading set and an empty handler. They group the items added
			// after them, up to the next header.
			awiInventorySelectItemHeader.IsHeading = true;
			awInventoryActions.Items.Add(awiInventorySelectItemHeader);

			ActionWindow.ActionWindowItem awiInventoryOpenAllCans = new ActionWindow.ActionWindowItem(
				"awiInventoryOpenAllCans", "Open All Cans", "", "InventoryGrid.OpenAllCans();");
			awInventoryActions.Items.Add(awiInventoryOpenAllCans);

			ActionWindow.ActionWindowItem awiInventoryOpenNewCan = new ActionWindow.ActionWindowItem("awiInventoryOpenNewCan",
				"Open New Can", "", "InventoryGrid.OpenNewCan();");
			awInventoryActions.Items.Add(awiInventoryOpenNewCan);
			
			ActionWindow.ActionWindowItem awiInventoryAdjustOpenQuantity = new ActionWindow.ActionWindowItem(
				"awiInventoryAdjustOpenQuantity", "Adjust Open Quantity", "", "InventoryGrid.AdjustOpenQuantity();");
			awInventoryActions.Items.Add(awiInventoryAdjustOpenQuantity);

			// general actions
			ActionWindow.ActionWindowItem awiInventoryGeneralActionsHeader = new ActionWindow.ActionWindowItem(
				"awiInventoryGeneralActionsHeader", "General Actions", "", "");
			awiInventoryGeneralActionsHeader.IsHeading = true;
			awInventoryActions.Items.Add(awiInventoryGeneralActionsHeader);

			ActionWindow.ActionWindowItem awiInventoryEditInformationInGrid = new ActionWindow.ActionWindowItem(
				"awiInventoryEditInformationInGrid",	"Edit Information in Grid", "", "InventoryGrid.EditGrid();");
			awInventoryActions.Items.Add(awiInventoryEditInformationInGrid);
			
			ActionWindow.ActionWindowItem awiInventorySaveEdits = new ActionWindow.ActionWindowItem("awiInventorySaveEdits",
				"Save Edits", "", "InventoryGrid.SaveEdits();");
			awInventoryActions.Items.Add(awiInventorySaveEdits);

			ActionWindow.ActionWindowItem awiInventoryCancelEdits = new ActionWindow.ActionWindowItem(
				"awiInventoryCancelEdits", "Cancel Edits", "", "InventoryGrid.CancelEdits();");
			awInventoryActions.Items.Add(awiInventoryCancelEdits);

			awInventoryActions.GetScript(dvInventoryActionWindowCollapsed.ID, scAdjust);

			#endregion

			#region Purchasing actions

			Div dvPurchasingActionWindowCollapsed = new Div(dvLeft);
			dvPurchasingActionWindowCollapsed.attrID = "dvForPurchasingActions";
			dvPurchasingActionWindowCollapsed.Style.display_none();

			ActionWindow awPurchasingActions = new ActionWindow("Actions", "awPurchasingActions");

			// select item actions
			ActionWindow.ActionWindowItem awiPurchasingSelectItemHeader = new ActionWindow.ActionWindowItem(
				"awiPurchasingSelectItemHeader", "Selected Item Actions", "", "");
			awiPurchasingSelectItemHeader.IsHeading = true;
			awPurchasingActions.Items.Add(awiPurchasingSelectItemHeader);

			ActionWindow.ActionWindowItem awiPurchasingChangeOrderAmount = new ActionWindow.ActionWindowItem(
				"awiPurchasingChangeOrderAmount", "Adjust Order Quantity", "", "PurchasingGrid.AdjustOrderQuantity();");
			awPurchasingActions.Items.Add(awiPurchasingChangeOrderAmount);

			// general actions
			ActionWindow.ActionWindowItem awiPurchasingOrderActionsHeader = new ActionWindow.ActionWindowItem(
				"awiPurchasingOrderActionsHeader", "Order Actions", "", "");
			awiPurchasingOrderActionsHeader.IsHeading = true;
			awPurchasingActions.Items.Add(awiPurchasingOrderActionsHeader);

			ActionWindow.ActionWindowItem awiPurchasingCreateOrder = new ActionWindow.ActionWindowItem("awiPurchasingCreateOrder",
				"Create an Order", "", "PurchasingGrid.CreateOrder();");
			awPurchasingActions.Items.Add(awiPurchasingCreateOrder);

			ActionWindow.ActionWindowItem awiPurchasingReceiveItems = new ActionWindow.ActionWindowItem(
				"awiPurchasingReceiveItems", "Receive Items", "", "PurchasingGrid.ReceiveItems();");
			awPurchasingActions.Items.Add(awiPurchasingReceiveItems);

			ActionWindow.ActionWindowItem awiPurchasingSaveEdits = new ActionWindow.ActionWindowItem("awiPurchasingSaveEdits",
				"Save Edits", "", "PurchasingGrid.SaveEdits();");
			awPurchasingActions.Items.Add(awiPurchasingSaveEdits);
			
			ActionWindow.ActionWindowItem awiPurchasingAllItemsReceived = new ActionWindow.ActionWindowItem("awiPurchasingAllItemsReceived",
				"All Items Received", "", "PurchasingGrid.AllItemsReceived();");
			awPurchasingActions.Items.Add(awiPurchasingAllItemsReceived);

			ActionWindow.ActionWindowItem awiPurchasingCancelEdits = new ActionWindow.ActionWindowItem("awiPurchasingCancelEdits",
				"Cancel Edits", "", "PurchasingGrid.CancelEdits();");
			awPurchasingActions.Items.Add(awiPurchasingCancelEdits);

			awPurchasingActions.GetScript(dvPurchasingActionWindowCollapsed.ID, scAdjust);

			#endregion

			// Queued once, after every action window has been given scAdjust.
			doc.InitScripts.Add(scAdjust);
		}

		private void BuildItemListWorkArea(XHTMLDocument doc, Div dvWorkArea, Script scAdjust, bool isHidden)
		{
			Div dvItemList = new Div(dvWorkArea);
			if (isHidden) dvItemList.Style.display_none();
			dvItemList.attrID = "dvForItemList";

			// section title "Filter by"
			Element eltFliterByTitle = new Div(dvItemList);
			eltFliterByTitle.attrClass = "InfoTitle";
			eltFliterByTitle.AddInternalText("Filter by");

			// product category filter
			Div dvProductType = new Div(dvItemList);
			dvProductType.Style.lineheight_len("30px");
			dvProductType.Style.paddingleft_len("4px");

			Label lblProductType = new Label(dvProductType, "Product Category");
			lblProductType.Style.paddingright_len("5px");
			Select sltProductType = new Select(dvProductType, "ProductType");
			sltProductType.Style.width_len("120px");

			// section title "Item list"
			Div dvItemListGrid = new Div(dvItemList);

			Element eltListItemTitle = new Div(dvItemListGrid);
			eltListItemTitle.attrClass = "InfoTitle";
			eltListItemTitle.AddInternalText("Item list");
						
			// Item List grid
			Div dvItemGrid = new Div(dvItemListGrid);
			dvItemGrid.Style.height_len("500px");
			dvItemGrid.SetJSProperty("UIExtendToRight", "true");
			dvItemGrid.attrID = "dvItemGrid";
			dvItemGrid.SetJSProperty("fullheight", "true");
			// The grid's container joins the shared resize registrations in scAdjust.
			scAdjust.Append("AddResizeElement(document.getElementById('" + dvItemGrid.ID + "'));");
			Grid gridItemList = new Grid("ItemList", true);
			gridItemList.AbsoluteWidths = new int[] { 24 };
			gridItemList.AllowRowCollapse = true;
			gridItemList.BeginCollapsed = true;
			gridItemList.AbsoluteNoSorting = true;
			gridItemList.AllFixed = true;

			// The Own Price column appears only when the user may manage inventory and the account
			// uses own pricing. Otherwise the grid has five columns ending at List Price. In each
			// branch the widths array has one entry per header: six for six, five for five.
			if(this.User.Settings.RoleAuthorizationSetting.ManageInventory && this.Account.Settings.UseOwnPricing)
			{
				gridItemList.SetColumnHeaders(new string[] { " Item in use", "Item Number", "Unit", "Product Description", "_List Price", "_Own Price" });
				gridItemList.SetWidths(new int[] { 20, 80, 80, 300, 60, 80 });
				gridItemList.Fixed = new bool[] { true, true, true, true, true, true };
				gridItemList.SetDisableHides(new bool[] { true, true, true, true, true });
			}
			else
			{
				gridItemList.SetColumnHeaders(new string[] { " Item in use", "Item Number", "Unit", "Product Description", "_List Price" });
				gridItemList.SetWidths(new int[] { 20, 80, 80, 300, 60 });
				gridItemList.Fixed = new bool[] { true, true, true, true, true};
				gridItemList.SetDisableHides(new bool[] { true, true, true, true, true });
			}
			
			gridItemList.ShowBorder = false;
			// The grid's script targets dvItemGrid by its id and is queued as an init script.
			doc.InitScripts.Add(gridItemList.GetScript(dvItemGrid.ID));

			// Queues the shared resize Script that BuildStock created.
			doc.InitScripts.Add(scAdjust);
		}

		private void BuildInventoryWorkArea(XHTMLDocument doc, Div dvWorkArea, Script scAdjust, bool isHidden)
		{
			Div dvInventoryList = new Div(dvWorkArea);
			if (isHidden) dvInventoryList.Style.display_none();
			dvInventoryList.attrID = "dvForInventory";

			// section title "Search Criteria"
			Element eltSearchCriteria = new Div(dvInventoryList);
			eltSearchCriteria.attrClass = "InfoTitle";
			eltSearchCriteria.AddInternalText("Search Criteria");

			dvInventoryList.AddElement(Divider.HorizontalDivider);

			// search panel
			Div dvSearchForm = BuildInventorySearch(doc);
			dvInventoryList.AddElement(dvSearchForm);

			dvInventoryList.AddElement(Divider.HorizontalDivider);

			Element eltInventory = new Div(dvInventoryList);
			eltInventory.attrClass = "InfoTitle";
			eltInventory.AddInternalText("Inventory");

			dvInventoryList.AddElement(Divider.HorizontalDivider);

			Div dvInventoryResults = new Div(dvInventoryList);
			dvInventoryResults.attrID = "dvInventoryResultsExpando";
			dvInventoryResults.SetAttribute("heightless", "2");
			dvInventoryResults.Style.height_len("1000px");

			Div div = new Div(dvInventoryResults);
			div.attrID = "InventoryResults";

			Grid grdResults = new Grid("InventoryResultsGrid", true);
			grdResults.ShowBorder = false;

			// All four arrays run in column order with nine entries each; index 0 is Item number.
			string[] headers = new string[] { "Item number", "Unit", "Product Description", "On Hand Qty", "In Use", "Open Qty", "Desired Qty", "On Order", "Own Price" };
			int[] widths = new int[] { 90, 90, 185, 90, 50, 90, 90, 70, 70 };
			bool[] allowhide = new bool[] { true, false, false, false, false, false, false, false, false };
			bool[] disableHides = new bool[] { true, true, true, false, false, false, false, false, false };

			grdResults.SetColumnHeaders(headers);
			// The array named allowhide is what sets Fixed, so only the Item number column is
			// fixed. disableHides covers the first three columns: Item number, Unit and Product
			// Description.
			grdResults.Fixed = allowhide;
			grdResults.SetWidths(widths);
			grdResults.SetDisableHides(disableHides);
			
			doc.InitScripts.Add(grdResults.GetScript(div.ID));
			
			// The expando div, not the inner grid div, is the element registered for resizing.
			scAdjust.Append("AddResizeElement(document.getElementById('" + dvInventoryResults.ID + "'));");
		}

		private void BuildPurchasingWorkArea(XHTMLDocument doc, Div dvWorkArea, Script scAdjust, bool isHidden)
		{
			Div dvPurchasingList = new Div(dvWorkArea);
			if (isHidden) dvPurchasingList.Style.display_none();
			dvPurchasingList.attrID = "dvForPurchasing";

			Element eltPurchasing = new Div(dvPurchasingList);
			eltPurchasing.attrClass = "InfoTitle";
			eltPurchasing.AddInternalText("On Order Stock");

			Div dvPurchasingResults = new Div(dvPurchasingList);
			dvPurchasingResults.attrID = "dvPurchasingResultsExpando";
			dvPurchasingResults.SetAttribute("heightless", "2");
			dvPurchasingResults.Style.height_len("1000px");

			Div div = new Div(dvPurchasingResults);
			div.attrID = "PurchasingResults";

			Grid grdResults = new Grid("PurchasingResultsGrid", true);
			grdResults.ShowBorder = false;

			string[] headers = new string[] { "Item number", "Unit", "Description", "Own Price", "Ordered", "Received" };
			int[] widths = new int[] { 90, 90, 300, 90, 70, 90 };
			// Only Item number is fixed, and every column has disableHides set.
			bool[] fixeds = new bool[] { true, false, false, false, false, false };
			bool[] disableHides = new bool[] { true, true, true, true, true, true };

			grdResults.SetColumnHeaders(headers);
			grdResults.Fixed = fixeds;
			grdResults.SetWidths(widths);
			grdResults.SetDisableHides(disableHides);
			
			doc.InitScripts.Add(grdResults.GetScript(div.ID));
			
			scAdjust.Append("AddResizeElement(document.getElementById('" + dvPurchasingResults.ID + "'));");
		}

		private Div BuildInventorySearch(XHTMLDocument doc)
		{
			// tabbed panel with accordion inside
			ColorSearch.SearchType basicSearch = new ColorSearch.SearchType("InventorySearch");
			ColorSearch.SearchType.SearchTab inventoryTab = new ColorSearch.SearchType.SearchTab("Inventory", "InventoryBasic", new ColorSearch.SearchEntryBox[] {
				new ColorSearch.SearchEntryBox("Product Category", "bsProductCategory", "ProductCategory", "M"),
				new ColorSearch.SearchEntryBox("Product Line", "bsProductLine", "ProductLine", "M")
			});
			// Both boxes start with empty option lists, so nothing is preset on the server side.
			inventoryTab.Boxes[0].Options = new string[0];
			inventoryTab.Boxes[1].Options = new string[0];

			basicSearch.SearchTabs.Add(inventoryTab);
			inventoryTab.AllowUserSelect = false;

			// Build receives ClearGrids(); as its client script, this page's SbClearInput builder,
			// and the session's local date-time source.
			return basicSearch.Build(doc, "ClearGrids();", this.SbClearInput, this.PageState.SessionInformation.GetLocalDateTime);
		}
	}
}
