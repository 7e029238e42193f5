// smPurchasingGrid.js - the PurchasingGrid of the stock screen: searchorderedstockitems.cli lists the
// items on order in PurchasingResults; the received amounts are entered in the grid and saved with
// savereceivedstockitems.cli; the dialogs open for the selected row.
var PurchasingGrid = window.PurchasingGrid || {};
PurchasingGrid.Load = function () {
  window.OrderedItems = []; EvalResponse(HTTP.postObjectImmediate('searchorderedstockitems.cli', { brandname: $Brand }));
  $StockLoad('PurchasingResults', OrderedItems, function (o) { return [o.MarketingItemNumber, $StockUnit(o), o.Description, o.OwnPrice, o.OnOrderQuantity, '']; });
};
PurchasingGrid.AdjustOrderQuantity = function () { $StockDialog('Adjust Order Quantity', 'adjustorderquantity.cli', 'PurchasingResults', ['brandname', 'mitemnumber', 'description', 'currentoq', 'family']); };
PurchasingGrid.CreateOrder = function () { DoShowDialog('Create an Order', 780, 590, 'purchasingwizard.cli?brand=' + EncodeValue($Brand)); };
// Received amounts are typed in the grid.
PurchasingGrid.ReceiveItems = function () { $StockEdit('PurchasingResults', [5]); };
// Every item on order received in full.
PurchasingGrid.AllItemsReceived = function () {
  var g = $StockGrid('PurchasingResults'); if (!g) return;
  for (var i = 0; i < g.Rows.length; i++) g.Rows[i].Data[5] = g.Rows[i].Object.OnOrderQuantity;
  PurchasingGrid.ReceiveItems();
};
// Saved as item number, received amount (savereceivedstockitems.cli); rows left empty are skipped.
PurchasingGrid.SaveEdits = function () {
  var rows = $StockEdits('PurchasingResults', [5]).split(','), l = [];
  for (var i = 0; i < rows.length; i++) if (rows[i].split('\t')[1]) l.push(rows[i]);
  if (l.length > 0) HTTP.postObjectImmediate('savereceivedstockitems.cli', { items: l.join(','), brandname: $Brand });
  PurchasingGrid.Load();
};
PurchasingGrid.CancelEdits = function () { PurchasingGrid.Load(); };
