// smInventoryGrid.js - the InventoryGrid object the page and its Ajax answers call; each action posts the page.
var InventoryGrid = window.InventoryGrid || {};
InventoryGrid.AdjustOpenQuantity = function () { $PageAction('InventoryGrid.AdjustOpenQuantity', arguments); };
InventoryGrid.CancelEdits = function () { $PageAction('InventoryGrid.CancelEdits', arguments); };
InventoryGrid.EditGrid = function () { $PageAction('InventoryGrid.EditGrid', arguments); };
InventoryGrid.OpenAllCans = function () { $PageAction('InventoryGrid.OpenAllCans', arguments); };
InventoryGrid.OpenNewCan = function () { $PageAction('InventoryGrid.OpenNewCan', arguments); };
InventoryGrid.SaveEdits = function () { $PageAction('InventoryGrid.SaveEdits', arguments); };
