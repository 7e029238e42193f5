// smAdjustOrderQuantity.js - the Adjust Order Quantity dialog: its OK saves the quantity on order of the
// item (updateorderquantity.cli) and refreshes the stock screen's purchasing list.
function SelectOnOrderQty() {
  var q = parseFloat(gebi('orderQty').value);
  if (isNaN(q) || q < 0) { DoStandardAlert('Enter a quantity of 0 or more.'); return; }
  HTTP.postObjectImmediate('updateorderquantity.cli', { brandname: $Brand, mitemnumber: $MarketingItemNumber, orderqty: q });
  window.external.ExecuteScriptOnTopLevelWindow("RefreshPurchasingGrid('ok')");
  CloseDialog(true);
}
