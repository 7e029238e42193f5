// MixWizard.js - the mixing wizard: each step of a mix goes to dataupdatequeueitem.cli (Mix, Action, ...)
// and the answer (the mix record) updates the page.
// The wizard's set-up fields: queue (selMixingQueue, MixerMessage), product line (selProductLine),
// billing (selBillingType, tiWOEntry, selSplitMode, grid dvWOGrid), toner (selToner).
function $Val(id) { var e = gebi(id) || document.getElementsByName(id)[0]; return e ? e.value : ''; }
var $Billings = [];
function MWAddWO() {
  var wo = $Val('tiWOEntry'); if (wo == '') return;
  $Billings.push({ WorkOrderNumber: wo, Percentage: 0 }); var e = gebi('tiWOEntry'); if (e) e.value = '';
  MWToggleSplitMode();
}
// Even split of the mix over the work orders entered (the only split the page offers by default).
function MWToggleSplitMode() {
  var g = gebi('dvWOGrid'), n = $Billings.length;
  for (var i = 0; i < n; i++) $Billings[i].Percentage = Math.round(10000 / n) / 100;
  if (g && g.GridControl) { g.GridControl.ClearRows(); for (var j = 0; j < n; j++) g.GridControl.AddRow($Billings[j].WorkOrderNumber, [$Billings[j].WorkOrderNumber, $Billings[j].Percentage + '%']); g.GridControl.RebuildRows(); }
  else if (g) { var t = []; for (var k = 0; k < n; k++) t.push($Billings[k].WorkOrderNumber + ' ' + $Billings[k].Percentage + '%'); g.innerHTML = t.join('<br/>'); }
}
function MWBillingTypeSelected() {
  var t = $Val('selBillingType').toLowerCase();
  $ShowElement('dvSpecifyBillingWorkOrder', t.indexOf('work') >= 0); $ShowElement('dvSpecifyBillingStockNumber', t.indexOf('stock') >= 0);
}
// Billing: "WorkOrderNumber~Percentage" per work order, tab separated (dataupdatequeueitem.cli Action=Billing).
function $SaveBilling() {
  var s = []; for (var i = 0; i < $Billings.length; i++) s.push($Billings[i].WorkOrderNumber + '~' + $Billings[i].Percentage);
  return s.length == 0 || $UpdateMix('Billing', { Billing: s.join('\t') });
}
function MWProductSelected() { $UpdateMix('SetProductLine', { MixProductNumber: $Val('selProductLine') }); }
// A queue of a PMA.Vision scale (its name ends " (PMA.Vision)") offers "Save as Favorite on Scale".
function MWSelectMixingQueue_Change() {
  var s = gebi('selMixingQueue'), v = s && s.selectedIndex >= 0 && / \(PMA\.Vision\)$/.test(s.options[s.selectedIndex].text) ? 'visible' : 'hidden';
  var l = gebi('lblPmaVisionFavorite'), c = gebi('cbxPmaVisionFavorite') || document.getElementsByName('cbxPmaVisionFavorite')[0];
  if (l) l.style.visibility = v; if (c) c.style.visibility = v;
}
function selMixingQueue() { return $UpdateMix('SetQueue', { QueueGUID: $Val('selMixingQueue'), MixerMessage: $Val('MixerMessage') }); }
// Adds the chosen toner to the mix (Action=AddTinting with NewToner, the toner's name).
function MWTonerDDSelected() { $UpdateMix('AddTinting', { GUID: '', TintedGrams: 0, MixStatus: 'In Progress', NewToner: $Val('selToner'), NewTonerGuid: '' }); }
// The tint workflows' rules steps (MixWizard.cs ~tint~rules~rules1~mix): the verified tint goes to checkbusinessrules.cli, which
// fits the formula to its product's rules; an adjusted formula shows its advice (dvBusinessRules), else dvBusinessRules1.
function MWVerifyTint() { if ($PourCurrent('AddTinting') && $UpdateMix('FinishTint')) $CheckBusinessRules(); }
function $CheckBusinessRules() {
  window.Results = null; EvalResponse(HTTP.postObjectImmediate('checkbusinessrules.cli', { Mix: $QUEUEITEM.GUID, type: 'JavaScript' }));
  if (window.Results && Results.GUID == $QUEUEITEM.GUID) $QUEUEITEM = Results;
  $ShowView(window.RulesPassed == 'false' ? $View.BusinessRules : $View.BusinessRules1);
}
// "Set as default" of the empty container step: the container's weight becomes the account's default can weight (dataupdatedefaultcanweight.cli, DCW).
function MWSetDefaultCanWeight() { var g = $WeightDisplay.GetWeight ? $WeightDisplay.GetWeight() : 0; HTTP.postObjectImmediate('dataupdatedefaultcanweight.cli', { DCW: g }); $DefaultCanWeight = $QUEUEITEM.CanWeight = g; }
function MWNewContainer() { location.href = 'mixwizard.cli?EditItem=' + EncodeValue($QUEUEITEM.GUID) + '&link=NewContainer'; }
// Opens a new can of the current ingredient (opennewcan.cli: brandname, productline, productid).
function MWOpenCan() {
  if ($CurrentIngredient && $CurrentIngredient.GUID) $OpenPage('Open New Can', 'opennewcan.cli?brandname=' + EncodeValue($QUEUEITEM.BrandName || '') + '&productcategory=&productline=' +
    EncodeValue($QUEUEITEM.MixProduct || '') + '&productid=' + EncodeValue($CurrentIngredient.ProductId || $CurrentIngredient.ProductNr || ''));
}
// Weighing: each ingredient (colour components, then RTS components) is poured in turn; the amount
// poured goes to dataupdatequeueitem.cli (no Action: GUID, ActualGrams, MixStatus) and the next one is shown.
function $Ingredients() {
  var f = $QUEUEITEM.Formula || {}, c = f.Colorants || [], g = (f.Ratio && f.Ratio.Ingredients) || [], r = [];
  for (var i = 0; i < c.length; i++) r.push(c[i]);
  for (var j = 0; j < g.length; j++) r.push(g[j]);
  return r;
}
function $ShowIngredient() {
  var l = $Ingredients(); $CurrentIngredient = null;
  for (var i = 0; i < l.length; i++) if (l[i].MixStatus == '' || l[i].MixStatus == 'Not Yet Mixed' || l[i].MixStatus == 'In Progress') { $CurrentIngredient = l[i]; break; }
  var lb = gebi('lblCurrentcomponent');
  if (lb) lb.innerHTML = $CurrentIngredient ? ($CurrentIngredient.Name + ' ' + ($CurrentIngredient.Description || '')) : '';
  if ($CurrentIngredient && $WeightDisplay.SetWeight) { $WeightDisplay.TargetGrams = $CurrentIngredient.TargetGrams; $WeightDisplay.LowerGrams = $CurrentIngredient.LowerGrams; $WeightDisplay.UpperGrams = $CurrentIngredient.UpperGrams; $WeightDisplay.SetWeight($CurrentIngredient.ActualGrams || 0); }
  if ($CurrentIngredient) $Weigh($CurrentIngredient.TargetGrams - ($CurrentIngredient.ActualGrams || 0), $CurrentIngredient.Name);
  $RefreshGrids();
  return $CurrentIngredient;
}
function $RefreshGrids() {
  var grids = [['dvForColor', ($QUEUEITEM.Formula || {}).Colorants], ['dvForRTS', (($QUEUEITEM.Formula || {}).Ratio || {}).Ingredients]];
  for (var i = 0; i < grids.length; i++) {
    var g = gebi(grids[i][0]), l = grids[i][1]; if (!g || !g.GridControl || !l) continue;
    for (var r = 0; r < g.GridControl.Rows.length; r++) for (var k = 0; k < l.length; k++)
      if (l[k].GUID == g.GridControl.Rows[r].RowID) { var d = g.GridControl.Rows[r].Data; d[d.length - 1] = String(Math.round((l[k].ActualGrams || 0) * 10) / 10); }
    g.GridControl.RebuildRows();
  }
}
function $PourCurrent(action, status) {
  if (!$CurrentIngredient) return true;
  var g = $WeightDisplay.GetWeight ? $WeightDisplay.GetWeight() : 0, o = { GUID: $CurrentIngredient.GUID, MixStatus: status || 'Mixed Within Tolerance' };
  if (action == 'AddTinting') o.TintedGrams = g; else o.ActualGrams = g;
  return $UpdateMix(action || '', o);
}
function MWNextIngredient() {
  var st = $WeightDisplay.IsInTolerance && !$WeightDisplay.IsInTolerance() && $CurrentIngredient ? ($WeightDisplay.GetWeight() > $CurrentIngredient.TargetGrams ? 'Overpour Accepted' : 'Underpour Accepted') : 'Mixed Within Tolerance';
  if ($PourCurrent('', st)) $ShowIngredient();
}
function MWSkipIngredient() { if ($CurrentIngredient && $UpdateMix('', { GUID: $CurrentIngredient.GUID, ActualGrams: 0, MixStatus: 'Incomplete' })) $ShowIngredient(); }
function MWContinueMix() { if ($UpdateMix('Resume')) { $ShowView($View.MixInProgress); $ShowIngredient(); } }
function MWCorrectMix() { location.href = 'mixwizard.cli?EditItem=' + EncodeValue($QUEUEITEM.GUID) + '&link=TintMix'; }
function MWRecalculate() { if ($UpdateMix('Recalculate')) $ShowIngredient(); }
function MWStartRTSGrid() { if ($UpdateMix('StartRTS')) $ShowIngredient(); }
function MWFinishColor() { if ($PourCurrent('') && $UpdateMix('FinishColor')) $ShowIngredient(); }
function MWFinishMix() { if ($PourCurrent('') && $UpdateMix('Finish')) $MWDone(); }
// Finish of the set-up-only steps: queue a mix / edit its details, reassign billing, save as mixed.
function MWFinish() {
  if (($Link == 'QueueMix' || $Link == 'EditQueueMix') && !selMixingQueue()) return;
  if (!$SaveBilling()) return;
  if ($Link == 'SaveasMixed' && !$UpdateMix('SaveasMixed')) return;
  // the weight poured into the new container is split off the mix it came from (datasplitmix.cli: Mix, SplitFrom, SplitGrams)
  if ($Link == 'SplitMix') HTTP.postObjectImmediate('datasplitmix.cli', { Mix: $QUEUEITEM.GUID, SplitFrom: $SplitFrom, SplitGrams: $WeightDisplay.GetWeight ? $WeightDisplay.GetWeight() : 0, type: 'JavaScript' });
  $MWDone();
}
function $MWDone() { $ScaleClose(); if (window.frameElement) CloseDialog(true); else location.href = 'colorsearch.cli'; }

// ---- the wizard's views: one div per step, the button bars MW1btns (set up), MW2btns (mixing
// a colour) and MW3btns (weighing); MWNavigate walks the steps, the finishing buttons post the page.
var $View = { Password: 'dvUserPassword', ClearScale: 'dvClearScale', EmptyContainer: 'dvEmptyContainer', OriginalContainer: 'dvOriginalContainer',
  SplitMix: 'dvSplitMix', TintColor: 'dvTintColor', BusinessRules: 'dvBusinessRules', BusinessRules1: 'dvBusinessRules1', MixInProgress: 'dvMixInProgress', SaveAsMixed: 'dvSaveAsMixed',
  TonerStock: 'dvTonerStock', SpecifyQueue: 'dvSpecifyQueue', ProductLine: 'dvProductLine', SpecifyBilling: 'dvSpecifyBilling' };
var CurrentView = $View.ClearScale, FirstView = $View.ClearScale, $PasswordNeeded = false, $WorkFlow = '', $UserLogin = '', $Link = '', $SplitDescription = '';
// Split A Mix (MixWizard.cs: billing~password~clear~empty~split) pours the new mix's part after the empty container.
function $Steps() {
  var order = [$View.Password, $View.SpecifyQueue, $View.ProductLine, $View.SpecifyBilling, $View.ClearScale, $View.EmptyContainer, $View.SplitMix, $View.MixInProgress, $View.SaveAsMixed], r = [];
  for (var i = 0; i < order.length; i++) if (gebi(order[i]) && (order[i] != $View.Password || $PasswordNeeded) && (order[i] != $View.SplitMix || $Link == 'SplitMix')) r.push(order[i]);
  return r;
}
function $ShowView(v) {
  for (var k in $View) $ShowElement($View[k], $View[k] == v);
  CurrentView = v; if (v == $View.EmptyContainer) $Weigh(null);
  $ShowElement('dvDefaultCanWeight', v == $View.EmptyContainer); $ShowElement('MW1btns', v != $View.MixInProgress); $ShowElement('MW3btns', v == $View.MixInProgress); $ShowElement('MW2btns', v == $View.MixInProgress);
}
function IniatePage() { $ShowView(CurrentView); }
function MWNavigate(d) {
  var s = $Steps(), i = s.indexOf(CurrentView);
  if (CurrentView == $View.Password) { var p = gebi('dvUserPassword').getElementsByTagName('input')[0]; if (d > 0 && p && HTTP.postObjectImmediate('validateuser.cli', { UserName: $UserLogin, UserPassword: p.value, context: 'mixing' }) != 'valid') { DoStandardAlert('Invalid password'); return; } }
  if (i + d >= 0 && i + d < s.length) $ShowView(s[i + d]);
}
// A mix step (Start, Pause, Finish ...) goes to dataupdatequeueitem.cli; its answer, the mix record as
// Results, becomes $QUEUEITEM; any other answer is the page's error message.
function $UpdateMix(action, extra) {
  var o = { Mix: $QUEUEITEM.GUID, Action: action, type: 'JavaScript', WorkFlow: $Link, CanWeight: $QUEUEITEM.CanWeight };
  if (extra) for (var k in extra) o[k] = extra[k];
  var t = HTTP.postObjectImmediate('dataupdatequeueitem.cli', o);
  if (t.indexOf('Results') < 0) { DoStandardAlert(t || 'Error'); return false; }
  window.Results = null; EvalResponse(t);
  if (window.Results && Results.GUID == $QUEUEITEM.GUID) { Results.CanWeight = $QUEUEITEM.CanWeight; $QUEUEITEM = Results; if (gebi('dvMixNumber')) gebi('dvMixNumber').innerHTML = 'Mix # ' + Results.MixNumber; }
  return true;
}
// Start of the mixing step: the link the wizard was opened with says which start it is.
function MWStartMix() {
  var a = { ResumeMix: 'Resume', MixRTS: 'StartRTS', FromScratch: 'StartTint', TintMix: 'StartTint' }[$Link] || 'Start';
  if (a != 'Resume' && !$SaveBilling()) return;
  if (CurrentView == $View.EmptyContainer && $WeightDisplay.GetWeight) $QUEUEITEM.CanWeight = $WeightDisplay.GetWeight();
  if (!$UpdateMix(a)) return;
  $ShowView($View.MixInProgress); $ShowIngredient();
}
function MWPauseMix() { if ($PourCurrent('', 'In Progress') && $UpdateMix('Pause')) $MWDone(); }
function MWCancel() { $ScaleClose(); if (window.frameElement) CloseDialog(false); else location.href = 'colorsearch.cli'; }
function MWConfirmCancel() { if (DoStandardConfirm('Are you sure?') && $UpdateMix('Cancel')) $MWDone(); }
function MWHelp() { Help(); }
function MWOnWeightChange(g) { var l = gebi('lblCurrentcomponent'); return g; }
if (!window.$WeightDisplay) window.$WeightDisplay = {};
