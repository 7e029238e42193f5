// ImportMixit2OwnColor.js - imports a legacy own colour file (comma separated, one colour a line): Browse picks
// the file, Import sends it line by line to processmixit2owncolorimport.cli and shows the counts ($ImportLines of standard.js).
function Browse() { $ImportBrowse(''); }
function Cancel() { CloseDialog(false); }
function Import() { $ImportLines('processmixit2owncolorimport.cli'); }
