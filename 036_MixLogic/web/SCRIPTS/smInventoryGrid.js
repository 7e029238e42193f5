// smInventoryGrid.js - the InventoryGrid actions of the stock screen: the dialogs open for the selected row of InventoryResults;
// the grid-editing actions still post the page.
// The selected row's stock item (row Object, else the row id as its item number) as the keys the stock dialogs read.
function $StockKeys(div) {
  var d = gebi(div), r = d && d.GridControl ? d.GridControl.SelectedValue() : null;
  if (!r) { DoStandardAlert('Select an item first.'); return null; }
  var o = r.Object || {};
  return { brandname: o.Brand || o.BrandName || '', productline: o.ProductLine || '', productcategory: o.ProductCategory || '', family: o.Family || o.ProductLine || '',
    mitemnumber: o.MarketingItemNumber || r.RowID, productid: o.ProductNr || o.MarketingItemNumber || r.RowID, description: o.Description || '', currentoq: o.OpenQuantity || o.OnOrderQuantity || 0 };
}
function $StockDialog(title, page, div, keys) { var k = $StockKeys(div); if (!k) return; var q = []; for (var i = 0; i < keys.length; i++) q.push(keys[i] + '=' + EncodeValue(k[keys[i]])); $OpenPage(title, page + '?' + q.join('&')); }
var InventoryGrid = window.InventoryGrid || {};
InventoryGrid.AdjustOpenQuantity = function () { $StockDialog('Adjust Open Quantity', 'adjustopenquantity.cli', 'InventoryResults', ['brandname', 'productcategory', 'productline', 'mitemnumber', 'description', 'currentoq', 'family']); };
InventoryGrid.CancelEdits = function () { $PageAction('InventoryGrid.CancelEdits', arguments); };
InventoryGrid.EditGrid = function () { $PageAction('InventoryGrid.EditGrid', arguments); };
InventoryGrid.OpenAllCans = function () { $PageAction('InventoryGrid.OpenAllCans', arguments); };
InventoryGrid.OpenNewCan = function () { $StockDialog('Open New Can', 'opennewcan.cli', 'InventoryResults', ['productid', 'brandname', 'productline', 'productcategory', 'family']); };
InventoryGrid.SaveEdits = function () { $PageAction('InventoryGrid.SaveEdits', arguments); };
