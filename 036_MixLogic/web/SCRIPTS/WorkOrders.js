// WorkOrders.js - the work-order screen: srchworkorders.cli (workorderstatus ...) answers with the
// arWorkOrders list and SummaryGrid.Load; the actions act on the selected row of WorkOrderResults.
var WorkOrders = window.WorkOrders || {};
WorkOrders.Selected = function () {
  var g = gebi('WorkOrderResults'), r = g && g.GridControl ? g.GridControl.SelectedValue() : null;
  if (!r) DoStandardAlert('Select a work order first.');
  return r ? (r.Object || { guid: r.RowID }) : null;
};
// Shows the details area with the selected work order's values in its labels.
WorkOrders.OnViewDetailsClick = function () {
  var o = WorkOrders.Selected(); if (!o) return;
  WoDetails.WorkOrder = o; WoDetails.LoadDetails(o.guid);
  var lbl = { dvForWoNum: o.number, woStatus: o.statusdisplay, woMainColor: o.colorCode, woCustomer: o.customer, woWorkProvider: o.providerName,
    woVehicleMake: o.make, woVehicleModel: o.model, woVehicleYear: o.year, woVehicleLicensePlate: o.licensePlate, woVehicleVin: o.vin };
  for (var k in lbl) if (gebi(k)) gebi(k).innerHTML = lbl[k] == null ? '' : lbl[k];
  $ShowElement('dvForSummary', false); $ShowElement('dvForWorkAreaForDetails', true);
};
WorkOrders.OnCreateNewWorkOrderClick = function () { $OpenPage('Work Order', 'addeditworkorder.cli'); };
WorkOrders.OnEditWorkOrderClick = function () { var o = WorkOrders.Selected(); if (o) $OpenPage('Work Order', 'addeditworkorder.cli?guid=' + EncodeValue(o.guid)); };
WorkOrders.OnViewWorkOrderReportClick = function () { DoShowDialog('Report Launcher', 780, 590, 'reportlauncher.cli'); };
WorkOrders.BasicGuidedSearch = { BuildCriteriaAsObject: function () { return $PageFields(); } };
function OnSearchOpenWorkOrdersClick() { EvalResponse(HTTP.postObjectImmediate('srchworkorders.cli', { workorderstatus: 'Open' })); }
function OnSearchClosedWorkOrdersClick() { EvalResponse(HTTP.postObjectImmediate('srchworkorders.cli', { workorderstatus: 'Closed' })); }
function OnSearchAllWorkOrdersClick() { EvalResponse(HTTP.postObjectImmediate('srchworkorders.cli', { workorderstatus: '' })); }
