// AddEditMeasurement.js - the colour sample dialog: Save sends its fields to savemeasurement.cli (answers "ok"
// or a title and a message joined by a tab); on "ok" the opener's OnOkFunction runs and the dialog closes.
var $EditGuid = '$0_';
function Cancel() { CloseDialog(false); }
function Save() {
  var v = function (id) { var e = gebi(id) || document.getElementsByName(id)[0]; return e ? e.value : ''; };
  var r = HTTP.postImmediate('savemeasurement.cli', { editguid: $EditGuid, description: v('txtSampleDescription'), carmake: v('txtCarMake'),
    owncolorid: v('OwnColorId'), ProductLine: v('cmbProductLine'), EffectType: v('cmbEffectType'), MixLogicCode: v('txtFormulaCode') });
  if (r != 'ok') { var m = r.split('\t'); DoStandardAlert(m[1] || m[0], m[0]); return; }
  if (window.OnOkFunction && window.parent != window && parent[OnOkFunction]) parent[OnOkFunction]();
  CloseDialog(true);
}
