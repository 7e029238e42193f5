// ChangeMixAmount.js - the change mix amount dialog: Select returns "<amount>~<unit name>~<unit to gallon>"
// to the page that opened it.
function ChangeMixAmountOnSelectMixAmount(id) {
  var u = gebi('mxUnits'), o = u.options[u.selectedIndex];
  CloseDialog(gebi(id).value + '~' + o.value + '~' + o.getAttribute('gallonamount'));
}
