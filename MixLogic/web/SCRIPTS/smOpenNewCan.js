// smOpenNewCan.js - the Open New Can dialog: the chosen size (mxUnits) becomes the product's stocking unit
// (updatestockingunit.cli, whose answer refreshes the stock screen); a size that already has an open
// can asks first (ScreenTwo) whether to use that can or open a new one.
function $OpenCan(how, check) {
  var s = gebi('mxUnits');
  EvalResponse(HTTP.postObjectImmediate('updatestockingunit.cli', { brandname: $Brand, productcategory: $ProductCategory, productline: $ProductLine, productid: $ProductID,
    stockingunit: s.value, checkcurrentqty: check ? 'true' : 'false', howtoopencan: how }));
  CloseDialog(true);
}
function SelectStockingUnit() {
  var s = gebi('mxUnits'); if (!s || s.selectedIndex < 0) return;
  if (parseFloat(s.options[s.selectedIndex].getAttribute('openqty')) > 0) { $ShowElement('ScreenOne', false); $ShowElement('ScreenTwo', true); return; }
  $OpenCan('OpenNew', false);
}
function SelectStockingUnitForExistingCan() { var n = gebi('rbOpenNew') && gebi('rbOpenNew').checked; $OpenCan(n ? 'OpenNew' : 'OpenExisting', n); }
function ShowScreenOne() { $ShowElement('ScreenTwo', false); $ShowElement('ScreenOne', true); }
