// smEditOwnPrice.js - the Edit Own Price dialog: its OK hands the chosen pricing back to the page that
// opened it (as UpdateAllPricing reads it: bypercent, reduce, increasereduceby, baseonlistprice; or
// ownprice for a new own price); Reset sets the fields back.
function OnOwnPriceSelecetd() {
  var o;
  if (gebi('rbNewPriceStandard').checked) o = { ownprice: gebi('txtNewPrice').value };
  else o = { bypercent: gebi('selPrice2').value == '%', reduce: gebi('selPrice1').value == 'Reduce', increasereduceby: gebi('txtNewPriceCustom').value, baseonlistprice: gebi('selPrice3').value == 'List Price' };
  var v = $encode(o); SetDialogReturnValue(v); CloseDialog(v);
}
function ResetFields() {
  gebi('rbNewPriceStandard').checked = true; gebi('txtNewPrice').value = ''; gebi('txtNewPriceCustom').value = '';
  gebi('selPrice1').selectedIndex = 0; gebi('selPrice2').selectedIndex = 0; gebi('selPrice3').selectedIndex = 0; gebi('btnReset').disabled = true;
}
