// ChangeMixOwner.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function ChangeMixOwner() { $OpenPage('ChangeMixOwner', 'changemixowner.cli'); }
function OnOwnPriceSelecetd() { $PageAction('OnOwnPriceSelecetd', arguments); }
function ResetFields() { $PageAction('ResetFields', arguments); }
function UpdatePricing() { $PageAction('UpdatePricing', arguments); }
