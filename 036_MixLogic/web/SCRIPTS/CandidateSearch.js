// CandidateSearch.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function Cancel() { CloseDialog(false); }
function Search() { $PageAction('Search', arguments); }
function cmbProductLine_Changed() { return true; }
