// ReportCriteria.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function IniatePage() { $PageAction('IniatePage', arguments); }
function RCCancel() { CloseDialog(false); }
function RCOK() { $PageAction('RCOK', arguments); }
