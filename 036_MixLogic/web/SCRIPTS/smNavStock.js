// smNavStock.js - the Stock object of the stock screen: the work area and action panel of a screen.
var Stock = window.Stock || {};
// Shows the screen (ItemList, Inventory or Purchasing) with its actions.
Stock.SetScreenAwi = function (screen) { if (window.$ShowStockScreen) $ShowStockScreen(screen); };
