// EditAllPricing.js - the Edit All Pricing dialog of the stock screen: OK sets the own price of every stock item
// in the chosen product categories (updateallpricing.cli: bypercent, reduce, increasereduceby, baseonlistprice,
// productcategories tab separated; the brand is the session's), refreshes the stock item list and closes;
// Reset sets the fields back.
function UpdatePricing() {
  HTTP.postObjectImmediate('updateallpricing.cli', { bypercent: gebi('selPrice2').value == '%', reduce: gebi('selPrice1').value == 'Reduce',
    increasereduceby: gebi('txtNewPriceCustom').value, baseonlistprice: gebi('selPrice3').value == 'List Price', productcategories: ProductCategores_SlideSelector.GetSelected().join('\t') });
  window.external.ExecuteScriptOnTopLevelWindow('if (window.ItemListGrid) ItemListGrid.Load();');
  CloseDialog(true);
}
function ResetFields() {
  gebi('selPrice1').selectedIndex = 0; gebi('txtNewPriceCustom').value = ''; gebi('selPrice2').selectedIndex = 0; gebi('selPrice3').selectedIndex = 0;
  ProductCategores_SlideSelector.MoveAllLeft(); gebi('btnReset').disabled = true;
}
