// ExportSetup.js - the export setup dialog: OK asks processsetupexport.cli for the shop's stock items and
// favourite ratios and writes them, with their version and check sum, to the file chosen with Browse
// (window.external.WriteFile of the host; in a plain browser the file is downloaded).
function Browse() {
  var f = gebi('txtFileName'), ext = window.external || {};
  var p = ext.BrowseForSaveFile ? ext.BrowseForSaveFile('Setup', '') : prompt('File', f.value || 'Export.mlp');
  if (p) f.value = p;
}
function Cancel() { CloseDialog(false); }
function OK() {
  var file = gebi('txtFileName').value; if (file == '') { Browse(); return; }
  EvalResponse(HTTP.getImmediate('processsetupexport.cli'));
  var t = 'Version\r\n' + Version + '\r\n';
  if (StockItems.length) t += 'StockItem\r\n' + StockItems.join('\r\n') + '\r\n';
  if (FavoriteRatios.length) t += 'FavoriteRatio\r\n' + FavoriteRatios.join('\r\n') + '\r\n';
  t += 'CheckSum\r\n' + CheckSum + '\r\n';
  var ext = window.external || {};
  if (ext.WriteFile) ext.WriteFile(file, t);
  else { var a = document.createElement('a'); a.href = URL.createObjectURL(new Blob([t])); a.download = file.replace(/^.*[\\\/]/, ''); document.body.appendChild(a); a.click(); }
  gebi('lblProcessed').innerHTML = gebi('lblImported').innerHTML = StockItems.length + FavoriteRatios.length; gebi('lblFailed').innerHTML = 0;
  $ShowElement('LayerOne', false); $ShowElement('LayerTwo', true);
  ActionButton.DeactivateButton(0); ActionButton.SetButtonText(1, 'Close');
}
