// ColorDoc.js - the colour documentation settings: the documentations of the chosen brand (AllDocs, written
// by the page) are moved between the Available grid and the Shop Selections grid (SelectedDocs), standards and
// variants on their own tab; the variants' order (priority) is changed by dragging. OK saves the selections
// (savecolordoc.cli: sss standards, vss variants, each "name~brand~last update", comma separated).
var $Std = [], $Var = [];

function $Brand() { return gebi('Brand') ? gebi('Brand').value : ''; }
function $SameDoc(a, b) { return a.Name.toLowerCase() == b.Name.toLowerCase() && a.Brand.Name.toLowerCase() == b.Brand.Name.toLowerCase(); }
function $IndexOf(list, d) { for (var i = 0; i < list.length; i++) if ($SameDoc(list[i], d)) return i; return -1; }
// Fills the four grids for the chosen brand (the selections of the other brands stay as they are).
function $ColorDocShow() {
  var b = $Brand(), grids = [ColorStandardAvailable_Grid, ColorStandardShopSelection_Grid, ColorVariantsAvailable_Grid, ColorVariantShopSelection_Grid];
  for (var g = 0; g < grids.length; g++) grids[g].ClearRows();
  for (var i = 0; i < AllDocs.length; i++) {
    var d = AllDocs[i];
    if (d.Brand.Name == b && $IndexOf(d.IsVariant ? $Var : $Std, d) < 0) (d.IsVariant ? ColorVariantsAvailable_Grid : ColorStandardAvailable_Grid).AddColoredRow(d.Name, d, false, [d.Name]);
  }
  for (var s = 0; s < $Std.length; s++) if ($Std[s].Brand.Name == b) ColorStandardShopSelection_Grid.AddColoredRow($Std[s].Name, $Std[s], false, [$Std[s].Name, $Std[s].LastUpdate]);
  for (var v = 0, p = 0; v < $Var.length; v++) if ($Var[v].Brand.Name == b) ColorVariantShopSelection_Grid.AddColoredRow($Var[v].Name, $Var[v], false, [String(++p), $Var[v].Name, $Var[v].LastUpdate]);
  for (var k = 0; k < 3; k++) grids[k].RebuildRows();
  $VarRebuild();
}
// The variant selection rebuilt with draggable rows: a row dropped on another goes before it.
function $VarRebuild() {
  var g = ColorVariantShopSelection_Grid; g.RebuildRows();
  if (!g.Table) return;
  for (var r = 1; r < g.Table.rows.length; r++) {
    g.Table.rows[r].$doc = g.Rows[r - 1].Object;
    MakeDraggable(g.Table.rows[r], function (d, t) { $Var.splice($IndexOf($Var, d.$doc), 1); $Var.splice($IndexOf($Var, t.$doc), 0, d.$doc); $ColorDocShow(); });
  }
}
// Moves the selected row (or all rows) of a grid: to the selections (right) or back to the available ones (left).
function $Move(list, grid, right, all) {
  var rows = all ? grid.Rows.slice() : (grid.SelectedValue() ? [grid.SelectedValue()] : []);
  for (var i = 0; i < rows.length; i++) if (right) list.push(rows[i].Object); else list.splice($IndexOf(list, rows[i].Object), 1);
  $ColorDocShow();
}
function stdMoveOneRight() { $Move($Std, ColorStandardAvailable_Grid, true, false); }
function stdMoveAllRight() { $Move($Std, ColorStandardAvailable_Grid, true, true); }
function stdMoveOneLeft() { $Move($Std, ColorStandardShopSelection_Grid, false, false); }
function stdMoveAllLeft() { $Move($Std, ColorStandardShopSelection_Grid, false, true); }
function varMoveOneRight() { $Move($Var, ColorVariantsAvailable_Grid, true, false); }
function varMoveAllRight() { $Move($Var, ColorVariantsAvailable_Grid, true, true); }
function varMoveOneLeft() { $Move($Var, ColorVariantShopSelection_Grid, false, false); }
function varMoveAllLeft() { $Move($Var, ColorVariantShopSelection_Grid, false, true); }

function OKColorDoc() {
  var f = function (l) { var s = []; for (var i = 0; i < l.length; i++) s.push(l[i].Name + '~' + l[i].Brand.Name + '~' + (l[i].LastUpdate || '')); return s.join(','); };
  HTTP.postImmediate('savecolordoc.cli', { sss: f($Std), vss: f($Var) });
  CloseDialog(true);
}
function CancelColorDoc() { CloseDialog(false); }

// (this script loads before standard.js, which gives window.attachEvent)
window.addEventListener('load', function () {
  for (var i = 0; i < SelectedDocs.length; i++) (SelectedDocs[i].IsVariant ? $Var : $Std).push(SelectedDocs[i]);
  gebi('Brand').onchange = $ColorDocShow;
  $ColorDocShow();
});
