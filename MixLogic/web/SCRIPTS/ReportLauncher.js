// ReportLauncher.js - the report launcher dialog: a click on a report selects it, Submit (or a double click)
// goes on to its criteria page (reportcriteria.cli, currentreport = the report's name).
var $Report = '';
function IniatePage() { document.body.style.display = 'block'; }
function ReportSelected(title) {
  var l = document.querySelectorAll('div[ondblclick]');
  for (var i = 0; i < l.length; i++) {
    var on = l[i].textContent == title;
    l[i].style.color = on ? $ColorSelectedText : $ColorRegularText; l[i].style.backgroundColor = on ? $ColorSelectedBack : $ColorRegularBack;
  }
  $Report = title; gebi('ReportDescription').innerHTML = title;
  ActionButton.ActivateButton(0); ActionButton.ActivateButton(1);
}
function RLSubmit() { if ($Report) location.href = 'reportcriteria.cli?currentreport=' + EncodeValue($Report); }
function RLSelectandSubmit(title) { ReportSelected(title); RLSubmit(); }
function RLCancel() { CloseDialog(false); }
function RLHelp() { Help(); }
