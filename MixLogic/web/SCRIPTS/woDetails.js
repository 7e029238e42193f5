// woDetails.js - the details view of one work order on the work-order screen: its labels, the four tabs
// (main color, scheduled, mixes, registered; their grids' data from getworkorderdetailsgriddata.cli) and
// the details actions, which act on the work order (WoDetails.WorkOrder, an arWorkOrders object) or on
// the selected row of the current tab.
var WoDetails = window.WoDetails || {};
WoDetails.TabIndex = 0; WoDetails.WorkOrder = null;
WoDetails.Tabs = [ { div: 'dvForMainColor', data: 'isMainColorFetch', list: 'arMainColor', title: 'Main Color' },
  { div: 'dvForScheduled', data: 'isScheduledFetch', list: 'arScheduled', title: 'Scheduled' },
  { div: 'dvForMixes', data: 'isMixesFetch', list: 'arMixes', title: 'Mixes' },
  { div: 'dvForRegistered', data: 'isRegisteredFetch', list: 'arRegistered', title: 'Registered' } ];
// The row of each tab's grid for one object of its list (the Registered grid is also named Mixes, so its
// grid is found by its holder div).
WoDetails.Rows = [
  function (o) { return ['', o.KindOfVariation, o.ColorDescription, o.ColorType, o.PartName, o.ColorCode, o.MixLogicCode]; },
  function (o) { return [o.Product, o.Description, o.MixTypeDisplay, o.MixOwner, o.QueueDate, o.TargetAmount, o.Unit, o.WorkOrderAmount]; },
  function (o) { return [o.MixNumber, o.MixState, o.Product, o.Description, o.MixTypeDisplay, o.MixDate, o.MixAmount, o.WorkOrderAmount, o.Price]; },
  function (o) { return [o.MixNumber, o.MixState, o.Product, o.Description, o.MixTypeDisplay, o.RegisteredDate, o.SprayedAmount, o.WasteAmount, o.Price]; } ];
WoDetails.Grid = function (i) { var d = gebi(WoDetails.Tabs[i].div); return d && d.GridControl; };
WoDetails.Fill = function (i, list) {
  var g = WoDetails.Grid(i); if (!g || !list) return;
  g.ClearRows(); for (var k = 0; k < list.length; k++) g.AddColoredRow(list[k].guid || list[k].ExternalColorID || k, list[k], false, WoDetails.Rows[i](list[k]));
  g.RebuildRows();
  var t = window.WorkOrderDetailsTabTab; if (i > 0 && t && t.Buttons && t.Buttons[i]) t.Buttons[i].innerHTML = WoDetails.Tabs[i].title + '(' + list.length + ')';
};
// Shows the summary (search) view or the details view with their action panels.
WoDetails.ShowView = function (details) {
  $ShowElement('dvForSummary', !details); $ShowElement('dvForSummaryActions', !details);
  $ShowElement('dvForWorkAreaForDetails', details); $ShowElement('dvForDetailsActions', details);
};
// With a guid: the work order and all its tabs from getwodetailsbyguid.cli; without: the labels of
// WoDetails.WorkOrder again (closeworkorder.cli changes its status first).
WoDetails.LoadDetails = function (guid) {
  if (guid) {
    window.arWorkOrders = []; EvalResponse(HTTP.getImmediate('getwodetailsbyguid.cli?guid=' + EncodeValue(guid)));
    for (var n = 0; n < arWorkOrders.length; n++) if (arWorkOrders[n].guid == guid) WoDetails.WorkOrder = arWorkOrders[n];
    for (var i = 0; i < WoDetails.Tabs.length; i++) WoDetails.Fill(i, window[WoDetails.Tabs[i].list]);
  }
  var o = WoDetails.WorkOrder; if (!o) return;
  var lbl = { dvForWoNum: o.number, woStatus: o.statusdisplay, woCreateDate: o.createDate, woCloseDate: o.closeDate, woMainColor: o.mainColor,
    woCustomer: o.customer, woWorkProvider: o.providerName, woVehicleMake: o.make, woVehicleModel: o.model, woVehicleYear: o.year,
    woVehicleLicensePlate: o.licensePlate, woVehicleVin: o.vin, woDueDate: o.dueDate, woRepairType: o.repairType, woNumOfPanels: o.numOfPanels };
  for (var k in lbl) if (gebi(k)) gebi(k).innerHTML = lbl[k] == null ? '' : lbl[k];
  if (gebi('woNotes')) gebi('woNotes').value = o.note || '';
  WoDetails.ShowView(true);
};
// Reloads the current tab's grid (closeworkorder.cli calls it after the closure).
WoDetails.CurrentTab = function () {
  var o = WoDetails.WorkOrder, t = WoDetails.Tabs[WoDetails.TabIndex]; if (!o) return;
  window[t.list] = null;
  EvalResponse(HTTP.getImmediate('getworkorderdetailsgriddata.cli?guid=' + EncodeValue(o.guid) + '&woNumber=' + EncodeValue(o.number) + '&' + t.data + '=1'));
  WoDetails.Fill(WoDetails.TabIndex, window[t.list]);
};
WoDetails.$Tab = function (i) { WoDetails.TabIndex = i; WoDetails.CurrentTab(); };
WoDetails.OnMainColorTabClick = function () { WoDetails.$Tab(0); };
WoDetails.OnScheduledTabClick = function () { WoDetails.$Tab(1); };
WoDetails.OnMixesTabClick = function () { WoDetails.$Tab(2); };
WoDetails.OnRegisteredTabClick = function () { WoDetails.$Tab(3); };
// The tabs by their name: each shows its pane (which loads its grid).
WoDetails.ShowTab = function (i) { var t = window.WorkOrderDetailsTabTab; if (t) t.ShowTab(i); else WoDetails.$Tab(i); };
function Scheduled() { WoDetails.ShowTab(1); }
function Mixes() { WoDetails.ShowTab(2); }
function Registered() { WoDetails.ShowTab(3); }
// The panes name the handler to run when their tab is shown (OnTabSelected).
window.attachEvent('onload', function () {
  var t = window.WorkOrderDetailsTabTab; if (t) t.OnTabChanged = function (i) { var p = this.Panes[i], a = p && p.getAttribute('OnTabSelected'); if (a) eval(a); };
});
// Next / Previous: the neighbouring work order of the search results.
WoDetails.$Step = function (d) {
  var g = gebi('WorkOrderResults') && gebi('WorkOrderResults').GridControl, o = WoDetails.WorkOrder; if (!g || !o) return;
  for (var i = 0; i < g.Rows.length; i++) if (g.Rows[i].RowID == o.guid) { var r = g.Rows[i + d]; if (r) { g.SelectedIndex = i + d; g.RebuildRows(); WoDetails.LoadDetails(r.RowID); } return; }
};
WoDetails.OnClickNext = function () { WoDetails.$Step(1); };
WoDetails.OnClickPrevious = function () { WoDetails.$Step(-1); };
WoDetails.OnEditWorkOrderClick = function () { if (WoDetails.WorkOrder) DoShowDialog('Edit Work Order', 720, 600, 'addeditworkorder.cli?guid=' + EncodeValue(WoDetails.WorkOrder.guid)); };
// closeworkorder.cli checks the closure (answers an alert or a confirm that closes it).
WoDetails.OnCloseWO = function () { if (WoDetails.WorkOrder) EvalResponse(HTTP.getImmediate('closeworkorder.cli?action=check&guid=' + EncodeValue(WoDetails.WorkOrder.guid))); };
WoDetails.OnReportWO = function () { DoShowDialog('Report Launcher', 780, 590, 'reportlauncher.cli'); };
// The selected row of the current tab's grid (its object), else null.
WoDetails.Selected = function () {
  var g = WoDetails.Grid(WoDetails.TabIndex), r = g ? g.SelectedValue() : null;
  return r ? (r.Object || { guid: r.RowID }) : null;
};
WoDetails.RegisterOnScale = function () { var o = WoDetails.Selected(); if (o) DoShowDialog('Register on Scale', 700, 580, 'registeronscale.cli?mix=' + EncodeValue(o.guid)); };
WoDetails.OnRegisterMix = function () {
  var o = WoDetails.Selected(); if (!o) return;
  HTTP.postObjectImmediate('registermanually.cli', { action: 'buildlist', mixlist: o.guid });
  DoShowDialog('Register Use Manually', 700, 580, 'registermanually.cli?newmix=' + EncodeValue(o.guid));
};
WoDetails.OnViewMixDetails = function () {
  var o = WoDetails.Selected(); if (!o) return;
  HTTP.postObjectImmediate('mixdetail.cli', { action: 'buildlist', mixlist: o.guid });
  DoShowDialog('Mix Details', 780, 590, 'mixdetail.cli?newmix=' + EncodeValue(o.guid));
};
WoDetails.OnStartMix = function () { var o = WoDetails.Selected(); if (o) location.href = 'mixwizard.cli?EditItem=' + EncodeValue(o.guid); };
WoDetails.OnResumeMix = function () { var o = WoDetails.Selected(); if (o) location.href = 'mixwizard.cli?EditItem=' + EncodeValue(o.guid) + '&link=ResumeMix'; };
// The colour search in work-order mode (WorkOrderColorSearch: woguid, the search fields to come back
// to (sf), m = the task, queueitemguid = the mix, ecid = a colour of the work order).
WoDetails.$ColorSearch = function (args) {
  var o = WoDetails.WorkOrder; if (!o) return;
  location.href = 'colorsearch.cli?woguid=' + EncodeValue(o.guid) + '&sf=' + EncodeValue(WorkOrders.SearchFields()) + (args || '');
};
WoDetails.OnSelectMainColorClick = function () { WoDetails.$ColorSearch(''); };
WoDetails.OnSearchRtsClick = function () { WoDetails.$ColorSearch('&m=rts'); };
WoDetails.OnSelectColorClick = function () { WoDetails.TabIndex = 0; var o = WoDetails.Selected(); if (o) WoDetails.$ColorSearch('&ecid=' + EncodeValue(o.ExternalColorID)); };
WoDetails.OnResumeRTS = function () { var o = WoDetails.Selected(); if (o) WoDetails.$ColorSearch('&m=colorrts&queueitemguid=' + EncodeValue(o.guid)); };
WoDetails.OnMixMore = function () { var o = WoDetails.Selected(); if (o) WoDetails.$ColorSearch('&m=mixmore&queueitemguid=' + EncodeValue(o.guid)); };
// The edit dialog (addeditworkorder.cli) hands its values back: make, model, year, license plate,
// customer, due date, provider, VIN, panels, repair type, notes, provider guid (` separated).
function UpdateWorkOrder(args) {
  var o = WoDetails.WorkOrder, v = String(args || '').split('`'); if (!o || v.length < 12) return;
  var f = ['make', 'model', 'year', 'licensePlate', 'customer', 'dueDate', 'providerName', 'vin', 'numOfPanels', 'repairType', 'note', 'providerGUID'];
  for (var i = 0; i < f.length; i++) o[f[i]] = v[i];
  WoDetails.LoadDetails();
}
// The search's Clear All and the View menu's Work Orders: an empty result list, the summary view.
function ClearGrids() { if (window.SummaryGrid) SummaryGrid.Clear(); WoDetails.ShowView(false); }
