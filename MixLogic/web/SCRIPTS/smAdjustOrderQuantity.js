// smAdjustOrderQuantity.js - the Adjust Order Quantity dialog: its OK saves the quantity on order of the
// item (updateorderquantity.cli) and refreshes the stock screen's purchasing list.
function SelectOnOrderQty() {
  HTTP.postObjectImmediate('updateorderquantity.cli', { brandname: $Brand, mitemnumber: $MarketingItemNumber, orderqty: gebi('orderQty').value });
  window.external.ExecuteScriptOnTopLevelWindow("RefreshPurchasingGrid('ok')");
  CloseDialog(true);
}
