// MixWizard.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function MWAddWO() { $PageAction('MWAddWO', arguments); }
function MWBillingTypeSelected() { $PageAction('MWBillingTypeSelected', arguments); }
function MWContinueMix() { $PageAction('MWContinueMix', arguments); }
function MWCorrectMix() { $PageAction('MWCorrectMix', arguments); }
function MWFinish() { $PageAction('MWFinish', arguments); }
function MWFinishColor() { $PageAction('MWFinishColor', arguments); }
function MWFinishMix() { $PageAction('MWFinishMix', arguments); }
function MWNewContainer() { $PageAction('MWNewContainer', arguments); }
function MWNextIngredient() { $PageAction('MWNextIngredient', arguments); }
function MWOpenCan() { $PageAction('MWOpenCan', arguments); }
function MWProductSelected() { $PageAction('MWProductSelected', arguments); }
function MWRecalculate() { $PageAction('MWRecalculate', arguments); }
function MWSelectMixingQueue_Change() { return true; }
function MWSetDefaultCanWeight() { $PageAction('MWSetDefaultCanWeight', arguments); }
function MWSkipIngredient() { $PageAction('MWSkipIngredient', arguments); }
function MWStartRTSGrid() { $PageAction('MWStartRTSGrid', arguments); }
function MWToggleSplitMode() { $PageAction('MWToggleSplitMode', arguments); }
function MWTonerDDSelected() { $PageAction('MWTonerDDSelected', arguments); }
function MWVerifyTint() { $PageAction('MWVerifyTint', arguments); }
function selMixingQueue() { $PageAction('selMixingQueue', arguments); }

// ---- the wizard's views: one div per step, the button bars MW1btns (set up), MW2btns (mixing
// a colour) and MW3btns (weighing); MWNavigate walks the steps, the finishing buttons post the page.
var $View = { Password: 'dvUserPassword', ClearScale: 'dvClearScale', EmptyContainer: 'dvEmptyContainer', OriginalContainer: 'dvOriginalContainer',
  SplitMix: 'dvSplitMix', TintColor: 'dvTintColor', BusinessRules: 'dvBusinessRules', MixInProgress: 'dvMixInProgress', SaveAsMixed: 'dvSaveAsMixed',
  TonerStock: 'dvTonerStock', SpecifyQueue: 'dvSpecifyQueue', ProductLine: 'dvProductLine', SpecifyBilling: 'dvSpecifyBilling' };
var CurrentView = $View.ClearScale, FirstView = $View.ClearScale, $PasswordNeeded = false, $WorkFlow = '', $PWord = '', $Link = '', $SplitDescription = '';
function $Steps() {
  var order = [$View.Password, $View.SpecifyQueue, $View.ProductLine, $View.SpecifyBilling, $View.ClearScale, $View.EmptyContainer, $View.MixInProgress, $View.SaveAsMixed], r = [];
  for (var i = 0; i < order.length; i++) if (gebi(order[i]) && (order[i] != $View.Password || $PasswordNeeded)) r.push(order[i]);
  return r;
}
function $ShowView(v) {
  for (var k in $View) $ShowElement($View[k], $View[k] == v);
  CurrentView = v;
  $ShowElement('MW1btns', v != $View.MixInProgress); $ShowElement('MW3btns', v == $View.MixInProgress); $ShowElement('MW2btns', false);
}
function IniatePage() { $ShowView(CurrentView); }
function MWNavigate(d) {
  var s = $Steps(), i = s.indexOf(CurrentView);
  if (CurrentView == $View.Password) { var p = gebi('dvUserPassword').getElementsByTagName('input')[0]; if (d > 0 && p && p.value != $PWord) { DoStandardAlert('Invalid password'); return; } }
  if (i + d >= 0 && i + d < s.length) $ShowView(s[i + d]);
}
// A mix step (Start, Pause, Finish ...) goes to dataupdatequeueitem.cli; its answer, the mix record as
// Results, becomes $QUEUEITEM and its number is shown in the header.
function $UpdateMix(action) {
  EvalResponse(HTTP.postObjectImmediate('dataupdatequeueitem.cli', { Mix: $QUEUEITEM.GUID, Action: action, type: 'JavaScript', WorkFlow: $Link, CanWeight: $QUEUEITEM.CanWeight }));
  if (window.Results && Results.GUID == $QUEUEITEM.GUID) { $QUEUEITEM = Results; gebi('dvMixNumber').innerHTML = 'Mix # ' + Results.MixNumber; }
}
function MWStartMix() { $UpdateMix('Start'); $ShowView($View.MixInProgress); }
function MWPauseMix() { $PageAction('MWPauseMix', arguments); }
function MWCancel() { if (window.frameElement) CloseDialog(false); else location.href = 'colorsearch.cli'; }
function MWConfirmCancel() { if (DoStandardConfirm('Are you sure?')) MWCancel(); }
function MWHelp() { Help(); }
function MWOnWeightChange(g) { var l = gebi('lblCurrentcomponent'); return g; }
if (!window.$WeightDisplay) window.$WeightDisplay = {};
