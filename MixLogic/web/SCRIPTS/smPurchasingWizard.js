// smPurchasingWizard.js - the Create an Order dialog: the Ordering grid starts with the items below their
// desired quantity (searchpostockitems.cli); items are added by number (checkmarketingitemnumber.cli),
// deleted with their first cell, their order amounts typed in the grid; Place Order saves the purchase
// order (savepurchaseorder.cli, whose answer prints it, refreshes the stock screen and closes).
var PurchasingWizard = window.PurchasingWizard || {};
PurchasingWizard.$Grid = function () { var d = gebi('dvPOGrid'); return d && d.GridControl; };
PurchasingWizard.$Add = function (list, amount) {
  var g = PurchasingWizard.$Grid(); if (!g) return;
  for (var i = 0; list && i < list.length; i++) { var o = list[i];
    g.AddColoredRow(o.MarketingItemNumber, o, false, ['X', o.MarketingItemNumber, ((o.Size || '') + ' ' + (o.UnitOfMeasure || '')), o.Description, o.OwnPrice || o.ListPrice, amount(o)]); }
  PurchasingWizard.Show();
};
// The rows with a text box for the order amount (kept in the row as it is typed).
PurchasingWizard.Show = function () {
  var g = PurchasingWizard.$Grid(); if (!g) return; g.RebuildRows();
  for (var r = 0; r < g.Rows.length; r++) {
    var td = g.Table.rows[r + 1].cells[5], inp = document.createElement('input');
    inp.value = g.Rows[r].Data[5]; inp.style.width = '90%'; inp.row = g.Rows[r]; inp.onchange = function () { this.row.Data[5] = this.value; };
    td.innerHTML = ''; td.onclick = null; td.appendChild(inp);
  }
};
PurchasingWizard.AddStockItem = function () {
  var t = gebi('tiSIEntry'), n = t ? t.value.replace(/^\s+|\s+$/g, '') : ''; if (n == '') return;
  window.StockItems = []; EvalResponse(HTTP.getImmediate('checkmarketingitemnumber.cli?brandname=' + EncodeValue($Brand) + '&itemnumber=' + EncodeValue(n)));
  PurchasingWizard.$Add(StockItems.slice(0, 1), function () { return 1; }); t.value = '';
};
PurchasingWizard.ClearAll = function () { var g = PurchasingWizard.$Grid(); if (g) { g.ClearRows(); g.RebuildRows(); } };
PurchasingWizard.Help = function () { Help(); };
PurchasingWizard.CancelOrder = function () { CloseDialog(false); };
PurchasingWizard.PlaceOrder = function () {
  var g = PurchasingWizard.$Grid(), po = gebi('PONumber').value.replace(/^\s+|\s+$/g, ''), items = [];
  if ($PORequired == 'true' && po == '') { gebi('PONumber').focus(); return; }
  if (po != '' && HTTP.getImmediate('checkponumber.cli?ponumber=' + EncodeValue(po)) == 'nok') { DoStandardAlert('The purchase order number entered ' + po + ' already exists in the system.', 'Duplicate PO number'); gebi('PONumber').focus(); return; }
  for (var r = 0; g && r < g.Rows.length; r++) if (parseFloat(g.Rows[r].Data[5]) > 0) items.push(g.Rows[r].RowID + '\t' + g.Rows[r].Data[5]);
  if (items.length == 0) return; // savepurchaseorder.cli reads at least one item<TAB>amount
  var v = gebi('dvHL1');
  EvalResponse(HTTP.postObjectImmediate('savepurchaseorder.cli', { items: items.join(','), brandname: $Brand, ponumber: po, vendorname: v ? v.textContent : '' }));
};
// The items below their desired quantity, each ordered up to it (in whole units); a click on a row's first cell deletes it.
window.attachEvent('onload', function () {
  var g = PurchasingWizard.$Grid(); if (!g) return;
  g.OnRowSelectedHandler = { Execute: function (i, j) { if (j == 0) g.DeleteRow(i); PurchasingWizard.Show(); } };
  window.StockItems = []; EvalResponse(HTTP.postObjectImmediate('searchpostockitems.cli', { brandname: $Brand }));
  PurchasingWizard.$Add(StockItems, function (o) { return Math.ceil(o.DesiredQuantity - o.OnOrderQuantity - (parseFloat(o.QuantityOnHand) || 0) - o.OpenQuantity / 100); });
});
