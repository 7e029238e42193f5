// ImportSetup.js - the import setup dialog: Browse picks the setup file (a path on this machine, where the
// server reads it), Import starts processsetupimport.cli on it and asks (trxguid) until it is done.
function Browse() {
  var p = window.external.BrowseForOwnColorExportFile('Setup');
  if (p) gebi('txtFileName').value = p;
}
function Cancel() { CloseDialog(false); }
// Prices and reorder points belong to the stock items.
function StockItemClicked() { var on = gebi('StockItem').checked; gebi('UserPrices').disabled = !on; gebi('ReorderPoints').disabled = !on; }
function Import() {
  var file = gebi('txtFileName').value, c = function (id) { return String(gebi(id).checked && !gebi(id).disabled); };
  if (file == '') { Browse(); return; }
  // checkratios answers "OK~<guid>" when the shop has favourite ratios (the import replaces them), "None~<guid>" else;
  // the pages' own confirm text ('Are you sure?', as Users.cs and AddEditWorkOrder.cs ask it) asks first.
  var r = HTTP.getImmediate('processsetupimport.cli?command=checkratios').split('~');
  if (gebi('FavoriteRatio').checked && r[0] == 'OK' && !DoStandardConfirm('Are you sure?', 'Load Favorite Ratios')) return;
  HTTP.postImmediate('processsetupimport.cli', { StatusGuid: r[1], AllLines: file, loadFavorite: c('FavoriteRatio'), loadStockItem: c('StockItem'), loadUserPrices: c('UserPrices'), loadReorderPoints: c('ReorderPoints') });
  $ShowElement('LayerOne', false); $ShowElement('LayerTwo', true); ShowPleaseWait();
  var t = setInterval(function () {
    var s = HTTP.getImmediate('processsetupimport.cli?trxguid=' + EncodeValue(r[1]));
    if (s == 'OK' || s == '') return;
    clearInterval(t); HidePleaseWait();
    if (s == 'DONE') CloseDialog(true);
    else { gebi('lblFailed').innerHTML = s; $ShowElement('LayerOne', true); }
  }, 500);
}
