// ExportMixes.js - the export mixes dialog. The export type shows its option set (CSV for Excel: dvButtom;
// XML for MIXIT: dvButtomAlter, with the paint lines of the session's brand from getpaintline.cli). Browse
// names the export file (the host's save types: 'csv', and 'measure' for .xml) and runs the export:
// processmixexport.cli answers the file's text (the XML, or the CSV mixes separated by form feeds), which is
// written under that name (window.external.WriteFile of the host), and the counts are shown
// (LayerTwo). Cancel closes the dialog.
function $ExportTypeChanged() { var xml = gebi('cbExportTypeXML').checked; $ShowElement('dvButtom', !xml); $ShowElement('dvButtomAlter', xml); }
window.attachEvent('onload', function () {
  gebi('cbExportTypeCSV').onclick = gebi('cbExportTypeXML').onclick = $ExportTypeChanged; $ExportTypeChanged();
  var s = gebi('ddlPaintLine'), l = HTTP.getImmediate('getpaintline.cli?brandname=' + EncodeValue(GetSessionVariable('Brand'))).split('\f');
  for (var i = 0; i < l.length - 1; i++) s.options.add(new Option(l[i], l[i]));
});
function $Checked(id) { return gebi(id).checked; }
function Browse() {
  var xml = $Checked('cbExportTypeXML'), a = xml ? 'Alter' : '', p = window.external.BrowseForSaveFile(xml ? 'measure' : 'csv', 'Mixes');
  if (!p) return;
  gebi('txtFileName').value = p;
  var r = HTTP.postImmediate('processmixexport.cli', { cbExportTypeXML: xml, BrandName: GetSessionVariable('Brand'), dllPaintLine: gebi('ddlPaintLine').value,
    cbMixNumbersEnabled: $Checked('cbMixNumbers' + a), cbMixDateEnabled: $Checked('cbSpecific' + a), cbMixAllEnabled: !xml && $Checked('cbExportAll'),
    tbMixNumberFrom: gebi('tbMixNumberFrom').value, tbMixNumberTo: gebi('tbMixNumberTo').value, tbMixNumberFromAlter: gebi('tbMixNumberFromAlter').value, tbMixNumberToAlter: gebi('tbMixNumberToAlter').value,
    fromdate: gebi('dpFrom' + a + '.USDate').value, todate: gebi('dpTo' + a + '.USDate').value,
    cbColorEnabled: $Checked('cbMixTypeColor'), cbColorRTSEnabled: $Checked('cbMixTypeColorRTS'), cbProductRTSEnabled: $Checked('cbMixTypeProductRTS'),
    cbCompleteEnabled: $Checked('cbStatusComplete'), cbInProgressEnabled: $Checked('cbStatusInProgress'), cbCancelledEnabled: $Checked('cbStatusCancelled'), cbInCompleteEnabled: $Checked('cbStatusIncomplete') });
  var n = xml ? (r.match(/<MixData>/g) || []).length : (r ? r.split('\f').length : 0), t = xml ? r : r.split('\f').join('\r\n');
  window.external.WriteFile(p, t);
  gebi('lblProcessed').innerHTML = gebi('lblImported').innerHTML = n; gebi('lblFailed').innerHTML = 0;
  gebi('LayerTwo').appendChild(gebi('ButtonDiv')); $ShowElement('LayerOne', false); $ShowElement('LayerTwo', true);
  ActionButton.SetButtonText(0, 'Close');
}
function Cancel() { CloseDialog(false); }
