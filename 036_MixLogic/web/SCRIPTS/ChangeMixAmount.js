// ChangeMixAmount.js - the change mix amount dialog: Select returns "<amount>~<unit name>~<unit to gallon>"
// to the page that opened it.
function ChangeMixAmountOnSelectMixAmount(id) {
  var a = gebi(id), u = gebi('mxUnits'), v = parseFloat(a.value);
  if (isNaN(v) || v <= 0 || u.selectedIndex < 0) { a.focus(); return; }
  var o = u.options[u.selectedIndex];
  CloseDialog(v + '~' + o.value + '~' + o.getAttribute('gallonamount'));
}
