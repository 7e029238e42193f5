// AddEditVendor.js - the add / edit vendor dialog: OK saves the vendor (savevendor.cli, guid empty for a new
// one) and runs its answer, CloseDialog() or a message.
function SaveVendor() {
  var v = function (id) { return gebi(id).value.trim(); };
  EvalResponse(HTTP.postImmediate('savevendor.cli', { guid: $SessionGUID, name: v('VendorName'), address: v('Address'), city: v('City'),
    state: v('state'), postalcode: v('postalcode'), phone: v('phone'), contact: v('contact') }));
}
