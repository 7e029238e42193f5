// smOpenNewCan.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function SelectStockingUnit() { $PageAction('SelectStockingUnit', arguments); }
function SelectStockingUnitForExistingCan() { $PageAction('SelectStockingUnitForExistingCan', arguments); }
function ShowScreenOne() { $ShowElement('ScreenOne', true); }
