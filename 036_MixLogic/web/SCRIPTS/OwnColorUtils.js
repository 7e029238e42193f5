// OwnColorUtils.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function OnColorChipChange() { return true; }
function OnSprayoutCardAvailability() { $PageAction('OnSprayoutCardAvailability', arguments); }
function OwnColorWizardSave() { $PageAction('OwnColorWizardSave', arguments); }
function TextAreaOnKeyDown() { $PageAction('TextAreaOnKeyDown', arguments); }
function ValidateWorkOrderNumber() { $PageAction('ValidateWorkOrderNumber', arguments); }
