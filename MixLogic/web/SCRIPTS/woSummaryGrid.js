// woSummaryGrid.js - the SummaryGrid object that the work-order search answer (srchworkorders.cli) calls.
var SummaryGrid = window.SummaryGrid || {};
// The arWorkOrders of srchworkorders.cli, one row per work order in the columns of WorkOrderResults.
SummaryGrid.Load = function (results) {
  var d = gebi('WorkOrderResults'), g = d && d.GridControl; if (!g) return;
  g.ClearRows();
  for (var i = 0; results && i < results.length; i++) { var o = results[i];
    g.AddColoredRow(o.guid, o, false, ['', o.number, o.statusdisplay, o.make, o.model, o.licensePlate, o.customer, o.numberscheduled, o.numbercompleted, $TicksDate(o.dueDateTicks), o.numOfMixes, o.woPrice, $TicksDate(o.createDateTicks), $TicksDate(o.closeDateTicks), o.providerName, o.vin, o.colorCode]); }
  g.RebuildRows(); if (gebi('ResultsCount')) gebi('ResultsCount').innerHTML = g.Rows.length;
};
SummaryGrid.Clear = function () { SummaryGrid.Load([]); };
// .NET ticks (100 ns since 0001-01-01) to the browser's date text; empty for none.
function $TicksDate(t) { t = parseFloat(t); return t > 0 && t < 3e18 ? new Date((t - 621355968000000000) / 10000).toLocaleDateString() : ''; }
