// ExportSetup.js - the export setup dialog: OK asks processsetupexport.cli for the shop's stock items and
// favourite ratios and writes them, with their version and check sum, to the file chosen with Browse
// (window.external.WriteFile of the host).
function Browse() {
  var p = window.external.BrowseForSaveFile('Setup', '');
  if (p) gebi('txtFileName').value = p;
}
function Cancel() { CloseDialog(false); }
function OK() {
  var file = gebi('txtFileName').value; if (file == '') { Browse(); return; }
  EvalResponse(HTTP.getImmediate('processsetupexport.cli'));
  var t = 'Version\r\n' + Version + '\r\n';
  if (StockItems.length) t += 'StockItem\r\n' + StockItems.join('\r\n') + '\r\n';
  if (FavoriteRatios.length) t += 'FavoriteRatio\r\n' + FavoriteRatios.join('\r\n') + '\r\n';
  t += 'CheckSum\r\n' + CheckSum + '\r\n';
  window.external.WriteFile(file, t);
  gebi('lblProcessed').innerHTML = gebi('lblImported').innerHTML = StockItems.length + FavoriteRatios.length; gebi('lblFailed').innerHTML = 0;
  $ShowElement('LayerOne', false); $ShowElement('LayerTwo', true);
  ActionButton.DeactivateButton(0); ActionButton.SetButtonText(1, 'Close');
}
