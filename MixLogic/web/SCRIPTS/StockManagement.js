// StockManagement.js - the stock screen: three work areas (item list, inventory, purchasing) with their
// action panels, the brand of the toolbar and its product categories, and the grid helpers of the
// sm*Grid scripts (rows from the search pages' StockItem objects, editing in the grid).
var $StockScreens = { ItemList: ['dvForItemList', 'dvForItemListActions'], Inventory: ['dvForInventory', 'dvForInventoryActions'], Purchasing: ['dvForPurchasing', 'dvForPurchasingActions'] };
var $StockScreen = 'ItemList';
function $ShowStockScreen(name) {
  $StockScreen = name;
  for (var k in $StockScreens) { $ShowElement($StockScreens[k][0], k == name); $ShowElement($StockScreens[k][1], k == name); }
}
function ShowItemListScreen() { $ShowStockScreen('ItemList'); ItemListGrid.Load(); }
function ShowInventoryScreen() { $ShowStockScreen('Inventory'); InventoryGrid.Search(); }
function ShowPurchasingScreen() { $ShowStockScreen('Purchasing'); PurchasingGrid.Load(); }
// The search's Clear All (and the Search button before it searches): the inventory list is emptied.
function ClearGrids() { var d = gebi('InventoryResults'); if (d && d.GridControl) d.GridControl.Clear(); }

// ---- the brand of the toolbar (DoBrandChanged_<n> of MainPage; SetProductLines of standard.js) and its product categories.
var $Brand = '';
function $FillSelect(s, values, texts) {
  if (!s) return; var v = s.value; s.options.length = 0; s.options.add(new Option('', ''));
  for (var i = 0; values && i < values.length; i++) s.options.add(new Option(texts ? texts[i] : values[i], values[i]));
  s.value = v;
}
function BrandChanged(name) {
  $Brand = name || ''; SetSessionVariable('Brand', $Brand);
  var raw = window.productsnottranslated || [], trx = window.products || raw;
  $FillSelect(gebi('ProductType'), raw, trx); $FillSelect(gebi('bsProductCategory'), raw, trx);
  StockProductLines();
  if ($StockScreen == 'ItemList') ItemListGrid.Load(); else if ($StockScreen == 'Inventory') InventoryGrid.Search(); else PurchasingGrid.Load();
}
// The product lines of the chosen category (getstockproductlines.cli) in the inventory search.
function StockProductLines() {
  var c = gebi('bsProductCategory'); if (!c) return;
  window.Productlines = [];
  EvalResponse(HTTP.getImmediate('getstockproductlines.cli?brandname=' + EncodeValue($Brand) + '&productcategory=' + EncodeValue(c.value)));
  $FillSelect(gebi('bsProductLine'), Productlines);
}

// ---- grid helpers: the grid of a holder div, its rows from StockItem objects, editing in cells.
function $StockGrid(div) { var d = gebi(div); return d && d.GridControl; }
function $StockUnit(o) { return ((o.Size || '') + ' ' + (o.UnitOfMeasure || '')).replace(/^\s+|\s+$/g, ''); }
function $StockLoad(div, list, row) {
  var g = $StockGrid(div); if (!g) return;
  g.ClearRows(); for (var i = 0; list && i < list.length; i++) g.AddColoredRow(list[i].MarketingItemNumber, list[i], false, row(list[i]));
  g.RebuildRows();
}
// Puts a text box (a check box where the value is true/false) in the given columns of every row.
function $StockEdit(div, cols, onchange) {
  var g = $StockGrid(div); if (!g) return; g.RebuildRows();
  for (var r = 0; r < g.Rows.length; r++) for (var k = 0; k < cols.length; k++) {
    var td = g.Table.rows[r + 1].cells[cols[k]], v = g.Rows[r].Data[cols[k]], b = v === true || v === false || v === 'true' || v === 'false';
    var inp = document.createElement('input'); inp.type = b ? 'checkbox' : 'text';
    if (b) inp.checked = v === true || v === 'true'; else { inp.value = v == null ? '' : v; inp.style.width = '90%'; }
    if (onchange) inp.onchange = onchange;
    td.innerHTML = ''; td.onclick = null; td.appendChild(inp);
  }
}
// The edited values: per row its item number, then one value per column, tab separated, rows by commas.
function $StockEdits(div, cols) {
  var g = $StockGrid(div), l = []; if (!g || !g.Table) return '';
  for (var r = 0; r < g.Rows.length; r++) {
    var v = [g.Rows[r].RowID];
    for (var k = 0; k < cols.length; k++) { var inp = g.Table.rows[r + 1].cells[cols[k]].getElementsByTagName('input')[0]; v.push(inp ? (inp.type == 'checkbox' ? String(inp.checked) : inp.value) : g.Rows[r].Data[cols[k]]); }
    l.push(v.join('\t'));
  }
  return l.join(',');
}
// The dialogs' answers (updatestockingunit.cli, savepurchaseorder.cli) refresh the screen's lists.
function RefreshGrid() { InventoryGrid.Search(); }
function RefreshPurchasingGrid() { PurchasingGrid.Load(); }
window.attachEvent('onload', function () {
  Stock.CurrentScreen = Stock.Screens[$StockScreen]; EvalResponse(HTTP.getImmediate('stockauthorizations.cli'));
  $Brand = GetUserPersistentData('DefaultBrand') || '';
  if (window.DoBrandChanged_0) DoBrandChanged_0(); else BrandChanged($Brand);
  var b = gebi('srchButtonInventoryBasic'); if (b) b.onclick = function () { InventoryGrid.Search(); };
  var c = gebi('bsProductCategory'); if (c) c.onchange = StockProductLines;
  var t = gebi('ProductType'); if (t) t.onchange = function () { ItemListGrid.Load(); };
});
