// smItemListGrid.js - the ItemListGrid object the page and its Ajax answers call; each action posts the page.
var ItemListGrid = window.ItemListGrid || {};
ItemListGrid.CancelEdits = function () { $PageAction('ItemListGrid.CancelEdits', arguments); };
ItemListGrid.EditAllPricing = function () { $PageAction('ItemListGrid.EditAllPricing', arguments); };
ItemListGrid.EditOwnPriceInGrid = function () { $PageAction('ItemListGrid.EditOwnPriceInGrid', arguments); };
ItemListGrid.SaveEdits = function () { $PageAction('ItemListGrid.SaveEdits', arguments); };
