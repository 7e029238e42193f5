// ReportLauncher.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function IniatePage() { $PageAction('IniatePage', arguments); }
function RLCancel() { CloseDialog(false); }
function RLHelp() { Help(); }
function RLSelectandSubmit() { $PageAction('RLSelectandSubmit', arguments); }
function RLSubmit() { $PageAction('RLSubmit', arguments); }
function ReportSelected() { $PageAction('ReportSelected', arguments); }
