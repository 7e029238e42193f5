// smPurchasingGrid.js - the PurchasingGrid actions of the stock screen: the dialogs open for the selected row of PurchasingResults;
// the grid-editing actions still post the page.
var PurchasingGrid = window.PurchasingGrid || {};
PurchasingGrid.AdjustOrderQuantity = function () { $StockDialog('Adjust Order Quantity', 'adjustorderquantity.cli', 'PurchasingResults', ['brandname', 'mitemnumber', 'description', 'currentoq', 'family']); };
PurchasingGrid.AllItemsReceived = function () { $PageAction('PurchasingGrid.AllItemsReceived', arguments); };
PurchasingGrid.CancelEdits = function () { $PageAction('PurchasingGrid.CancelEdits', arguments); };
PurchasingGrid.CreateOrder = function () { $OpenPage('Create an Order', 'purchasingwizard.cli?brand=' + EncodeValue($PageFields().brand || '')); };
PurchasingGrid.ReceiveItems = function () { $PageAction('PurchasingGrid.ReceiveItems', arguments); };
PurchasingGrid.SaveEdits = function () { $PageAction('PurchasingGrid.SaveEdits', arguments); };
