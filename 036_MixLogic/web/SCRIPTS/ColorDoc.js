// ColorDoc.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function CancelColorDoc() { CloseDialog(false); }
function OKColorDoc() { $PageAction('OKColorDoc', arguments); }
function stdMoveAllLeft() { $PageAction('stdMoveAllLeft', arguments); }
function stdMoveAllRight() { $PageAction('stdMoveAllRight', arguments); }
function stdMoveOneLeft() { $PageAction('stdMoveOneLeft', arguments); }
function stdMoveOneRight() { $PageAction('stdMoveOneRight', arguments); }
function varMoveAllLeft() { $PageAction('varMoveAllLeft', arguments); }
function varMoveAllRight() { $PageAction('varMoveAllRight', arguments); }
function varMoveOneLeft() { $PageAction('varMoveOneLeft', arguments); }
function varMoveOneRight() { $PageAction('varMoveOneRight', arguments); }
