// ImportOwnColor.js - imports an own colour export file (*.OwnColor): Browse picks the file, Import sends it
// line by line to processowncolorimport.cli (command begin, each line as ImportLine, end) and shows the counts.
function Browse() {
  var f = gebi('$importFile');
  if (!f) { f = document.createElement('input'); f.type = 'file'; f.id = '$importFile'; f.accept = '.OwnColor'; f.style.display = 'none'; document.body.appendChild(f); }
  f.onchange = function () { gebi('txtFileName').value = f.files.length ? f.files[0].name : ''; };
  f.click();
}
function Cancel() { CloseDialog(false); }
function Import() { $ImportLines('processowncolorimport.cli'); }
// Reads the chosen file and sends its lines; an answer "OK" counts
// as imported, "DUPLICATE" as a duplicate (lblDuplicate, where the page has it), anything else as failed.
function $ImportLines(page) {
  var f = gebi('$importFile'); if (!f || !f.files.length) { DoStandardAlert('Click the browse button to locate the import file.', 'Import'); return; }
  var rd = new FileReader();
  rd.onload = function () {
    var lines = rd.result.split(/\r?\n/), n = { p: 0, i: 0, f: 0, d: 0 };
    var trx = HTTP.postImmediate(page, { command: 'begin', trxid: '' });
    for (var k = 0; k < lines.length; k++) {
      if (lines[k] == '' || lines[k].charCodeAt(0) == 0x1A) continue;
      var r = HTTP.postImmediate(page, { command: 'line', trxid: trx, ImportLine: lines[k] }); n.p++;
      if (r == 'OK') n.i++; else if (r == 'DUPLICATE') n.d++; else n.f++;
    }
    HTTP.postImmediate(page, { command: 'end', trxid: trx });
    gebi('lblProcessed').innerHTML = n.p; gebi('lblImported').innerHTML = n.i; gebi('lblFailed').innerHTML = n.f;
    if (gebi('lblDuplicate')) gebi('lblDuplicate').innerHTML = n.d;
    $ShowElement('LayerTwo', true);
    if (window.ActionButton) { ActionButton.DeactivateButton(0); ActionButton.SetButtonText(1, 'Close'); }
  };
  rd.readAsText(f.files[0]);
}
