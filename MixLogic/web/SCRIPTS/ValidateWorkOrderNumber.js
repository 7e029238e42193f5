// ValidateWorkOrderNumber.js - the checks of the work-order dialog (addeditworkorder.cli): a new
// work-order number must also be free in the shop (checkworkordernumber.cli answers ok when no work
// order has it), and $nv.IsNumber reads a number box.
(function (check) {
  window.ValidateWorkOrderNumber = function (value, numericOnly, length) {
    var r = check(value, numericOnly, length);
    if (r.isOk && HTTP.getImmediate('checkworkordernumber.cli?wo=' + EncodeValue((value || '').replace(/^\s+|\s+$/g, ''))) != 'ok') {
      r.isOk = false; r.errMsg = 'A work order with this number already exists.';
    }
    return r;
  };
})(ValidateWorkOrderNumber);
var $nv = window.$nv || {};
// The number in the box (id), or def when it is empty: { IsNumber, Number }.
$nv.IsNumber = function (id, def) {
  var e = gebi(id), v = e ? e.value.replace(/^\s+|\s+$/g, '') : '';
  if (v == '') return { IsNumber: true, Number: def };
  return { IsNumber: /^-?[0-9]+([.,][0-9]+)?$/.test(v), Number: parseFloat(v.replace(',', '.')) };
};
