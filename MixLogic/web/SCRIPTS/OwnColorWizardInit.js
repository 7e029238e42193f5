// OwnColorWizardInit.js - $ColorantsGrid, the colour components of the own colour wizard: the toners of the
// chosen product line (getcolorants.cli answers $ColorantsGrid.Init(arColorants)) fill selColorant, the
// formula's toners and grams (Ingredients, written by the page) are the rows in dvForGridBody; a toner with no
// grams is left out of the formula (FormulaString).
var $ColorantsGrid = window.$ColorantsGrid || {};
$ColorantsGrid.Rows = []; $ColorantsGrid.Colorants = []; $ColorantsGrid.Adjusted = null; $ColorantsGrid.ProductNr = '';
$ColorantsGrid.Start = function () {
  var p = gebi('selPrdLn'); $ColorantsGrid.ProductNr = p && p.value != '' ? p.value : (window.$SelectedProductNr || '');
  var l = window.Ingredients || [];
  for (var i = 0; i < l.length; i++) $ColorantsGrid.Rows.push({ Toner: l[i].Name, Description: l[i].Description || '', ProductId: l[i].ProductId, SpecificGravity: parseFloat(l[i].SpecificGravity) || 1, Grams: Math.round((parseFloat(l[i].OriginalGrams) || 0) * 10) / 10 });
  $ColorantsGrid.Render();
  if ($ColorantsGrid.ProductNr != '' && gebi('selColorant')) EvalResponse(HTTP.getImmediate('getcolorants.cli?productnumber=' + EncodeValue($ColorantsGrid.ProductNr)));
};
// The toners the product line offers go into the toner list.
$ColorantsGrid.Init = function (colorants) {
  var s = gebi('selColorant'); $ColorantsGrid.Colorants = colorants || []; if (!s) return;
  s.options.length = 0;
  for (var i = 0; i < $ColorantsGrid.Colorants.length; i++) { var c = $ColorantsGrid.Colorants[i]; s.options[s.options.length] = new Option(c.Toner + ' ' + (c.Description || ''), c.Toner); }
};
$ColorantsGrid.OnAddToner = function (sel) {
  if (!sel || sel.selectedIndex < 0) return;
  var c = $ColorantsGrid.Colorants[sel.selectedIndex];
  for (var i = 0; i < $ColorantsGrid.Rows.length; i++) if ($ColorantsGrid.Rows[i].Toner == c.Toner) return;
  $ColorantsGrid.Rows.push({ Toner: c.Toner, Description: c.Description || '', ProductId: c.ProductId, SpecificGravity: c.SpecificGravity || 1, Grams: 0 });
  $ColorantsGrid.Render();
};
// Another product line has other toners: the formula starts empty and the toner list is asked anew.
$ColorantsGrid.OnSelectProduct = function (sel) {
  $ColorantsGrid.ProductNr = sel.value; $ColorantsGrid.Rows = []; $ColorantsGrid.Render();
  var n = gebi('spanForProductName'); if (n) n.innerHTML = sel.value == '' ? '' : sel.options[sel.selectedIndex].text;
  if (sel.value != '') EvalResponse(HTTP.getImmediate('getcolorants.cli?productnumber=' + EncodeValue(sel.value)));
  else $ColorantsGrid.Init([]);
};
$ColorantsGrid.Render = function () {
  var h = gebi('dvForColumnHeaders'), b = gebi('dvForGridBody'), me = $ColorantsGrid; if (!b) return;
  if (h && h.childNodes.length == 0) GridHeader(h, ['Toner', 'Description', 'Grams'], [80, 200, 80]);
  b.innerHTML = ''; var t = document.createElement('table'); t.style.width = '100%'; b.appendChild(t);
  for (var i = 0; i < me.Rows.length; i++) {
    var r = t.insertRow(-1), row = me.Rows[i];
    r.insertCell(-1).appendChild(document.createTextNode(row.Toner)); r.cells[0].style.width = '80px';
    r.insertCell(-1).appendChild(document.createTextNode(row.Description)); r.cells[1].style.width = '200px';
    var g = document.createElement('input'); g.type = 'text'; g.size = 6; g.value = row.Grams; g.row = row;
    g.onchange = function () { this.row.Grams = parseFloat(this.value) || 0; this.value = this.row.Grams; me.Adjusted = null; me.ShowWeight(); };
    r.insertCell(-1).appendChild(g);
  }
  me.ShowWeight();
};
// The header's volume: grams over specific gravity, from liters to the user's unit.
$ColorantsGrid.ShowWeight = function () {
  var w = 0, s = gebi('spanForFormulaWeight'); if (!s) return;
  for (var i = 0; i < $ColorantsGrid.Rows.length; i++) w += $ColorantsGrid.Rows[i].Grams / ($ColorantsGrid.Rows[i].SpecificGravity || 1);
  s.innerHTML = (w / 1000 * (window.$LitersToGallons || 1) / (window.$GallonsToPreferredUnits || 1)).toFixed(2);
};
// "Toner:grams;..." of the formula; with adjusted, the amounts the formula rules required.
$ColorantsGrid.FormulaString = function (adjusted) {
  var s = [], a = adjusted && $ColorantsGrid.Adjusted;
  if (a) { for (var j = 0; j < a.length; j++) s.push(a[j].Toner + ':' + (a[j].TargetGrams || a[j].OriginalGrams)); return s.join(';'); }
  for (var i = 0; i < $ColorantsGrid.Rows.length; i++) if ($ColorantsGrid.Rows[i].Grams > 0) s.push($ColorantsGrid.Rows[i].Toner + ':' + $ColorantsGrid.Rows[i].Grams);
  return s.join(';');
};
// The formula rules (checkowncolorformula.cli) answer the adjusted formula ($arColorants) and a text.
$ColorantsGrid.CheckFormula = function () {
  EvalResponse(HTTP.postImmediate('checkowncolorformula.cli', { ProductNumber: $ColorantsGrid.ProductNr, formula: $ColorantsGrid.FormulaString(false) }));
  var a = window.$arColorants || [], r = gebi('dvForRulesAdjustment'), h = gebi('dvForFormulaRulesColumnHeaders'), b = gebi('dvForFormulaRulesGridBody');
  $ColorantsGrid.Adjusted = a;
  if (r) r.innerHTML = window.$promptText || '';
  var moved = false; for (var k = 0; k < a.length && k < $ColorantsGrid.Rows.length; k++) if (a[k].Toner != $ColorantsGrid.Rows[k].Toner) moved = true;
  $ShowElement('dvForRulesAdjustmentOrder', moved);
  if (h && h.childNodes.length == 0) GridHeader(h, ['Toner', 'Original', 'Required'], [100, 100, 100]);
  if (!b) return;
  b.innerHTML = ''; var t = document.createElement('table'); t.style.width = '100%'; b.appendChild(t);
  for (var i = 0; i < a.length; i++) {
    var row = t.insertRow(-1);
    row.insertCell(-1).appendChild(document.createTextNode(a[i].Toner));
    row.insertCell(-1).appendChild(document.createTextNode(a[i].OriginalGrams));
    row.insertCell(-1).appendChild(document.createTextNode(a[i].TargetGrams || a[i].OriginalGrams));
  }
};
