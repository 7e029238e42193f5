// OwnColorUtils.js - helpers of the own colour wizard's details step and of the work-order dialog:
// colour chip, sprayout card, save/print of the own colour (saveowncolorwizardvalues.cli /
// printtempowncolorwizardvalues.cli), the notes' length limit and the work-order number check.
// The colour chip beside the colour group list shows the chosen group ('grey' is drawn as 'gray').
function OnColorChipChange(sel) {
  var c = gebi('colorChip'); if (!c || !sel) return;
  c.style.backgroundColor = sel.value == 'grey' ? 'gray' : sel.value;
  c.style.display = sel.value == '' ? 'none' : 'block';
}
// The sprayout ID or location can only be typed while a sprayout card is available.
function OnSprayoutCardAvailability(sel) { var t = gebi('idOrLoc'); if (t && sel) t.readOnly = sel.value != '1'; }
function $OCVal(id) { var e = gebi(id) || document.getElementsByName(id)[0]; return e ? e.value : ''; }
// Saves the own colour of the wizard (its formula as "Toner:grams;...", when the wizard has a formula
// step, and its details) and runs the answer (it closes the dialog); with print, the sprayout label of
// those values goes to the label printer of the workstation instead.
function OwnColorWizardSave(print) {
  var o = { ProductNumber: window.$ColorantsGrid && $ColorantsGrid.ProductNr || window.$SelectedProductNr || '',
    ColorDescription: $OCVal('ownColorDescription'), CustomerReference: $OCVal('customerReference'), Layer: $OCVal('layer'),
    ColorGroup: $OCVal('colorGroup'), SprayoutCard: $OCVal('sprayoutCard'), SprayoutIdOrLocation: $OCVal('idOrLoc'), Notes: $OCVal('ownColorNotes') };
  if (gebi('dvForColorComponents')) { o.Formula = $ColorantsGrid.FormulaString(true); o.UpdateVersion = 'true'; }
  if (print !== true) { EvalResponse(HTTP.postImmediate('saveowncolorwizardvalues.cli', o)); return; }
  var r = HTTP.postImmediate('printtempowncolorwizardvalues.cli', o), p = r.split('&');
  if (r != '') for (var i = 0; i < (parseInt(p[1], 10) || 1); i++) window.external.PrintLabel(p[0], p.slice(2).join('&'), 'false');
}
// Notes text areas carry their limit in the maximumlength attribute: keys that would add a
// character past it are refused.
function TextAreaOnKeyDown(id) {
  var t = gebi(id), e = window.event; if (!t || !e) return;
  var max = parseInt(t.getAttribute('maximumlength'), 10), k = e.keyCode;
  if (max > 0 && t.value.length >= max && !(k == 8 || k == 9 || k == 46 || (k >= 33 && k <= 40) || e.ctrlKey)) { e.returnValue = false; if (e.preventDefault) e.preventDefault(); }
}
// The work-order number of a new work order, by the server's rules (ValidateBilling.IsValidWoNumber): exactly
// length characters (4 to 25 when length is 0), digits only where the shop's format is "Numeric Only".
function ValidateWorkOrderNumber(value, numericOnly, length) {
  var v = (value || '').replace(/^\s+|\s+$/g, ''), r = { isOk: false, errTitle: 'Invalid number entered', errMsg: '' };
  if (length == 0 && (v.length < 4 || v.length > 25)) r.errMsg = 'Work order number length must be between 4 and 25.';
  else if (length != 0 && v.length != length) r.errMsg = 'Work order number length must be ' + length + '.';
  else if (numericOnly && /[^0-9]/.test(v)) r.errMsg = 'Non numeric data is not permitted.';
  else r.isOk = true;
  return r;
}
