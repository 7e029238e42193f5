// standard.js - shared helpers of every MixLogic page: IE event calls, element lookup,
// resizing, HTTP (Ajax) calls to .cli pages, dialogs and user preferences.
if (!window.attachEvent) {
  var $attach = function (name, fn) { this.addEventListener(name.replace(/^on/, ''), fn, false); return true; };
  var $detach = function (name, fn) { this.removeEventListener(name.replace(/^on/, ''), fn, false); };
  window.attachEvent = $attach; window.detachEvent = $detach;
  document.attachEvent = $attach; document.detachEvent = $detach;
  Element.prototype.attachEvent = $attach; Element.prototype.detachEvent = $detach;
}
(function () {
  var ext = window.external || {};
  try {
    if (!ext.CloseDialog) ext.CloseDialog = function () { CloseDialog(); };
    if (!ext.Exit) ext.Exit = function () { location.href = 'logout.cli'; };
    if (!ext.SetStatus) ext.SetStatus = function (s) { window.status = s; };
    // (script) or (function name, argument): the pages call both ways.
    if (!ext.ExecuteScriptOnParentWindow) ext.ExecuteScriptOnParentWindow = function (s, a) { var w = parent || window; if (arguments.length < 2) w.eval(s); else if (w[s]) w[s](a); };
    if (!ext.ExecuteScriptOnTopLevelWindow) ext.ExecuteScriptOnTopLevelWindow = function (s, a) { if (arguments.length < 2) top.eval(s); else if (top[s]) top[s](a); };
    if (!ext.DateString) ext.DateString = function (m, d, y) { return new Date(y, m - 1, d).toLocaleDateString(); };
  } catch (e) { }
})();

function gebi(id) { return document.getElementById(id); }

function reportError(e, title) {
  try { if (window.console) console.log((title || 'Error') + ': ' + e.message + ' ' + e.fileName + ':' + e.lineNumber); } catch (x) { }
}

// ---- resizing: elements marked fullheight / heightless / fillrightscreen / widthadjust follow the window.
var ResizeElements = [];
var WidthAdjustElements = [];
function AddResizeElement(el) {
  if (el == null) return;
  ResizeElements.push(el);
  DoResize();
}
function DoResize() {
  var h = window.innerHeight || document.documentElement.clientHeight;
  var w = document.documentElement.clientWidth;
  for (var i = 0; i < ResizeElements.length; i++) {
    var el = ResizeElements[i];
    var top = GetLocationOfElement(el).y;
    if (el.getAttribute('fullheight') != null)
      el.style.height = Math.max(0, h - top - 2) + 'px';
    else if (el.getAttribute('heightless') != null)
      el.style.height = Math.max(0, h - top - parseInt(el.getAttribute('heightless'), 10)) + 'px';
    if (el.getAttribute('fillrightscreen') != null)
      el.style.width = Math.max(0, w - GetLocationOfElement(el).x - 2) + 'px';
    else if (el.getAttribute('widthadjust') != null)
      el.style.width = Math.max(0, w - parseInt(el.getAttribute('widthadjust'), 10)) + 'px';
  }
  for (var j = 0; j < WidthAdjustElements.length; j++)
    if (WidthAdjustElements[j]) WidthAdjustElements[j].style.width = Math.max(0, w - GetLocationOfElement(WidthAdjustElements[j]).x - 2) + 'px';
}
window.attachEvent('onresize', DoResize);
window.attachEvent('onload', DoResize); // again once the page is shown, with its scrollbar

function GetLocationOfElement(el) {
  var x = 0, y = 0;
  while (el) { x += el.offsetLeft; y += el.offsetTop; el = el.offsetParent; }
  return { x: x, y: y };
}

function FocusFirst(id) {
  var el = typeof id == 'string' ? gebi(id) : id;
  if (el == null) return;
  var f = el.getElementsByTagName('input');
  for (var i = 0; i < f.length; i++) if (f[i].type != 'hidden' && !f[i].disabled) { f[i].focus(); return; }
}
function SetInputFocus(id) { var el = typeof id == 'string' ? gebi(id) : id; if (el) try { el.focus(); } catch (e) { } }

// ---- HTTP: calls .cli pages; the session cookie goes along by itself.
function $encode(o) {
  if (o == null) return null;
  if (typeof o == 'string') return o;
  var s = [];
  for (var k in o) if (typeof o[k] != 'function') s.push(encodeURIComponent(k) + '=' + encodeURIComponent(o[k] == null ? '' : o[k]));
  return s.join('&');
}
var HTTP = {
  request: function (method, url, data, callback, ctx, async) {
    var x = new XMLHttpRequest();
    x.open(method, url, async);
    if (method == 'POST') x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    if (async) x.onreadystatechange = function () { if (x.readyState == 4 && callback) callback(x.responseText, ctx, x.status); };
    x.send(method == 'POST' ? ($encode(data) || '') : null);
    return async ? x : x.responseText;
  },
  get: function (url, data, callback, ctx) { var q = $encode(data); return HTTP.request('GET', q ? url + (url.indexOf('?') < 0 ? '?' : '&') + q : url, null, callback, ctx, true); },
  post: function (url, data, callback, ctx) { return HTTP.request('POST', url, data, callback, ctx, true); },
  getImmediate: function (url) { return HTTP.request('GET', url, null, null, null, false); },
  postImmediate: function (url, data) { return HTTP.request('POST', url, data, null, null, false); },
  postObjectImmediate: function (url, o) { return HTTP.request('POST', url, o, null, null, false); }
};
// Runs the script an Ajax page answers with (its text may be wrapped in //<script> comments), globally:
// its variables (Results ...) are the page's.
function EvalResponse(text) { if (text) try { window.eval(text); } catch (e) { reportError(e, 'Ajax answer'); } return text; }
function EncodeValue(v) { return encodeURIComponent(v == null ? '' : v); }

// Posts the page's first form (or the given one) back to the server: pb_<page>.cli.
function PostData(form) {
  if (!form && document.forms.length == 0) { $PostPage(); return; }
  form = form || document.forms[0];
  if (form) form.submit();
}
function Navigate(url) { if (typeof url == 'string') location.href = url; else history.go(url); }

function SetSessionVariable(name, value) { return HTTP.getImmediate('setsessionvar.cli?varname=' + EncodeValue(name) + '&varvalue=' + EncodeValue(value)); }
function GetSessionVariable(name) { return HTTP.getImmediate('getsessionvar.cli?varname=' + EncodeValue(name)); }
// User preferences the page wrote in already (grid widths and sort orders); others are asked for. They are
// the user's of the main page (MainPage's CurrentUser; its dialogs show in frames over it).
var $UserPersistentData = {};
function $UserGuidOf() { return window.$UserGuid || (top.CurrentUser || {}).GUID || ''; }
function GetUserPersistentData(name) {
  if (name in $UserPersistentData) return $UserPersistentData[name] == '' ? null : $UserPersistentData[name];
  var v = HTTP.getImmediate('getuserpreference.cli?userguid=' + EncodeValue($UserGuidOf()) + '&prefname=' + EncodeValue(name));
  return v == '' ? null : v;
}
function SaveUserPersistentData(name, value) {
  return HTTP.getImmediate('setuserpreference.cli?userguid=' + EncodeValue($UserGuidOf()) + '&prefname=' + EncodeValue(name) + '&prefvalue=' + EncodeValue(value));
}
function SaveUserState(userguid, state) { window.$UserGuid = userguid; SaveUserPersistentData('UserState', state); }
function DoLogout(userguid) { location.href = 'logout.cli'; }
// AppBrowser's "Clear Workstation GUID" menu: clearworkstation.cli drops the workstation's cookies and goes to the login.
function ClearWorkstation() { location.href = 'clearworkstation.cli'; }

// ---- dialogs
function DoStandardAlert(msg, title) { alert(msg); }
function DoStandardConfirm(msg, title) { return confirm(msg); }
// Shows a .cli page over this one in a frame; CloseDialog (or self.close()) in the page closes it again.
function DoShowDialog(title, width, height, url) {
  var cover = document.createElement('div');
  cover.id = 'dlgCover' + (top.$dialogs ? top.$dialogs.length : 0);
  cover.style.cssText = 'position:fixed;left:0;top:0;right:0;bottom:0;background:rgba(0,0,0,0.3);z-index:1000';
  var frame = document.createElement('iframe');
  frame.src = url; frame.title = title;
  // self.close() of the pages without standard.js (getfavoritenumber.cli, alertconfirm.cli) closes it too.
  frame.onload = function () { var w = frame.contentWindow; if (!w.CloseDialog) w.close = function () { $CloseDialogOf(w); }; };
  frame.style.cssText = 'position:absolute;background:white;border:1px solid black;left:50%;top:50%;width:' + width + 'px;height:' + height + 'px;margin-left:-' + (width / 2) + 'px;margin-top:-' + (height / 2) + 'px';
  cover.appendChild(frame);
  document.body.appendChild(cover);
  window.$dialog = cover;
  return window.returnValue;
}
// Removes the dialog over this page, keeping the value its page w left in returnValue.
function $CloseDialogOf(w) { window.returnValue = w.returnValue; var d = window.$dialog; window.$dialog = null; document.body.removeChild(d); }
// Runs then(the dialog's return value) once the dialog over this page is closed.
function $AfterDialog(then) { var t = setInterval(function () { if (!window.$dialog) { clearInterval(t); then(window.returnValue); } }, 300); }
function $DialogThen(title, width, height, url, then) { window.returnValue = undefined; DoShowDialog(title, width, height, url); $AfterDialog(then); }
function DoShowNormalWindow(title, url) { return window.open(url, '_blank'); }
function OpenFloater(url) { if (url) window.open(url, '_blank'); }
if (window.frameElement && parent.$dialog) window.close = function () { CloseDialog(); }; // the dialog pages' self.close()
function CloseDialog(value) {
  if (value !== undefined) window.returnValue = value;
  if (window.frameElement && parent.$dialog) parent.$CloseDialogOf(window);
  else if (window.opener) window.close();
}
function ShowPleaseWait() { var w = gebi('$pleasewait'); if (!w) { w = document.createElement('div'); w.id = '$pleasewait'; w.style.cssText = 'position:fixed;left:45%;top:45%;background:#ffffe0;border:1px solid black;padding:8px;z-index:999'; w.appendChild(document.createTextNode('Please wait...')); document.body.appendChild(w); } w.style.display = 'block'; }
function HidePleaseWait() { var w = gebi('$pleasewait'); if (w) w.style.display = 'none'; }
function Help() { window.open('help.cli?page=' + EncodeValue(window.MasterScreenName || ''), '_blank'); }

// ---- main page menu: the toolbar buttons start the other screens.
function StartPage(name) { location.href = name + '.cli'; }
function StartSearch(search) { if (window.DoStartSearch) DoStartSearch(search); else StartPage('colorsearch'); }
function showWorkOrders() { StartPage('workorders'); }
function showStockManagement() { StartPage('stockmanagement'); }
// the colour search's views (ColorSearch's appStart)
function StartMixingQueues() { location.href = 'colorsearch.cli?appStart=smq'; }
function StartPastMixes() { location.href = 'colorsearch.cli?appStart=spm'; }
function BeginPastMixes() { StartPastMixes(); }
function StartMeasurements() { location.href = 'colorsearch.cli?appStart=measurements'; }
function OpenColors() { StartPage('colorsearch'); }
function ReloadColors() { location.reload(); }
function UpdateMenuBar() { EvalResponse(HTTP.getImmediate('setmenutoolbar.cli?screen=' + EncodeValue(window.MasterScreenName || ''))); }
function ShowSettings() { DoShowDialog('Settings', 700, 580, 'Preferences.cli'); }
function StartMix() { if (window.MixingQueue && MixingQueue.StartMix) MixingQueue.StartMix(); else StartPage('mixwizard'); }
function StartQueueMixingWizard() { StartPage('mixwizard'); }

// ---- Tools menu: the import / export dialogs
function ImportMixit2OwnColors() { DoShowDialog('Import Legacy Own Colors', 420, 260, 'importmixit2owncolors.cli'); }
function ImportOwnColors() { DoShowDialog('Import Own Colors', 420, 260, 'importowncolors.cli'); }
// Import Measurement: importmeasurementcommand.cli gives the host's command (rcvCmd) with which ami.exe reads a measurement
// file; importmeasurement.cli saves what it read and answers ShowMeasurements() or why it could not.
function ImportMeasurement() { EvalResponse(HTTP.getImmediate('importmeasurementcommand.cli')); eval(rcvCmd); }
function ImportMeasurementsComplete(rcv) { EvalResponse(HTTP.postObjectImmediate('importmeasurement.cli', { rcv: rcv })); }
function ShowMeasurements() { StartMeasurements(); }
function ExportMixes() { DoShowDialog('Export Mixes', 510, 340, 'exportmixes.cli'); }
function ExportSetup() { DoShowDialog('Export Setup', 400, 140, 'exportsetup.cli'); }
function ImportSetup() { DoShowDialog('Import Setup', 400, 240, 'importsetup.cli'); }
// The own colour import dialogs (ImportOwnColor.js, ImportMixit2OwnColor.js): Browse picks the file (of the
// accepted type), $ImportLines sends it line by line to the page (command begin, each line as ImportLine, end)
// and shows the counts: an answer "OK" counts as imported, "DUPLICATE" (processowncolorimport.cli) as a
// duplicate (lblDuplicate), anything else as failed.
function $ImportBrowse(accept) {
  var f = gebi('$importFile');
  if (!f) { f = document.createElement('input'); f.type = 'file'; f.id = '$importFile'; f.accept = accept; f.style.display = 'none'; document.body.appendChild(f); }
  f.onchange = function () { gebi('txtFileName').value = f.files.length ? f.files[0].name : ''; };
  f.click();
}
function $ImportLines(page) {
  var f = gebi('$importFile'); if (!f || !f.files.length) { DoStandardAlert('Click the browse button to locate the import file.', 'Import'); return; }
  var rd = new FileReader();
  rd.onload = function () {
    var lines = rd.result.split(/\r?\n/), n = { p: 0, i: 0, f: 0, d: 0 };
    var trx = HTTP.postImmediate(page, { command: 'begin', trxid: '' });
    for (var k = 0; k < lines.length; k++) {
      if (lines[k] == '' || lines[k].charCodeAt(0) == 0x1A) continue;
      var r = HTTP.postImmediate(page, { command: 'line', trxid: trx, ImportLine: lines[k] }); n.p++;
      if (r == 'OK') n.i++; else if (r == 'DUPLICATE') n.d++; else n.f++;
    }
    HTTP.postImmediate(page, { command: 'end', trxid: trx });
    gebi('lblProcessed').innerHTML = n.p; gebi('lblImported').innerHTML = n.i; gebi('lblFailed').innerHTML = n.f;
    if (gebi('lblDuplicate')) gebi('lblDuplicate').innerHTML = n.d;
    $ShowElement('LayerTwo', true);
    if (window.ActionButton) { ActionButton.DeactivateButton(0); ActionButton.SetButtonText(1, 'Close'); }
  };
  rd.readAsText(f.files[0]);
}

// ---- View menu
function SetDefaultScreen() { DoShowDialog('Set Default Screen', 320, 160, 'selectdefaultscreen.cli'); }
function StartProductRatiosDefault() { location.href = 'colorsearch.cli?appStart=sprd'; }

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

// The user's button of the top menu (TopLevelMenu): lit while the mouse is over it, like its menu's items.
function OnTopMenuItemOver(el) { el.style.backgroundColor = '#9CB6De'; }
function OnTopMenuItemOut(el) { el.style.backgroundColor = ''; }
function OnTopMenuItemOnClick(el) { OnTopMenuItemOut(el); }

// ---- generic page actions used by the page scripts
// Collects the values of the page's fields (name or id) into one object.
function $PageFields(parent) {
  var o = {}, tags = ['input', 'select', 'textarea'];
  for (var t = 0; t < tags.length; t++) {
    var l = (parent || document).getElementsByTagName(tags[t]);
    for (var i = 0; i < l.length; i++) {
      var k = l[i].name || l[i].id; if (!k || l[i].type == 'button') continue;
      o[k] = (l[i].type == 'checkbox' || l[i].type == 'radio') ? l[i].checked : l[i].value;
    }
  }
  return o;
}
function $PageName() { var p = location.pathname.replace(/^.*\//, '').replace(/\.cli$/i, '').replace(/^pb_/i, ''); return p || 'main'; }
// Posts the page's fields to the page (<page>.cli, which reads them as its values; pb_<page>.cli is only
// for the pages that answer a postback of their own form) and shows the answer.
function $PostPage(extra) {
  var f = document.createElement('form'); f.method = 'post'; f.action = $PageName() + '.cli' + location.search;
  var o = $PageFields(); if (extra) for (var k in extra) o[k] = extra[k];
  for (var n in o) { var i = document.createElement('input'); i.type = 'hidden'; i.name = n; i.value = o[n]; f.appendChild(i); }
  document.body.appendChild(f); f.submit();
}
function $PageAction(name, args) {
  var a = { action: name }; if (args) for (var i = 0; i < args.length; i++) a['arg' + i] = args[i];
  $PostPage(a);
}
// The search panes' "Select Criteria" (the button's userselectcriteria names its pane): the pane's search boxes
// (issearchbox) show with a check box each; pressed again, the checked ones (searchboxname) stay shown and are
// kept as the user's preference of the pane, which the page reads back on load (an empty list shows all).
function SetSearchBoxVisibility(pane, names) {
  var l = pane ? pane.querySelectorAll('[issearchbox]') : [];
  for (var i = 0; i < l.length; i++) l[i].style.display = names.length == 0 || names[0] == '' || names.indexOf(l[i].getAttribute('searchboxname')) >= 0 ? '' : 'none';
}
function ShowSelectCriteria() {
  var e = window.event && (window.event.target || window.event.srcElement), pane = e ? gebi(e.getAttribute('userselectcriteria')) : null; if (!pane) return;
  var l = pane.querySelectorAll('[issearchbox]'), v = [], on = pane.$selecting = !pane.$selecting;
  for (var i = 0; i < l.length; i++) {
    if (on) { var c = document.createElement('input'); c.type = 'checkbox'; c.checked = l[i].style.display != 'none'; l[i].insertBefore(c, l[i].firstChild); l[i].style.display = ''; }
    else { if (l[i].firstChild.checked) v.push(l[i].getAttribute('searchboxname')); l[i].removeChild(l[i].firstChild); }
  }
  if (!on) { SaveUserPersistentData(pane.id, v.join(',')); SetSearchBoxVisibility(pane, v); }
}
function $OpenPage(title, page) { DoShowDialog(title, 700, 580, page); }
function $ShowElement(id, show) { var e = gebi(id); if (e) e.style.display = show ? 'block' : 'none'; }
