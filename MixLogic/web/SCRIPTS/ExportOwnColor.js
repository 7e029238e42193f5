// ExportOwnColor.js - exports the chosen own colours (ExportType: a guid or "all", written by the page): Browse
// names the export file, processowncolorexport.cli answers the colours (one zipped line each) or "=READY="
// when it wrote the file itself; the lines it answers are saved under that name, and the counts are shown.
function Browse() {
  var name = window.external.BrowseForSaveFile('OwnColor', '');
  if (!name) return;
  gebi('txtFileName').value = name;
  var m = gebi('ExportMeasurement');
  var r = HTTP.postImmediate('processowncolorexport.cli', { guid: window.ExportType || '', filename: name, exportmeasurement_checked: m ? String(m.checked) : 'false' });
  var n = r == '=READY=' || r == '' ? 0 : r.split('\n').length;
  if (n > 0) window.external.WriteOwnColorFile(name, r);
  gebi('lblProcessed').innerHTML = r == '=READY=' ? '' : n; gebi('lblImported').innerHTML = r == '=READY=' ? '' : n; gebi('lblFailed').innerHTML = '0';
  $ShowElement('LayerTwo', true);
  if (window.ActionButton) ActionButton.SetButtonText(0, 'Close');
}
function Cancel() { CloseDialog(false); }
