// smPurchasingWizard.js - the PurchasingWizard object the page and its Ajax answers call; each action posts the page.
var PurchasingWizard = window.PurchasingWizard || {};
PurchasingWizard.AddStockItem = function () { $PageAction('PurchasingWizard.AddStockItem', arguments); };
PurchasingWizard.CancelOrder = function () { $PageAction('PurchasingWizard.CancelOrder', arguments); };
PurchasingWizard.ClearAll = function () { $PageAction('PurchasingWizard.ClearAll', arguments); };
PurchasingWizard.Help = function () { $PageAction('PurchasingWizard.Help', arguments); };
PurchasingWizard.PlaceOrder = function () { $PageAction('PurchasingWizard.PlaceOrder', arguments); };
