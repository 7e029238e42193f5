// WorkStationSettings.js - page script of the settings dialog's Devices page (workstationsettings.cli): the
// spectrophotometer panel's Test Connection and the OK / Cancel of the button bar, through isconnectedcommand.cli.
// Test Connection: the server answers the host's ami.exe call, whose output comes back to AlertSpectroConnected.
function TestAMConnection() {
  var r = HTTP.getImmediate('isconnectedcommand.cli?Action=Test&COMPort=' + EncodeValue(gebi('cmbSpectroCOMPort').value));
  if ((window.external || {}).ExecuteProcess) EvalResponse(r); else AlertSpectroConnected(null); // no host to run ami.exe
}
function AlertSpectroConnected(output) {
  var m = gebi('TxtMessage'), t = (output || 'Not Connected').replace(/\s+$/, '');
  m.value = t;
  if (getComputedStyle(m).display == 'none') DoStandardAlert(t, 'Test Connection');
}
// OK: Start (Enabled) or Stop (Disabled) sets the workstation's instrument-manager setting.
function OKWorkStationSettings() {
  var im = gebi('cmbUseInstrumentManager').value;
  HTTP.getImmediate('isconnectedcommand.cli?Action=' + (im == 'Enabled' ? 'Start' : 'Stop') + '&UseInstrumentManager=' + EncodeValue(im));
  CloseDialog(true);
}
function CancelWorkStationSettings() { CloseDialog(false); }

// (this script loads before standard.js, which gives window.attachEvent)
window.addEventListener('load', function () { gebi('btnTestAMConnection').onclick = TestAMConnection; });
