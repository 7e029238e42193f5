// smItemListGrid.js - the ItemListGrid of the stock screen: searchstockitems.cli lists the brand's items
// of the chosen category; whether each is in use and its own price are set in the grid and saved with
// savestockitems.cli (Save/Cancel show once something changed); Edit All Pricing opens its dialog page.
var ItemListGrid = window.ItemListGrid || {};
ItemListGrid.Category = function () { var t = gebi('ProductType'); return t ? t.value : ''; };
ItemListGrid.Load = function () {
  window.StockItems = []; EvalResponse(HTTP.postObjectImmediate('searchstockitems.cli', { brandname: $Brand, productcategory: ItemListGrid.Category() }));
  var g = $StockGrid('dvItemGrid'), own = g && g.Headers.length > 5;
  $StockLoad('dvItemGrid', StockItems, function (o) { var r = [o.IsSelected, o.MarketingItemNumber, $StockUnit(o), o.Description, o.ListPrice]; if (own) r.push(o.OwnPrice); return r; });
  ItemListGrid.EditOwnPriceInGrid();
};
ItemListGrid.$Actions = function (show) { if (!window.awItemListActions) return; var l = ['awiSaveEdits', 'awiCancelEdits']; for (var i = 0; i < l.length; i++) if (show) awItemListActions.GetActionItem(l[i]).Show(); else awItemListActions.GetActionItem(l[i]).Hide(); };
// In use (and the own price, where the shop uses its own pricing) are edited in the grid.
ItemListGrid.EditOwnPriceInGrid = function () {
  var g = $StockGrid('dvItemGrid'); if (!g) return;
  $StockEdit('dvItemGrid', g.Headers.length > 5 ? [0, 5] : [0], function () { ItemListGrid.$Actions(true); });
  ItemListGrid.$Actions(false);
};
ItemListGrid.CancelEdits = function () { ItemListGrid.Load(); };
// Saved as item number, own price, in use (savestockitems.cli).
ItemListGrid.SaveEdits = function () {
  var g = $StockGrid('dvItemGrid'); if (!g || g.Rows.length == 0) return;
  var rows = $StockEdits('dvItemGrid', g.Headers.length > 5 ? [5, 0] : [4, 0]).split(',');
  if (g.Headers.length <= 5) for (var i = 0; i < rows.length; i++) { var v = rows[i].split('\t'); v[1] = g.Rows[i].Object.OwnPrice; rows[i] = v.join('\t'); }
  HTTP.postObjectImmediate('savestockitems.cli', { items: rows.join(','), brandname: $Brand, productcategory: ItemListGrid.Category() });
  ItemListGrid.Load();
};
ItemListGrid.EditAllPricing = function () { DoShowDialog('Edit All Pricing', 700, 580, 'editallpricing.cli'); };
