// smAdjustOpenQuantity.js - the Adjust Open Quantity dialog: its OK saves the open quantity (%) of the
// item (updateopenquantity.cli) and refreshes the stock screen's inventory list.
function SelectOnHandQty() {
  var q = parseFloat(gebi('openQty').value);
  if (isNaN(q) || q < 0 || q > 100) { DoStandardAlert('Enter a percentage from 0 to 100.'); return; }
  HTTP.postObjectImmediate('updateopenquantity.cli', { brandname: $Brand, productcategory: $ProductCategory, productline: $ProductLine, mitemnumber: $MarketingItemNumber, openqty: q });
  window.external.ExecuteScriptOnTopLevelWindow("RefreshGrid('ok')");
  CloseDialog(true);
}
