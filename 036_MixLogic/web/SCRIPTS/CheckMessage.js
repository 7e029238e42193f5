// CheckMessage.js - the functions the page calls (see the C# that loads it); each posts the page,
// opens the dialog page of its name or closes the dialog.
function BrandChanged() { return true; }
function ClearGrids() { $PageAction('ClearGrids', arguments); }
function ExportMixes() { $OpenPage('ExportMixes', 'exportmixes.cli'); }
function ExportSetup() { $OpenPage('ExportSetup', 'exportsetup.cli'); }
function ImportMeasurement() { $OpenPage('ImportMeasurement', 'importmeasurement.cli'); }
function ImportMixit2OwnColors() { $OpenPage('ImportMixit2OwnColors', 'importmixit2owncolors.cli'); }
function ImportOwnColors() { $OpenPage('ImportOwnColors', 'importowncolors.cli'); }
function ImportSetup() { $OpenPage('ImportSetup', 'importsetup.cli'); }
function SetDefaultScreen() { $PageAction('SetDefaultScreen', arguments); }
function SetProductLines() { $PageAction('SetProductLines', arguments); }
function SetProductNumbers() { $PageAction('SetProductNumbers', arguments); }
function StartProductRatiosDefault() { $PageAction('StartProductRatiosDefault', arguments); }
