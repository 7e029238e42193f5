// MixDetail.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function MDNextMix() { $PageAction('MDNextMix', arguments); }
function MDPreviousMix() { $PageAction('MDPreviousMix', arguments); }
function SelectFormula() { $PageAction('SelectFormula', arguments); }
function ShowHideFormulas() { $ShowElement('HideFormulas', true); }
function finishClicked() { return true; }
