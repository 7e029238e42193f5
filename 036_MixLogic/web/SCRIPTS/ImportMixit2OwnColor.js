// ImportMixit2OwnColor.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function Browse() { $Browse(); }
function Cancel() { CloseDialog(false); }
function Import() { $PageAction('Import', arguments); }
