// Preferences.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function AddQueue() { $PageAction('AddQueue', arguments); }
function AddSprayBooth() { $OpenPage('AddSprayBooth', 'addeditspraybooth.cli'); }
function AddVendor() { $OpenPage('AddVendor', 'addeditvendor.cli'); }
function BrowseExportPath() { $Browse(); }
function CancelQueueSetup() { CloseDialog(false); }
function DefaultSprayBooth() { $PageAction('DefaultSprayBooth', arguments); }
function DefaultVendor() { $PageAction('DefaultVendor', arguments); }
function DeleteQueue() { $PageAction('DeleteQueue', arguments); }
function EditQueue() { $PageAction('EditQueue', arguments); }
function EditSprayBooth() { $OpenPage('EditSprayBooth', 'addeditspraybooth.cli'); }
function EditVendor() { $OpenPage('EditVendor', 'addeditvendor.cli'); }
function OKQueueSetup() { $PageAction('OKQueueSetup', arguments); }
function OnPostingEnabledChanged() { return true; }
function PaintItemInventory_Clicked() { return true; }
function QSSetbuttons() { return true; }
function Registration_Clicked() { return true; }
function VOCTracking_Clicked() { return true; }
function WorkOrderProviders() { $PageAction('WorkOrderProviders', arguments); }
function ddEnableQueuesOnClick() { return true; }
