// CheckMessage.js - loaded by the main pages (MainPage) when messaging is on: shows the messages left for this
// user and workstation (checkmessages.cli, asked every 30 seconds), and holds the main menu's actions that
// the page scripts loaded after it do not define themselves (Tools, View > Set Default Screen, the brand selector).
function $CheckMessages() {
  window.msg = null;
  EvalResponse(HTTP.getImmediate('checkmessages.cli'));
  if (window.msg) DoStandardAlert(msg.Text, msg.Title);
}
setInterval($CheckMessages, 30000);

// ---- Tools menu: the import / export dialogs
function ImportMixit2OwnColors() { DoShowDialog('Import Legacy Own Colors', 420, 260, 'importmixit2owncolors.cli'); }
function ImportOwnColors() { DoShowDialog('Import Own Colors', 420, 260, 'importowncolors.cli'); }
function ImportMeasurement() { DoShowDialog('Import Measurement', 520, 420, 'importmeasurement.cli'); }
function ExportMixes() { DoShowDialog('Export Mixes', 510, 340, 'exportmixes.cli'); }
function ExportSetup() { DoShowDialog('Export Setup', 400, 140, 'exportsetup.cli'); }
function ImportSetup() { DoShowDialog('Import Setup', 400, 240, 'importsetup.cli'); }

// ---- View menu
function SetDefaultScreen() { DoShowDialog('Set Default Screen', 320, 160, 'selectdefaultscreen.cli'); }
function StartProductRatiosDefault() { location.href = 'colorsearch.cli?appStart=sprd'; }
function ClearGrids() { var l = document.getElementsByTagName('div'); for (var i = 0; i < l.length; i++) if (l[i].GridControl) l[i].GridControl.Clear(); }

// ---- the brand selector of the toolbar (DoBrandChanged_<n>): the brand's colour product lines and their numbers.
// BrandChanged keeps the brand in the session (setsessionvar.cli: the <session>_Brand the server pages read) and
// fills the colour search's product line selector (ProductType: the number is the value) with the brand's lines,
// its default line chosen (SetDefaultProductLine); a line with profiles shows them in selProductProfile.
// The first brand is the preferred one: the page starts with it.
function SetProductLines(l) { window.$ProductLines = l; }
function SetProductNumbers(l) { window.$ProductNumbers = l; }
function BrandChanged(name) {
  window.$Brand = name; SetSessionVariable('Brand', name);
  var s = gebi('ProductType'); if (!s) return;
  s.options.length = 0;
  for (var i = 0; i < $ProductLines.length; i++) s.options.add(new Option($ProductLines[i], $ProductNumbers[i]));
  var d = GetUserPersistentData('DefaultProductLine_' + name); if (d) s.value = d;
  s.onchange = ProductLineChanged; ProductLineChanged();
}
function ProductLineChanged() {
  var p = gebi('selProductProfile'), n = gebi('ProductType').value, l = [];
  for (var i = 0; window.ProductLookup && i < ProductLookup.length; i++) if (ProductLookup[i].ProductNr == n) l = ProductLookup[i].ProfileList;
  p.options.length = 0; for (var k = 0; k < l.length; k++) p.options.add(new Option(l[k].Trx, l[k].English));
  p.style.display = l.length > 0 ? '' : 'none';
}
var $MainBrandChanged = BrandChanged; // a page script with a BrandChanged of its own (the stock screen) starts its brand itself
window.attachEvent('onload', function () { if (window.DoBrandChanged_0 && BrandChanged === $MainBrandChanged) DoBrandChanged_0(); });
