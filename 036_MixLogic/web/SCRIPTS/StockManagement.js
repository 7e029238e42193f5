// StockManagement.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function ClearGrids() { $PageAction('ClearGrids', arguments); }
function ShowInventoryScreen() { $ShowElement('InventoryScreen', true); }
function ShowItemListScreen() { $ShowElement('ItemListScreen', true); }
function ShowPurchasingScreen() { $ShowElement('PurchasingScreen', true); }
