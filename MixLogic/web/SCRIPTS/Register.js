// Register.js - registering the use of a mix on the scale (registeronscale.cli). Step 1 asks to clear the scale,
// step 2 weighs the original container on the weight display; Register sends its weight as the waste
// (saveregistration.cli, method onscale) with the mix's billings (getbillings.cli) and, with VOC tracking,
// each billing's spray booth (the default one) and vehicle size.
var $Step = 0, $Billings = [], $SprayBooths = [];
function $ShowStep(s) {
  $Step = s;
  $ShowElement('dvClearScale', s == 0); $ShowElement('dvRegisterMix', s == 1); $ShowElement('dvWeightbox', s == 1);
  PageButton[s == 0 ? 'DeactivateButton' : 'ActivateButton'](0); PageButton[s == 1 ? 'DeactivateButton' : 'ActivateButton'](1);
  if (s == 1 && $ScaleOpen == null) $Weigh();
}
// The workstation's PC scale (WeightDisplay.js): opened, zeroed and weighing once the scale is cleared, closed when the page goes.
window.attachEvent('onunload', function () { $ScaleClose(); });
function Back() { if ($Step > 0) $ShowStep($Step - 1); }
function Next() { if ($Step < 1) $ShowStep($Step + 1); }
function $Booth(b) {
  for (var i = 0; i < $SprayBooths.length; i++) if ($SprayBooths[i].GUID == b.SprayBoothGUID || (b.SprayBoothGUID == '' && $SprayBooths[i].IsDefault)) return $SprayBooths[i];
  return $SprayBooths[0] || { GUID: '', Name: '' };
}
function InitiatePage() { EvalResponse(HTTP.getImmediate('getspraybooths.cli?type=java')); LoadGrid(); $ShowStep(0); }
// Also run by the answer of saveregistration.cli.
function LoadGrid() {
  EvalResponse(HTTP.getImmediate('getbillings.cli?guid=' + EncodeValue($CurrentMix)));
  if ($Billings.length == 0) $Billings.push({ GUID: 'new', WorkOrderNumber: '', Percentage: 100, SprayBoothGUID: '', VehicleSize: '' });
  var g = Billings_Grid; g.ClearRows();
  for (var i = 0; i < $Billings.length; i++) {
    var b = $Billings[i], row = [b.WorkOrderNumber, '>>' + b.Percentage, '', ''];
    if (VOCtrackingEnabled) row.push($Booth(b).Name, b.VehicleSize || DefaultVehicleSize);
    g.AddColoredRow(b.GUID, b, false, row);
  }
  g.RebuildRows();
}
function SaveRegistration() {
  var billing = [];
  for (var i = 0; i < $Billings.length; i++) {
    var b = $Billings[i];
    billing.push(VOCtrackingEnabled ? b.GUID + '~' + $Booth(b).GUID + '~' + (b.VehicleSize || DefaultVehicleSize) : '');
  }
  EvalResponse(HTTP.getImmediate('saveregistration.cli?guid=' + EncodeValue($CurrentMix) + '&method=onscale&weight=' + EncodeValue(window.$WeightDisplay ? $WeightDisplay.CurrentGrams : 0) + '&billing=' + EncodeValue(billing.join('~NR~'))));
}
