// ReportCriteria.js - the criteria page of a report ($CurrentReport): the body starts hidden and is shown once
// the page's controls are set up; OK posts the criteria to reportbuilder.cli (the names Reports/Builder reads)
// and runs its answer (the report viewer opens and the dialog closes, or "being processed" when it takes
// longer); Cancel closes the dialog.
function IniatePage() { document.body.style.display = 'block'; }
function RCCancel() { CloseDialog(false); }
function $RCChecked(id) { var e = gebi(id); return e != null && e.checked; }
function $RCValue(id) { var e = gebi(id); return e ? e.value : ''; }
// The "In Report" list of a slide selector, tab separated.
function $RCSelected(name) { var s = window[name + '_SlideSelector']; return s ? s.GetSelected().join('\t') : ''; }
function RCOK() {
  var o = { currentreport: $CurrentReport, brand: $RCValue('selBrand'), datetype: '', fromdate: $RCValue('dpFrom.USDate'), todate: $RCValue('dpTo.USDate'),
    workproviders: $RCSelected('Providers'), selectedpainters: $RCSelected('Painters'), painters: $RCSelected('Painters'), productcategories: $RCSelected('ProductCategories') };
  var d = document.getElementsByName('cbDate');
  for (var i = 0; i < d.length; i++) if (d[i].checked) o.datetype = d[i].id;
  var cb = ['cbDetailed', 'cbSummary', 'cbAdvancedVOC', 'cbCancelled', 'cbIncomplete', 'cbComplete', 'cbPrintForBooth', 'cbVocSubtotalByDate',
    'cbPriceEnabled', 'cbPaintCostEnabled', 'cbHideCancelledMixes', 'cbWorkOrderCreateDate', 'cbMixCreateDate'];
  for (var c = 0; c < cb.length; c++) o[cb[c]] = $RCChecked(cb[c]);
  // A disabled field is read too (the work order box is locked when the page knows the work order).
  var v = ['selPrintForBooth', 'tbWorkOrder', 'selPriceChangeIncreaseReduce', 'tbPriceChangeAmount', 'selPriceChangeType', 'selPriceChangeBase', 'tbPaintMaterialPercent'];
  for (var k = 0; k < v.length; k++) o[v[k]] = $RCValue(v[k]);
  EvalResponse(HTTP.postObjectImmediate('reportbuilder.cli', o));
}
