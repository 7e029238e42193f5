// ImportOwnColor.js - imports an own colour export file (*.OwnColor): Browse picks the file, Import sends it
// line by line to processowncolorimport.cli and shows the counts ($ImportLines of standard.js).
function Browse() { $ImportBrowse('.OwnColor'); }
function Cancel() { CloseDialog(false); }
function Import() { $ImportLines('processowncolorimport.cli'); }
