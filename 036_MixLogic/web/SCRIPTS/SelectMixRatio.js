// SelectMixRatio.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function PercentChanged() { return true; }
function VerifyRange() { $PageAction('VerifyRange', arguments); }
