// Search.js - the colour search page: searches, result grids and the result actions (mix wizard, details);
// the functions still marked $PageAction only post the page back.
function CancelMix() { CloseDialog(false); }
function ChangeMixOwner() { $OpenPage('ChangeMixOwner', 'changemixowner.cli'); }
function ChangeVariantSelection() { $PageAction('ChangeVariantSelection', arguments); }
function ClearSelectedAdditives() { $PageAction('ClearSelectedAdditives', arguments); }
function DeleteFavoriteRatio() { $PageAction('DeleteFavoriteRatio', arguments); }
function HideCVDLegend() { $ShowElement('CVDLegend', false); }
function HideColorOnDisplay() { $ShowElement('ColorOnDisplay', false); }
function HideOrShowVolumeEstimation() { $ShowElement('OrShowVolumeEstimation', false); }
function HideVariantDescriptorView() { $ShowElement('VariantDescriptorView', false); }
function InspectedSelectionChanged() { return true; }
function MakeVariantSelection() { $PageAction('MakeVariantSelection', arguments); }
function MixHistoryChangeBilling() { $MixWizardFor('ReassignBilling'); }
function MixHistorySaveAsOwnColor() { $PageAction('MixHistorySaveAsOwnColor', arguments); }
function MixHistoryTintColor() { $MixWizardFor('TintMix'); }
function MixMore() { $OpenPage('MixMore', 'mixmore.cli'); }
function MixRTS() { $MixWizardFor('MixRTS'); }
function OnVehicleStateChanged() { return true; }
function OpenRatioInSelector() { $PageAction('OpenRatioInSelector', arguments); }
function PrintMixLabel() { $PageAction('PrintMixLabel', arguments); }
function QueueChangeBillingInformation() { $MixWizardFor('ReassignBilling'); }
function QueueMixGetMixAmount() { $PageAction('QueueMixGetMixAmount', arguments); }
function RSSaveDefaultSearch() { $PageAction('RSSaveDefaultSearch', arguments); }
function RatioSelectorAdditive_Selected() { return true; }
function RatioSelectorAdditivesComplete() { $PageAction('RatioSelectorAdditivesComplete', arguments); }
function RegisterAllAsSprayed() { $PageAction('RegisterAllAsSprayed', arguments); }
function RegisterManually() { $OpenPage('RegisterManually', 'registermanually.cli'); }
function RegisterOnScale() { $OpenPage('RegisterOnScale', 'registeronscale.cli'); }
function ResumeMix() { $MixWizardFor('ResumeMix'); }
function SaveDefaultSearch() { $PageAction('SaveDefaultSearch', arguments); }
function SaveFavoriteRatio() { $PageAction('SaveFavoriteRatio', arguments); }
function SelectMainColor() { $PageAction('SelectMainColor', arguments); }
function SelectionMade() { $PageAction('SelectionMade', arguments); }
function SetAsDefaultRatio() { $PageAction('SetAsDefaultRatio', arguments); }
function SetDefaultProductLine() { $PageAction('SetDefaultProductLine', arguments); }
function SetMeasureDefaultTime() { $PageAction('SetMeasureDefaultTime', arguments); }
function SetMixDefaultTime() { $PageAction('SetMixDefaultTime', arguments); }
function SetWODefaultTime() { $PageAction('SetWODefaultTime', arguments); }
function ShowAbsolute() { $ShowElement('Absolute', true); }
function ShowCVDLegend() { $OpenPage('ShowCVDLegend', 'cvdlegend.cli'); }
function ShowColorOnDisplay() { $ShowElement('ColorOnDisplay', true); }
function ShowColorOnDisplayRelated() { $ShowElement('ColorOnDisplayRelated', true); }
function ShowCumulative() { $ShowElement('Cumulative', true); }
function ShowRatioSelector() { $ShowElement('RatioSelector', true); }
function ShowVariantDescriptorView() { $ShowElement('VariantDescriptorView', true); }
function ShowVolumeEstimation() { $OpenPage('ShowVolumeEstimation', 'volumeestimation.cli'); }
function SplitAMix() { $OpenPage('SplitAMix', 'splitamix.cli'); }
function StartManageColorRatiosDefault() { $PageAction('StartManageColorRatiosDefault', arguments); }
function StartManageFavoriteColorRatios() { $PageAction('StartManageFavoriteColorRatios', arguments); }
function StartSelectColorRatioDefault() { $PageAction('StartSelectColorRatioDefault', arguments); }
function UpdateLayerInfo() { $PageAction('UpdateLayerInfo', arguments); }
function UpdateMixAmountTypeColorChange() { return true; }
function UpdateToners() { $PageAction('UpdateToners', arguments); }
function UpdateVersionInfo() { $PageAction('UpdateVersionInfo', arguments); }
function UpdateVolumeEstimate() { $PageAction('UpdateVolumeEstimate', arguments); }
function VariantProductSelectChanged() { return true; }
function ViewMixMessage() { $OpenPage('ViewMixMessage', 'viewmixmessage.cli'); }
function codGrouping() { $PageAction('codGrouping', arguments); }
function codInspect() { $PageAction('codInspect', arguments); }
function codMain_ChoiceMade() { $PageAction('codMain_ChoiceMade', arguments); }
function codMain_InspectedSelectionChanged() { return true; }
function codMain_SelectionChanged() { return true; }
function codRelated_ChoiceMade() { $PageAction('codRelated_ChoiceMade', arguments); }
function codRelated_InspectedSelectionChanged() { return true; }
function codRelated_SelectionChanged() { return true; }
function codSungun() { $PageAction('codSungun', arguments); }
function mm_AddColorSample() { $PageAction('mm_AddColorSample', arguments); }
function mm_DeleteAllColorSamples() { $PageAction('mm_DeleteAllColorSamples', arguments); }
function mm_DeleteColorSample() { $PageAction('mm_DeleteColorSample', arguments); }
function mm_EditColorSample() { $PageAction('mm_EditColorSample', arguments); }
function mm_ExportColorSample() { $PageAction('mm_ExportColorSample', arguments); }
function mm_GenerateCorrectionFormula() { $PageAction('mm_GenerateCorrectionFormula', arguments); }
function mm_PrintMixLabel() { $PageAction('mm_PrintMixLabel', arguments); }
function mm_QueueSprayoutMeasurement() { $PageAction('mm_QueueSprayoutMeasurement', arguments); }
function mm_SaveToOwnColorBank() { $PageAction('mm_SaveToOwnColorBank', arguments); }
function mm_SearchCandidateFormulas() { $PageAction('mm_SearchCandidateFormulas', arguments); }
function mm_SmartCorrectionCandidateFormulas() { $PageAction('mm_SmartCorrectionCandidateFormulas', arguments); }
function mm_SmartSearchCandidateFormulas() { $PageAction('mm_SmartSearchCandidateFormulas', arguments); }
function mm_SynchronizeWorklist() { $PageAction('mm_SynchronizeWorklist', arguments); }
function ocs_CreateColorSample() { $PageAction('ocs_CreateColorSample', arguments); }
function ocs_CreateCustomColor() { $PageAction('ocs_CreateCustomColor', arguments); }
function ocs_DeleteAllColorResults() { $PageAction('ocs_DeleteAllColorResults', arguments); }
function ocs_DeleteOwnColor() { $PageAction('ocs_DeleteOwnColor', arguments); }
function ocs_DeleteSelectedColorResults() { $PageAction('ocs_DeleteSelectedColorResults', arguments); }
function ocs_EditColorDetails() { $PageAction('ocs_EditColorDetails', arguments); }
function ocs_ExportAllColorResults() { $PageAction('ocs_ExportAllColorResults', arguments); }
function ocs_ExportOwnColor() { $PageAction('ocs_ExportOwnColor', arguments); }
function ocs_ExportSelectedColorResults() { $PageAction('ocs_ExportSelectedColorResults', arguments); }
function ocs_PrintSprayoutLabel() { $PageAction('ocs_PrintSprayoutLabel', arguments); }
function ocs_SelectColor() { $PageAction('ocs_SelectColor', arguments); }

// ---- the search itself: each Search button (id srchButton<tab>) posts the boxes of its pane
// (their luName is the field name) to the search page of its kind, runs the answer (it fills
// Results) and lists the results in the result grid.
var Results = [];
var CurrentSearch = null;
function $SearchKindOf(id) {
  var s = id.toLowerCase();
  if (s.indexOf('fleet') >= 0) return eFleetSearch;
  if (s.indexOf('standard') >= 0) return eStandardsSearch;
  if (s.indexOf('mycolor') >= 0 || s.indexOf('custom') >= 0 || s.indexOf('sprayout') >= 0) return eCustomSearch;
  if (s.indexOf('pastmix') >= 0 || s.indexOf('mixes') >= 0) return ePastMixSearch;
  if (s.indexOf('measure') >= 0) return eMeasurementsSearch;
  return eOEMSearch;
}
function DoColorSearch(button) {
  var cc = button.getAttribute('ClearCall'); if (cc) eval(cc);
  var kind = $SearchKindOf(button.id), crit = {}, pane = button.parentNode;
  var l = pane.getElementsByTagName('*');
  for (var i = 0; i < l.length; i++) { var n = l[i].getAttribute('luName'); if (n && l[i].value != null) crit[n.toLowerCase()] = l[i].value; }
  CurrentSearch = kind; Results = [];
  ShowPleaseWait();
  var answer = HTTP.postObjectImmediate(kind.Page, crit);
  HidePleaseWait();
  EvalResponse(answer);
  ShowResults(kind, Results);
}
// Lists results in the grid inside the kind's result area (or a plain list when it has none).
function ShowResults(kind, results) {
  var area = kind.Results && kind.Results.length ? kind.Results[0] : gebi('OEMResults');
  for (var r = 0; ResultElements && r < ResultElements.length; r++) for (var e = 0; e < ResultElements[r].length; e++) if (ResultElements[r][e]) ResultElements[r][e].style.display = ResultElements[r] == kind.Results ? 'block' : 'none';
  if (!area) return;
  var grid = null, l = [area].concat(Array.prototype.slice.call(area.getElementsByTagName('div')));
  for (var i = 0; i < l.length && !grid; i++) if (l[i].GridControl) grid = l[i].GridControl;
  if (!grid) { grid = new Grid('SearchResults'); grid.SetColumnHeaders(['Code', 'Description']); grid.Create(area); }
  grid.ClearRows();
  for (var k = 0; k < results.length; k++) {
    var o = results[k], row = [];
    for (var p in o) if (p != 'StateGuid' && typeof o[p] != 'function' && typeof o[p] != 'object' && row.length < grid.Headers.length) row.push(o[p]);
    grid.AddColoredRow(o.StateGuid, o, false, row);
  }
  grid.RebuildRows();
  var c = gebi('ResultsCount'); if (c) c.innerHTML = results.length;
}
function ClearGrids(all) { Results = []; var l = document.getElementsByTagName('div'); for (var i = 0; i < l.length; i++) if (l[i].GridControl && l[i].id.indexOf('Queue') < 0) l[i].GridControl.Clear(); }
function DoStartSearch(kind) { CurrentSearch = kind; for (var r = 0; r < ResultElements.length; r++) for (var e = 0; e < ResultElements[r].length; e++) if (ResultElements[r][e]) ResultElements[r][e].style.display = ResultElements[r] == kind.Results ? 'block' : 'none'; }
function SetSearchBoxVisibility(pane, names) {
  if (!pane) return; var l = pane.getElementsByTagName('*');
  for (var i = 0; i < l.length; i++) if (l[i].getAttribute('issearchbox') != null) l[i].style.display = names.length == 0 || names[0] == '' || names.indexOf(l[i].getAttribute('searchboxname')) >= 0 ? '' : 'none';
}
function ShowSelectCriteria() { var e = window.event ? (window.event.target || window.event.srcElement) : null; var pane = e ? gebi(e.getAttribute('userselectcriteria')) : null; var v = prompt('', GetUserPersistentData(pane ? pane.id : '') || ''); if (v != null && pane) { SaveUserPersistentData(pane.id, v); SetSearchBoxVisibility(pane, v.split(',')); } }
function $SelectedResult() { var l = document.getElementsByTagName('div'); for (var i = 0; i < l.length; i++) if (l[i].GridControl && l[i].GridControl.SelectedValue()) return l[i].GridControl.SelectedValue(); return null; }
function SelectionChanged() { return true; }
function ChoiceMade() { StartMix(); }
// A selected past mix (its record has GUID) opens in mixdetail.cli: the result list goes first as
// action=buildlist&mixlist, then the page opens on newmix. A selected colour opens in colordetails.cli:
// its values go first as request=data, then the page opens.
function ViewDetails() {
  var r = $SelectedResult(); if (!r) return; var o = r.Object || {};
  if (o.GUID) {
    var l = []; for (var i = 0; i < Results.length; i++) if (Results[i].GUID) l.push(Results[i].GUID);
    HTTP.postObjectImmediate('mixdetail.cli', { action: 'buildlist', mixlist: l.join(',') });
    DoShowDialog('Mix Details', 780, 590, 'mixdetail.cli?newmix=' + EncodeValue(o.GUID));
    return;
  }
  HTTP.postObjectImmediate('colordetails.cli', { request: 'data', colorid: o.MainColorID || o.ExternalColorId || '', colorcarmodelid: '', currentproduct: o.ProductNumbers || '',
    info: [o.RGBColor || '', o.ColorCode || '', o.ColorDescription || '', o.Make || ''].join('\t'), isoem: CurrentSearch == window.eOEMSearch ? 'true' : 'false',
    variantcolorid: '', usagetype: o.UsageType || '', MixLogicCode: o.MixLogicCode || '', variantMixLogicCode: '' });
  DoShowDialog('Color Details', 780, 590, 'colordetails.cli');
}
// The mixing wizard on the selected mix (or queue entry) in the given workflow (MixWizard.cs reads EditItem, link).
function $MixWizardFor(link) { var r = $SelectedResult(); if (!r) return; location.href = 'mixwizard.cli?EditItem=' + EncodeValue((r.Object && r.Object.GUID) || r.RowID) + '&link=' + link; }
function StartMix() { var r = $SelectedResult(); location.href = 'mixwizard.cli' + (r ? '?guid=' + EncodeValue(r.RowID) : ''); }
function StartQueueMixingWizard() { StartMix(); }
var MixingQueue = { StartMix: function () { StartMix(); } };
var RatioManager = { ClearGrid: function () { ClearGrids(); } };
(function () {
  var b = document.querySelectorAll('input,button');
  for (var i = 0; i < b.length; i++) if (/^srchButton/.test(b[i].id) && !/_ClearAll$/.test(b[i].id)) b[i].onclick = function () { DoColorSearch(this); };
})();
