// smInventoryGrid.js - the InventoryGrid of the stock screen: searchinventory.cli lists the stock items of
// the brand, category and line in InventoryResults; the dialogs open for the selected row; the grid's
// quantities are edited in place and saved with saveinventory.cli.
// The selected row's stock item as the keys the stock dialogs read.
function $StockKeys(div) {
  var d = gebi(div), r = d && d.GridControl ? d.GridControl.SelectedValue() : null;
  if (!r) { DoStandardAlert('Select an item first.'); return null; }
  var o = r.Object || {}, c = gebi('bsProductCategory'), l = gebi('bsProductLine');
  return { brandname: $Brand, productline: l ? l.value : '', productcategory: c ? c.value : '', family: o.ProductFamilyDescription || '',
    mitemnumber: o.MarketingItemNumber || r.RowID, productid: o.ProductId || '', description: o.Description || '',
    currentoq: div == 'PurchasingResults' ? o.OnOrderQuantity : o.OpenQuantity };
}
function $StockDialog(title, page, div, keys) { var k = $StockKeys(div); if (!k) return; var q = []; for (var i = 0; i < keys.length; i++) q.push(keys[i] + '=' + EncodeValue(k[keys[i]])); DoShowDialog(title, 360, 200, page + '?' + q.join('&')); }
var InventoryGrid = window.InventoryGrid || {};
InventoryGrid.Criteria = function () { var c = gebi('bsProductCategory'), l = gebi('bsProductLine'); return { brandname: $Brand, productcategory: c ? c.value : '', productline: l ? l.value : '' }; };
InventoryGrid.Search = function () {
  window.Inventory = []; EvalResponse(HTTP.postObjectImmediate('searchinventory.cli', InventoryGrid.Criteria()));
  $StockLoad('InventoryResults', Inventory, function (o) { return [o.MarketingItemNumber, $StockUnit(o), o.Description, o.QuantityOnHand, o.IsStockingUnit, o.OpenQuantity, o.DesiredQuantity, o.OnOrderQuantity, o.OwnPrice]; });
};
InventoryGrid.AdjustOpenQuantity = function () { $StockDialog('Adjust Open Quantity', 'adjustopenquantity.cli', 'InventoryResults', ['brandname', 'productcategory', 'productline', 'mitemnumber', 'description', 'currentoq', 'family']); };
InventoryGrid.OpenNewCan = function () { $StockDialog('Open New Can', 'opennewcan.cli', 'InventoryResults', ['productid', 'brandname', 'productline', 'productcategory', 'family']); };
// On hand, in use, open and desired quantities are edited in the grid; saved as
// item number, on hand, desired, open, in use (saveinventory.cli).
InventoryGrid.EditGrid = function () { $StockEdit('InventoryResults', [3, 4, 5, 6]); };
InventoryGrid.CancelEdits = function () { InventoryGrid.Search(); };
InventoryGrid.SaveEdits = function () {
  var g = $StockGrid('InventoryResults'); if (!g || !g.Table || g.Table.getElementsByTagName('input').length == 0) return;
  var c = InventoryGrid.Criteria(), rows = $StockEdits('InventoryResults', [3, 6, 5, 4]).split(',');
  c.items = rows.join(',');
  if (rows[0] != '') HTTP.postObjectImmediate('saveinventory.cli', c);
  InventoryGrid.Search();
};
// Opens a new can of every product in the list that has none open (no item of it In Use), as the Open New
// Can dialog's OK does (updatestockingunit.cli; the server opens only a selected item); a product with
// several sizes selected asks which one first (selectopencan.cli: ProductName, SelectList size<TAB>name<TAB>item~...).
InventoryGrid.OpenAllCans = function () {
  var g = $StockGrid('InventoryResults'); if (!g) return;
  var c = InventoryGrid.Criteria(), open = {}, todo = {}, ids = [], i;
  for (i = 0; i < g.Rows.length; i++) { var o = g.Rows[i].Object; if (o && o.IsStockingUnit) open[o.ProductId] = true; }
  for (i = 0; i < g.Rows.length; i++) { var p = g.Rows[i].Object; if (p && p.IsSelected && !open[p.ProductId]) { if (!todo[p.ProductId]) { todo[p.ProductId] = []; ids.push(p.ProductId); } todo[p.ProductId].push(p); } }
  var opencan = function (pid, item) { HTTP.postObjectImmediate('updatestockingunit.cli', { brandname: c.brandname, productcategory: c.productcategory, productline: c.productline, productid: pid, stockingunit: item, checkcurrentqty: 'false', howtoopencan: 'OpenNew' }); };
  var next = function () {
    var pid = ids.shift(), l = todo[pid]; if (!l) { InventoryGrid.Search(); return; }
    if (l.length == 1) { opencan(pid, l[0].MarketingItemNumber); next(); return; }
    for (var k = 0, s = []; k < l.length; k++) s.push($StockUnit(l[k]) + '\t' + l[k].Description + '\t' + l[k].MarketingItemNumber);
    $DialogThen('Select Can to Open', 360, 220, 'selectopencan.cli?ProductName=' + EncodeValue(l[0].ProductFamilyDescription || l[0].Description) + '&SelectList=' + EncodeValue(s.join('~')), function (v) { if (v) opencan(pid, v); next(); });
  };
  if (ids.length > 0) next();
};
