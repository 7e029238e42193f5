// smPurchasingGrid.js - the PurchasingGrid object the page and its Ajax answers call; each action posts the page.
var PurchasingGrid = window.PurchasingGrid || {};
PurchasingGrid.AdjustOrderQuantity = function () { $PageAction('PurchasingGrid.AdjustOrderQuantity', arguments); };
PurchasingGrid.AllItemsReceived = function () { $PageAction('PurchasingGrid.AllItemsReceived', arguments); };
PurchasingGrid.CancelEdits = function () { $PageAction('PurchasingGrid.CancelEdits', arguments); };
PurchasingGrid.CreateOrder = function () { $PageAction('PurchasingGrid.CreateOrder', arguments); };
PurchasingGrid.ReceiveItems = function () { $PageAction('PurchasingGrid.ReceiveItems', arguments); };
PurchasingGrid.SaveEdits = function () { $PageAction('PurchasingGrid.SaveEdits', arguments); };
