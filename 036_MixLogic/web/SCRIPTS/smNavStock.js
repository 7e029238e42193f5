// smNavStock.js - the Stock object the page and its Ajax answers call; each action posts the page.
var Stock = window.Stock || {};
Stock.SetScreenAwi = function () { $PageAction('Stock.SetScreenAwi', arguments); };
