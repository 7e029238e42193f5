// smAdjustOpenQuantity.js - the Adjust Open Quantity dialog: its OK saves the open quantity (%) of the
// item (updateopenquantity.cli) and refreshes the stock screen's inventory list.
function SelectOnHandQty() {
  HTTP.postObjectImmediate('updateopenquantity.cli', { brandname: $Brand, productcategory: $ProductCategory, productline: $ProductLine, mitemnumber: $MarketingItemNumber, openqty: gebi('openQty').value });
  window.external.ExecuteScriptOnTopLevelWindow("RefreshGrid('ok')");
  CloseDialog(true);
}
