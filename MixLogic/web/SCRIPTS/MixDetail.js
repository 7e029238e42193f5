// MixDetail.js - the mix details dialog (mixdetail.cli: $Mixs, the mixes of the list it was opened from,
// comma separated, and $CurrentMix) and the formula columns of the compare pages (FormulaCompare.cli,
// CompareOptimized.cli: a checkbox per formula shows its column dvGrid<FormulaID>, a click on a column's
// head selects that formula).
function $MDList() { return (window.$Mixs || '').split(','); }
function $MDIndex() { var l = $MDList(); for (var i = 0; i < l.length; i++) if (l[i] == window.$CurrentMix) return i; return -1; }
function $MDGo(step) { var l = $MDList(), i = $MDIndex() + step; if (i >= 0 && i < l.length && l[i] != '') location.href = 'mixdetail.cli?newmix=' + EncodeValue(l[i]); }
function MDNextMix() { $MDGo(1); }
function MDPreviousMix() { $MDGo(-1); }
function MDClose() { CloseDialog(true); }
// Previous Mix is off on the list's first mix, Next Mix on its last.
function InitiatePage() {
  var i = $MDIndex(), n = $MDList().length; if (!window.ActionButton) return;
  if (i <= 0) ActionButton.DeactivateButton(0);
  if (i < 0 || i >= n - 1) ActionButton.DeactivateButton(1);
}
var $SelectedFormulaID = '';
// Shows or hides the column of the formula whose checkbox was clicked; the inner area is as wide as its columns.
function ShowHideFormulas(cb) {
  $ShowElement('dvGrid' + cb.value, cb.checked);
  var g = gebi('dvInnerGrids'), w = 0; if (!g) return;
  for (var i = 0; i < g.childNodes.length; i++) if (g.childNodes[i].style && g.childNodes[i].style.display != 'none') w += 167;
  g.style.width = w + 'px';
  if (!cb.checked && cb.value == $SelectedFormulaID) SelectFormula(null);
}
// Marks the column head clicked (dvSubgrid1<FormulaID>) as the selected formula, in the colour of the grids'
// selected row (Grid.js); Finish is on while one is.
function SelectFormula(el) {
  var old = gebi('dvSubgrid1' + $SelectedFormulaID); if (old) old.style.backgroundColor = old.$bg;
  $SelectedFormulaID = el ? el.id.replace(/^dvSubgrid1/, '') : '';
  if (el) { el.$bg = el.style.backgroundColor; el.style.backgroundColor = '#C9DDF4'; }
  if (window.HOCButton) { if ($SelectedFormulaID != '') HOCButton.ActivateButton(4); else HOCButton.DeactivateButton(4); }
}
// Finish gives the selected formula back to the page that opened the comparison.
function finishClicked() { if ($SelectedFormulaID != '') CloseDialog($SelectedFormulaID); }
