// StockmanagementOld.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function CancelEdits() { CloseDialog(false); }
function EditInformation() { $PageAction('EditInformation', arguments); }
function EditOwnPrice() { $OpenPage('EditOwnPrice', 'editownprice.cli'); }
function SaveEdits() { $PageAction('SaveEdits', arguments); }
function ShowItemList() { $ShowElement('ItemList', true); }
function ShowOpenStock() { $ShowElement('OpenStock', true); }
