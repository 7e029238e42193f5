// OwnColorWizard.js - the own colour wizard (owncolorwizard.cli?type=...): its entry points ($WzEntryPoint,
// written by the page), its steps (the panels the page rendered for that entry point, in order: product
// line, colour components, formula rules adjustment, own colour details).
var $WzEntryPointCreateCustomColor = 'createowncolor', $WzEntryPointCreateNewVariant = 'createnewvariant',
  $WzEntryPointSaveAsOwnVariant = 'saveasown', $WzEntryPointSaveMeasurement = 'measurement',
  $WzEntryPointSavePreviousFormula = 'savepreviousformula', $WzEntryPointEditColorDetails = 'editcolordetails';
var $OCWSteps = ['dvForProductsLine', 'dvForColorComponents', 'dvForFormulaAdjustment', 'dvForSpecifyOwnColorDetails'];
function $OCWStepId() { var s = $WzStepNav.Steps()[$WzStepNav.Current]; return s ? s.id : ''; }
// Back is off on the first step, Next on the last; Finish only on the last.
function $OCWButtons() {
  var b = window.WzBtnGrpButton, n = $WzStepNav.Steps().length; if (!b) return;
  if ($WzStepNav.Current > 0) b.ActivateButton(2); else b.DeactivateButton(2);
  if ($WzStepNav.Current < n - 1) { b.ActivateButton(3); b.DeactivateButton(4); } else { b.DeactivateButton(3); b.ActivateButton(4); }
}
// Next: the formula goes through the formula rules (checkowncolorformula.cli) before the adjustment step shows it.
$WzStepNav.OnNext = function () {
  if ($OCWStepId() == 'dvForColorComponents') $ColorantsGrid.CheckFormula();
  return true;
};
window.attachEvent('onload', function () {
  var first = -1;
  for (var i = 0, k = 0; i < $OCWSteps.length; i++) {
    var p = gebi($OCWSteps[i]); if (!p) continue;
    p.setAttribute('wizardstep', String(k)); if (first < 0 && p.style.display != 'none') first = k; k++;
  }
  var show = $WzStepNav.Show; $WzStepNav.Show = function (n) { show(n); $OCWButtons(); };
  $WzStepNav.Show(first < 0 ? 0 : first);
  $ColorantsGrid.Start();
});
