// WorkOrders.js - the work-order screen: srchworkorders.cli (the search boxes' luName fields, or
// workorderstatus) answers with the arWorkOrders list and SummaryGrid.Load; the actions act on the
// selected row of WorkOrderResults.
var WorkOrders = window.WorkOrders || {};
WorkOrders.Selected = function () {
  var g = gebi('WorkOrderResults'), r = g && g.GridControl ? g.GridControl.SelectedValue() : null;
  return r ? (r.Object || { guid: r.RowID }) : null;
};
// Shows the details view of the selected work order.
WorkOrders.OnViewDetailsClick = function () { var o = WorkOrders.Selected(); if (o) { WoDetails.WorkOrder = o; WoDetails.LoadDetails(o.guid); } };
WorkOrders.OnCreateNewWorkOrderClick = function () { DoShowDialog('Create New Work Order', 720, 600, 'addeditworkorder.cli'); };
WorkOrders.OnEditWorkOrderClick = function () { var o = WorkOrders.Selected(); if (o) DoShowDialog('Edit Work Order', 720, 600, 'addeditworkorder.cli?guid=' + EncodeValue(o.guid)); };
WorkOrders.OnViewWorkOrderReportClick = function () { DoShowDialog('Report Launcher', 780, 590, 'reportlauncher.cli'); };
// The search pane shown (Basic, Date or Advanced) and its criteria.
WorkOrders.Pane = function () {
  var l = ['SearchWorkOrderBasic', 'SearchWorkOrderDate', 'SearchWorkOrderAdvanced'];
  for (var i = 0; i < l.length; i++) if (gebi(l[i]) && gebi(l[i]).style.display != 'none') return gebi(l[i]);
  return gebi(l[0]);
};
WorkOrders.BasicGuidedSearch = { BuildCriteriaAsObject: function () { return GECriteria(WorkOrders.Pane()); } };
WorkOrders.Search = function (criteria) { ClearGrids(); EvalResponse(HTTP.postObjectImmediate('srchworkorders.cli', criteria)); };
// The values of the search boxes (` separated), as the colour search hands them back (sf) to
// workorders.cli, which writes them in arSearchFields.
WorkOrders.$Boxes = function () {
  var r = [], m = gebi('dvSearchMasterWorkOrderSearch'), l = m ? m.getElementsByTagName('*') : [];
  for (var i = 0; i < l.length; i++) if (l[i].getAttribute('luName') && l[i].value != null) r.push(l[i]);
  return r;
};
WorkOrders.SearchFields = function () { var b = WorkOrders.$Boxes(), v = []; for (var i = 0; i < b.length; i++) v.push(b[i].value); return v.join('`'); };
function OnSearchOpenWorkOrdersClick() { WorkOrders.Search({ workorderstatus: 'Open' }); }
function OnSearchClosedWorkOrdersClick() { WorkOrders.Search({ workorderstatus: 'Closed' }); }
function OnSearchAllWorkOrdersClick() { WorkOrders.Search({ workorderstatus: '' }); }
// The "Set as default" button beside Created Since keeps the period chosen as the user's preference.
function SetWODefaultTime() {
  var e = window.event && (window.event.target || window.event.srcElement), s = e ? document.getElementsByName(e.id)[0] || gebi(e.id) : null;
  if (s && s != e) SaveUserPersistentData('WorkOrderCreatedSince', s.value);
}
// The Search buttons search with their pane's boxes; the page opens with the default period and, back
// from the colour search (returnGuid, arSearchFields), with that search and work order again.
window.attachEvent('onload', function () {
  var b = document.getElementsByTagName('*');
  for (var i = 0; i < b.length; i++) if (/^srchButtonWorkOrder/.test(b[i].id) && !/_ClearAll$/.test(b[i].id)) b[i].onclick = function () { WorkOrders.Search(GECriteria(this.parentNode)); };
  var d = GetUserPersistentData('WorkOrderCreatedSince');
  if (d != null) { if (gebi('bsCreatedSince')) gebi('bsCreatedSince').value = d; if (gebi('asCreatedSince')) gebi('asCreatedSince').value = d; }
  var boxes = WorkOrders.$Boxes(), sf = window.arSearchFields || [];
  if (sf.length == boxes.length && sf.join('') != '') { for (var k = 0; k < boxes.length; k++) boxes[k].value = sf[k]; WorkOrders.Search(GECriteria(WorkOrders.Pane())); }
  if (window.returnGuid) WoDetails.LoadDetails(returnGuid);
});
