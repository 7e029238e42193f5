// SelectMixRatio.js - the split between the two combined A components: the second box follows the
// first (100 - first), OK checks the first against the caller's range (Args.lowrange..highrange) and
// hands it back as the dialog's returnValue and the session variable MixRatioSelect.
window.attachEvent('onload', function () { gebi('FirstAComponent').innerHTML = Args.acomponent1; gebi('SecondAComponent').innerHTML = Args.acomponent2; PercentChanged(); });
function PercentChanged() { var v = Number(gebi('PercentChosen').value); gebi('AC2Percent').value = isNaN(v) ? '' : 100 - v; }
function VerifyRange() {
  var v = Number(gebi('PercentChosen').value);
  if (gebi('PercentChosen').value == '' || isNaN(v) || v < Args.lowrange || v > Args.highrange) { DoStandardAlert(Args.lowrange + ' - ' + Args.highrange + ' %'); return; }
  returnValue = v; SetSessionVariable('MixRatioSelect', String(v)); window.external.CloseDialog();
}
