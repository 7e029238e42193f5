// smNavStock.js - the Stock object of the stock screen: the work area and action panel of a screen.
var Stock = window.Stock || {};
// The view item of a screen in the View action window: the answer of stockauthorizations.cli shows ('show',
// 'current') or hides ('hide') Inventory and Purchasing as the account's settings allow.
Stock.Screens = { ItemList: 'awiItemlist', Inventory: 'awiInventory', Purchasing: 'awiPurchasing' };
Stock.SetScreenAwi = function (awi, how) { if (window.awStock) awStock.GetActionItem(awi)[how == 'hide' ? 'Hide' : 'Show'](); };
