// smItemListGrid.js - the ItemListGrid actions of the stock screen; Edit All Pricing opens its dialog page,
// the grid-editing actions still post the page.
var ItemListGrid = window.ItemListGrid || {};
ItemListGrid.CancelEdits = function () { $PageAction('ItemListGrid.CancelEdits', arguments); };
ItemListGrid.EditAllPricing = function () { $OpenPage('Edit All Pricing', 'editallpricing.cli'); };
ItemListGrid.EditOwnPriceInGrid = function () { $PageAction('ItemListGrid.EditOwnPriceInGrid', arguments); };
ItemListGrid.SaveEdits = function () { $PageAction('ItemListGrid.SaveEdits', arguments); };
