// ReportSelector.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function IniatePage() { $PageAction('IniatePage', arguments); }
function RSCancel() { CloseDialog(false); }
function RSDelete() { $PageAction('RSDelete', arguments); }
function RSView() { $PageAction('RSView', arguments); }
