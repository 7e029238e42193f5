// Mixingscale.js - the scale wizard (scalewizard.cli; loaded by every settings page): MixScalesList holds the scale
// types (MixScale, one per type of scale, brand and model; the one being edited isSelected). View 1 chooses the type
// of scale and its location (a Network scale its host name), view 2 the port, brand, model, capacity and precision,
// view 3 the response time and stability; Finish posts the form to pb_ScaleWizard.cli, which saves the scale and
// closes the dialog. Ports are the workstation's (the host's GetComPorts) less UsedPortList; with PCTaken a second
// PC scale is not offered.
function MixScale(type) {
  this.TypeOfScale = type; this.Guid = null; this.Brand = null; this.Model = null;
  this.Capacity = []; this.Precision = []; this.ResponseTime = []; this.Stability = []; this.SettingsHeader = null; this.SettingsInstructions = null;
  this.isSelected = false; this.Location = null; this.CommunicationsPort = null; this.EcoMixModel = null; this.SerialNumber = null;
  this.FirmwareRevision = null; this.LastUpdated = null; this.CurrentCapacity = null; this.CurrentPrecision = null; this.CurrentResponseTime = null; this.CurrentStability = null;
}
var MixScalesList = [], CurrentView = 1, PCTaken = '', UsedPortList = '';
function $MSSelected() { for (var i = 0; i < MixScalesList.length; i++) if (MixScalesList[i].isSelected) return MixScalesList[i]; return null; }
// Fills the select with the options (value, text); the one whose value is current is chosen.
function $MSOptions(id, values, texts, current) {
  var s = gebi(id); s.options.length = 0;
  for (var i = 0; i < values.length; i++) s.options.add(new Option(texts ? texts[i] : values[i], values[i], false, String(values[i]) == String(current)));
}
function $MSUnique(l, f) { var r = []; for (var i = 0; i < l.length; i++) if (r.indexOf(f(l[i])) < 0) r.push(f(l[i])); return r; }
// The scale types of the chosen type of scale, brand (and model).
function $MSTypes(brand, model) {
  var t = gebi('ScaleType').value, r = [];
  for (var i = 0; i < MixScalesList.length; i++) { var m = MixScalesList[i]; if (m.TypeOfScale == t && (brand == null || m.Brand == brand) && (model == null || m.Model == model)) r.push(m); }
  return r;
}
function FillddScaleType() {
  var sel = $MSSelected(), types = $MSUnique(MixScalesList, function (m) { return m.TypeOfScale; });
  if (PCTaken == 'true' && !(sel && sel.TypeOfScale == 'PC')) types = types.filter(function (t) { return t != 'PC'; });
  $MSOptions('ScaleType', types, null, sel ? sel.TypeOfScale : '');
  if (sel) {
    gebi('LocationName').value = sel.Location; gebi('HostNameAddress').value = sel.CommunicationsPort;
    gebi('EcoMixModel').value = sel.EcoMixModel; gebi('SerialNumber').value = sel.SerialNumber; gebi('FirmwareRevision').value = sel.FirmwareRevision; gebi('LastUpdated').value = sel.LastUpdated;
  }
  gebi('ScaleType').onchange = ScaleTypeChanged; gebi('ScaleBrand').onchange = FillddScaleModel; gebi('ScaleModel').onchange = FillScaleSettings;
  ScaleTypeChanged();
}
// A Network scale is reached by its host name or address instead of a port.
function ScaleTypeChanged() {
  var network = gebi('ScaleType').value == 'Network', sel = $MSSelected();
  $ShowElement('NetworkInformationPane', network);
  var ports = (window.external || {}).GetComPorts ? window.external.GetComPorts().split('\t') : [], used = UsedPortList.split(/[,\t]/), l = ['Unconnected'];
  for (var i = 0; i < ports.length; i++) if (ports[i] != '' && used.indexOf(ports[i]) < 0) l.push(ports[i]);
  if (sel && !network && l.indexOf(sel.CommunicationsPort) < 0) l.push(sel.CommunicationsPort);
  $MSOptions('ConnectionPort', l, null, sel ? sel.CommunicationsPort : '');
  gebi('ConnectionPort').disabled = network;
  var sel2 = sel && sel.TypeOfScale == gebi('ScaleType').value ? sel : null;
  $MSOptions('ScaleBrand', $MSUnique($MSTypes(), function (m) { return m.Brand; }), null, sel2 ? sel2.Brand : '');
  FillddScaleModel();
}
function FillddScaleModel() {
  var sel = $MSSelected();
  $MSOptions('ScaleModel', $MSUnique($MSTypes(gebi('ScaleBrand').value), function (m) { return m.Model; }), null, sel ? sel.Model : '');
  FillScaleSettings();
}
// The chosen scale type (lblGuid): its settings header and instructions and the values it offers; capacity in grams,
// precision in hundredths of a gram, response time in hundredths of a second.
function FillScaleSettings() {
  var m = $MSTypes(gebi('ScaleBrand').value, gebi('ScaleModel').value)[0], cur = m && m.isSelected ? m : {};
  gebi('lblGuid').value = m ? m.Guid : '';
  if (!m) return;
  if (m.SettingsHeader) gebi('SettingsHeader').innerHTML = m.SettingsHeader;
  gebi('SettingsInstructions').innerHTML = m.SettingsInstructions || '';
  $MSOptions('Capacity', m.Capacity, m.Capacity.map(function (v) { return v + ' g'; }), cur.CurrentCapacity);
  $MSOptions('Precision', m.Precision, m.Precision.map(function (v) { return v / 100 + ' g'; }), cur.CurrentPrecision);
  $MSOptions('ScaleResponseTime', m.ResponseTime, m.ResponseTime.map(function (v) { return v / 100 + ' s'; }), cur.CurrentResponseTime);
  $MSOptions('StabilityofEnvironment', m.Stability.map(function (v) { return v.split('\t')[1]; }), m.Stability.map(function (v) { return v.split('\t')[0]; }), cur.CurrentStability);
}
// Back (-1) and Next (1) between the three views; Finish on the last.
function Navigate(step) {
  CurrentView = Math.max(1, Math.min(3, CurrentView + step));
  for (var i = 1; i <= 3; i++) $ShowElement('view' + i, i == CurrentView);
  if (!window.ActionButton) return;
  if (CurrentView > 1) ActionButton.ActivateButton(2); else ActionButton.DeactivateButton(2);
  if (CurrentView < 3) ActionButton.ActivateButton(3); else ActionButton.DeactivateButton(3);
  if (CurrentView == 3) ActionButton.ActivateButton(4); else ActionButton.DeactivateButton(4);
}
function FinishScaleWizard() {
  if (gebi('ScaleType').value == 'Network') { var s = gebi('ConnectionPort'), h = gebi('HostNameAddress').value; s.options.add(new Option(h, h, true, true)); s.disabled = false; }
  document.forms['ScaleWizard'].submit();
}
function CancelScaleWizard() { CloseDialog(false); }
function HelpScaleWizard() { Help(); }
