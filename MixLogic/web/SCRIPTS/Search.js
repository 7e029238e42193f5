// Search.js - the colour search page: searches, result grids and the result actions (mix wizard, details);
// the functions still marked $PageAction only post the page back.
function CancelMix() { CloseDialog(false); }
// Change Mix Owner: the dialog answers "<user GUID>~<login>"; updatemixowner.cli gives the selected mix that owner.
function ChangeMixOwner() {
  var g = $SelectedGuid();
  $DialogThen('Change Mix Owner', 400, 200, 'changemixowner.cli', function (v) { if (v) HTTP.getImmediate('updatemixowner.cli?newownerguid=' + EncodeValue(v.split('~')[0]) + '&queueitemguid=' + EncodeValue(g)); });
}
// The colour variant descriptor (cvdViewer) names a variant by its MixLogicCode: it becomes the variant grid's selection.
function ChangeVariantSelection(colorcode) { var g = window.variants_Grid; if (g) for (var i = 0; i < g.Rows.length; i++) if (g.Rows[i].Object && g.Rows[i].Object.MixLogicCode == colorcode) g.Select(i); }
function DeleteFavoriteRatio() { $PageAction('DeleteFavoriteRatio', arguments); }
function HideCVDLegend() { if (window.$dialog && window.$dialog.$legend) { document.body.removeChild(window.$dialog); window.$dialog = null; } }
function HideColorOnDisplay() { $ShowElement('CODResults', false); $ShowElement('CODRelatedResults', false); DoStartSearch(CurrentSearch || eOEMSearch); }
function HideOrShowVolumeEstimation() { var b = gebi('btnVolumeEstimation'); if (b) b.style.display = gebi('mxMixAmountType').value == 'readytospray' ? '' : 'none'; }
function HideVariantDescriptorView() { $ShowElement('VariantColorDescriptor', false); $ShowElement('dvForVariantGrid', true); }
function InspectedSelectionChanged() { return true; }
function MakeVariantSelection(colorcode) { ChangeVariantSelection(colorcode); }
function MixHistoryChangeBilling() { $MixWizardFor('ReassignBilling'); }
function MixHistoryTintColor() { $MixWizardFor('TintMix'); }
function MixRTS() { $MixWizardFor('MixRTS'); }
function OnVehicleStateChanged() { return true; }
function QueueChangeBillingInformation() { $MixWizardFor('ReassignBilling'); }
// Change Mix Amount of the queued mix: changemixamount.cli answers amount~unit name~gallons, changequeueitemamount.cli saves it.
function QueueMixGetMixAmount() {
  var g = $QueueMixGuid(); if (!g) return;
  $DialogThen('Change Mix Amount', 260, 200, 'changemixamount.cli', function (v) { if (v) { var p = String(v).split('~'); HTTP.getImmediate('changequeueitemamount.cli?queueitemguid=' + EncodeValue(g) + '&Amount=' + EncodeValue(p[0]) + '&UnitOfMeasure=' + EncodeValue(p[1])); } });
}
function ResumeMix() { $MixWizardFor('ResumeMix'); }
function SelectionMade(colorcode) { MakeVariantSelection(colorcode); }
function SetAsDefaultRatio() { $PageAction('SetAsDefaultRatio', arguments); }
// View Cumulative / View Absolute: the label print (datamixlabelprintstring.cli ShowAbsolute) follows the choice.
var $ShowAbsolute = true;
function ShowAbsolute() { $ShowAbsolute = true; $ShowElement('btnViewAbsolute', false); $ShowElement('btnViewCumulative', true); RebuildFormula(); }
function ShowCVDLegend() { $OpenPage('ShowCVDLegend', 'cvdlegend.cli'); window.$dialog.$legend = true; }
function ShowColorOnDisplay() { DoStartSearch({}); $ShowElement('CODRelatedResults', false); $ShowElement('CODResults', true); }
function ShowColorOnDisplayRelated() { DoStartSearch({}); $ShowElement('CODResults', false); $ShowElement('CODRelatedResults', true); }
function ShowCumulative() { $ShowAbsolute = false; $ShowElement('btnViewCumulative', false); $ShowElement('btnViewAbsolute', true); RebuildFormula(); }
function ShowVariantDescriptorView() { $ShowElement('dvForVariantGrid', false); $ShowElement('VariantColorDescriptor', true); }
function ShowVolumeEstimation() { var u = gebi('mxUnits'); DoShowDialog('Volume Estimation', 700, 580, 'volumeestimation.cli?ProductType=' + EncodeValue(gebi('ProductSelect') ? gebi('ProductSelect').value : '') + '&UOM=' + EncodeValue(u && u.selectedIndex >= 0 ? u.options[u.selectedIndex].text : '')); }
function UpdateMixAmountTypeColorChange() { return true; }
// The volume estimation control hands over the amount it estimated for the vehicle.
function UpdateVolumeEstimate(amt) { gebi('mxAmount').value = amt; UpdateToners(); }
// A colour chosen in the Color On Display viewers is chosen as in the result grid.
function codMain_ChoiceMade() { ChoiceMade(); }
function codMain_InspectedSelectionChanged() { return true; }
function codMain_SelectionChanged() { return true; }
function codRelated_ChoiceMade() { ChoiceMade(); }
function codRelated_InspectedSelectionChanged() { return true; }
function codRelated_SelectionChanged() { return true; }
// Synchronize Worklist: synccommand.cli gives the host's commands (rcvCmd, txCmd); ami.exe reads the instrument's work list,
// syncworklist.cli saves it and answers the list to send back (o.Tx), and the measurements are shown again.
function mm_SynchronizeWorklist() { EvalResponse(HTTP.getImmediate('synccommand.cli')); eval(rcvCmd); }
function ReceiveMeasurementsComplete(rcv) { var o = { Tx: HTTP.postObjectImmediate('syncworklist.cli', { rcv: rcv }) }; eval(txCmd); }
function TransmitMeasurementsComplete() { StartMeasurements(); }

// ---- the search itself: each Search button (id srchButton<tab>) posts the boxes of its pane
// (their luName is the field name) to the search page of its kind, runs the answer (it fills
// Results) and lists the results in the result grid.
var Results = [];
var CurrentSearch = null, $LastSearchButton = null;
function $SearchKindOf(id) {
  var s = id.toLowerCase();
  if (s.indexOf('fleet') >= 0) return eFleetSearch;
  if (s.indexOf('standard') >= 0) return eStandardsSearch;
  if (s.indexOf('mycolor') >= 0 || s.indexOf('custom') >= 0 || s.indexOf('sprayout') >= 0) return eCustomSearch;
  if (s.indexOf('pastmix') >= 0 || s.indexOf('mixes') >= 0) return ePastMixSearch;
  if (s.indexOf('measure') >= 0) return eMeasurementsSearch;
  if (s.indexOf('rsfavorites') >= 0) return eRatioSearch;
  return eOEMSearch;
}
function DoColorSearch(button) {
  var cc = button.getAttribute('ClearCall'); if (cc) eval(cc);
  var kind = $SearchKindOf(button.id), crit = {}, pane = button.parentNode;
  var l = pane.getElementsByTagName('*');
  for (var i = 0; i < l.length; i++) { var n = l[i].getAttribute('luName'); if (n && l[i].value != null) crit[n.toLowerCase()] = l[i].value; }
  CurrentSearch = kind; Results = []; $LastSearchButton = button;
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
    if (kind.Cells) { grid.AddColoredRow(o.StateGuid || k, o, false, kind.Cells(o)); continue; }
    for (var p in o) if (p != 'StateGuid' && typeof o[p] != 'function' && typeof o[p] != 'object' && row.length < grid.Headers.length) row.push(o[p]);
    grid.AddColoredRow(o.StateGuid, o, false, row);
  }
  grid.RebuildRows();
  var c = gebi('ResultsCount'); if (c) c.innerHTML = results.length;
}
// The colour searches' grids (ColorSearch.cs BuildOemResults, BuildFleetResults, BuildStandardsResults): the cells in
// the grid's column order, the make's columns (make and model, fleet company and group, standard collection) in owner.
function $UsageCells(o, owner, more) {
  var c = [o.RGBColor, '', o.HasOwnVariant ? 'Yes' : '', o.PastMixCount || '', o.ColorDescription, o.trxOTOP].concat(owner, [o.ColorCode, o.YearFirstUsed ? o.YearFirstUsed + '-' + o.YearLastUsed : '',
    o.ColorMap, o.ColorMapFanDeck, o.ColorSpace, o.ColorScalaSelector, o.trxColorGroup, o.MixLogicCode], more || []);
  for (var i = 0; i < c.length; i++) if (c[i] == null) c[i] = '';
  return c;
}
eOEMSearch.Cells = function (o) { return $UsageCells(o, [o.Make, o.Model], [o.trxPartName, o.ManufacturerType]); };
eFleetSearch.Cells = function (o) { return $UsageCells(o, [o.Make, o.Model]); };
eStandardsSearch.Cells = function (o) { return $UsageCells(o, [o.Make]); };
function ClearGrids(all) { Results = []; var l = document.getElementsByTagName('div'); for (var i = 0; i < l.length; i++) if (l[i].GridControl && l[i].id.indexOf('Queue') < 0) l[i].GridControl.Clear(); }
function DoStartSearch(kind) { CurrentSearch = kind; for (var r = 0; r < ResultElements.length; r++) for (var e = 0; e < ResultElements[r].length; e++) if (ResultElements[r][e]) ResultElements[r][e].style.display = ResultElements[r] == kind.Results ? 'block' : 'none'; }
// Each search kind shows its criteria pane (dvSearchMaster<SearchType id>) and its action window on the left.
var $SearchPanes = { OEM: ['dvSearchMasterOEMSearch', 'SearchActionTasks'], Fleet: ['dvSearchMasterFleetSearch', 'SearchActionTasks'], Standards: ['dvSearchMasterStandardsSearch', 'SearchActionTasks'],
  Custom: ['dvSearchMasterCustomSearch', 'OwnColorActionTasks'], PastMix: ['dvSearchMasterPastMixSearch', 'PastMixes'], Measurements: ['dvSearchMasterMeasurements', 'MeasurementsActionTasks'] };
function $ShowSearchPanes(kind) { for (var k in $SearchPanes) { $ShowElement($SearchPanes[k][0], false); $ShowElement($SearchPanes[k][1], false); } var p = $SearchPanes[kind.Name]; if (p) { $ShowElement(p[0], true); $ShowElement(p[1], true); } }
function $SelectedResult() { var l = document.getElementsByTagName('div'); for (var i = 0; i < l.length; i++) if (l[i].GridControl && l[i].GridControl.SelectedValue()) return l[i].GridControl.SelectedValue(); return null; }
function SelectionChanged() { return true; }
function ChoiceMade() { StartMix(); }
// A selected past mix (its record has GUID) opens in mixdetail.cli: the result list goes first as
// action=buildlist&mixlist, then the page opens on newmix. A selected colour opens in colordetails.cli:
// its values go first as request=data, then the page opens.
function ViewDetails() {
  var r = $SelectedResult(); if (!r) return; var o = r.Object || {};
  if (CurrentSearch == ePastMixSearch) {
    var l = []; for (var i = 0; i < Results.length; i++) if (Results[i].GUID) l.push(Results[i].GUID);
    HTTP.postObjectImmediate('mixdetail.cli', { action: 'buildlist', mixlist: l.join(',') });
    DoShowDialog('Mix Details', 780, 590, 'mixdetail.cli?newmix=' + EncodeValue(o.GUID));
    return;
  }
  $ColorDetails(o, {}, o.ProductNumbers);
}
// The colour's (and a variant's) values go to colordetails.cli as request=data, then the page opens.
function $ColorDetails(o, v, product) {
  HTTP.postObjectImmediate('colordetails.cli', { request: 'data', colorid: o.MainColorID || o.ExternalColorId || o.ExternalColorID || '', colorcarmodelid: '', currentproduct: product || '',
    info: [o.RGBColor || '', o.ColorCode || '', o.ColorDescription || '', o.Make || ''].join('\t'), isoem: CurrentSearch == window.eOEMSearch ? 'true' : 'false',
    variantcolorid: v.ExternalColorID || '', usagetype: o.UsageType || '', MixLogicCode: o.MixLogicCode || '', variantMixLogicCode: v.MixLogicCode || '' });
  DoShowDialog('Color Details', 780, 590, 'colordetails.cli');
}
function ShowColorDetails() { ViewDetails(); }
// The mixing wizard on the selected mix (or queue entry) in the given workflow (MixWizard.cs reads EditItem, link).
function $MixWizardFor(link) { var r = $SelectedResult(); if (!r) return; location.href = 'mixwizard.cli?EditItem=' + EncodeValue((r.Object && r.Object.GUID) || r.RowID) + '&link=' + link; }
function StartMix() { if ($InVariantSelector()) return $MixFormula(''); var r = $SelectedResult(); location.href = 'mixwizard.cli' + (r ? '?EditItem=' + EncodeValue((r.Object && r.Object.GUID) || r.RowID) : ''); }
function StartQueueMixingWizard() { if ($InVariantSelector()) $MixFormula('QueueMix'); else StartMix(); }
(function () {
  var b = document.querySelectorAll('input,button');
  for (var i = 0; i < b.length; i++) if (/^srchButton/.test(b[i].id) && !/_ClearAll$/.test(b[i].id)) b[i].onclick = function () { DoColorSearch(this); };
})();

// ---- the page's views (ColorSearch.cs builds them all into MasterDiv; one shows at a time) and
// window.MIXLOGIC, which the C# startup scripts fill (StartupFunction, WorkOrder... values).
var $Views = ['ColorSearch', 'VariantSelector', 'RatioFavorites', 'RatioSelector', 'MixingQueueMaster'];
function $ShowView(id) { $ShowElement('MasterDiv', true); for (var i = 0; i < $Views.length; i++) $ShowElement($Views[i], $Views[i] == id); }
var MixingQueue = { StartMix: function () { StartMix(); } };
var RatioManager = { ClearGrid: function () { if (window.gridRTS_Grid) gridRTS_Grid.Clear(); } };
window.MIXLOGIC = { MixingQueue: MixingQueue, RatioManager: RatioManager, StartupFunction: null };
window.attachEvent('onload', function () { if (MIXLOGIC.StartupFunction) MIXLOGIC.StartupFunction(); else OpenColors(); });
function OpenColors() { $StartSearchView(eOEMSearch); }
function $StartSearchView(kind) { $ShowView('ColorSearch'); StartSearch(kind); $ShowSearchPanes(kind); }
function StartPastMixes(forSelected) {
  var o = forSelected ? $SelectedObject() : null;
  $StartSearchView(ePastMixSearch);
  if (o && o.MixLogicCode && gebi('pmsaMixLogicCode')) { gebi('pmsaMixLogicCode').value = o.MixLogicCode; DoColorSearch(gebi('srchButtonPastMixSearchAdvanced')); }
}
function BeginPastMixes() { StartPastMixes(false); }
function StartMeasurements() { $StartSearchView(eMeasurementsSearch); }
// The mixing queue view lists the mixes of a queue (queuelist.cli: Queues, each with its QueueItems); the view's
// Search window (awMixingQueueSearch) names each queue and shows the one chosen (the first at the start).
var $QueueIndex = 0;
function StartMixingQueues(index) {
  $ShowView('MixingQueueMaster'); window.Queues = []; EvalResponse(HTTP.getImmediate('queuelist.cli'));
  $QueueIndex = Queues[index] ? index : 0;
  if (window.awMixingQueueSearch && awMixingQueueSearch.Element) {
    awMixingQueueSearch.ActionItems = []; for (var i = 0; i < Queues.length; i++) awMixingQueueSearch.ActionItems.push(new ActionWindowItem('QueueMixSearch' + i, Queues[i].Name, '', 'StartMixingQueues(' + i + ')'));
    var old = awMixingQueueSearch.Element; old.parentNode.replaceChild(awMixingQueueSearch.Create(), old);
  }
  var q = Queues[$QueueIndex] || { Name: '', QueueItems: [] }; gebi('QueueMixTitle').innerHTML = ''; gebi('QueueMixTitle').appendChild(document.createTextNode(q.Name));
  if (window.QueueMixGrid_Grid) $QueueOrder(QueueMixGrid_Grid);
  $Rows(window.QueueMixGrid_Grid, q.QueueItems, function (i) { return [i.Message, i.MixDescription, i.Layer, i.MixProduct, i.Amount.Units, i.Amount.Measure.Singular, i.MixType, i.WorkOrder, i.srchColorCode, i.MixLogicCode, i.CreationDate, i.CreatedBy]; });
}
// The queue view's actions that ColorSearch leaves without a script: Edit Details (the mixing wizard's EditQueueMix),
// Cancel Queued Mix (deletequeueitem.cli), Set as Default Queue (the DefaultQueue preference: the queue name MixWizard preselects), Refresh.
window.attachEvent('onload', function () {
  if (!window.awMixingQueueActions) return;
  var set = function (n, a) { awMixingQueueActions.GetActionItem(n).Action = a; };
  set('QueueMixEditDetails', "location.href = 'mixwizard.cli?EditItem=' + EncodeValue($QueueMixGuid()) + '&link=EditQueueMix'");
  set('QueueMixCancelQueuedMix', "HTTP.getImmediate('deletequeueitem.cli?DeleteGUID=' + EncodeValue($QueueMixGuid())); StartMixingQueues($QueueIndex)");
  set('QueueMixSetAsDefaultQueue', "if (Queues[$QueueIndex]) SaveUserPersistentData('DefaultQueue', Queues[$QueueIndex].Name)");
  set('QueueMixRefreshScreen', 'StartMixingQueues($QueueIndex)');
});
// A queued mix dragged onto another goes before it (DragDrop.js, which MainPage loads); mixqueueorder.cli keeps
// the queue's order (order: the mixes' GUIDs in turn).
function $QueueOrder(g) {
  g.RebuildRows = function () {
    Grid.prototype.RebuildRows.call(g);
    for (var r = 1; g.Table && r < g.Table.rows.length; r++) { g.Table.rows[r].$row = g.Rows[r - 1]; MakeDraggable(g.Table.rows[r], function (d, t) {
      g.Rows.splice(g.Rows.indexOf(d.$row), 1); g.Rows.splice(g.Rows.indexOf(t.$row), 0, d.$row); g.SelectedIndex = -1; g.RebuildRows();
      for (var l = [], i = 0; i < g.Rows.length; i++) l.push(g.Rows[i].Object.GUID);
      HTTP.postObjectImmediate('mixqueueorder.cli', { order: l.join(',') });
    }); }
  };
}
function StartProductRatiosDefault() { ShowRatioSelector(); }
function StartManageColorRatiosDefault() { StartManageFavoriteColorRatios(); }
function StartManageFavoriteColorRatios() { $ShowView('RatioFavorites'); DoColorSearch(gebi('srchButtonRSFavorites')); }
function StartSelectColorRatioDefault() { ShowRatioSelector(); }
function StartWorkOrderSelectColorRatioDefault() { ShowRatioSelector(); }
function StartWorkOrderMixMore() { $VariantsFrom('mixmore.cli?guid=' + EncodeValue(MIXLOGIC.WorkOrderQueueItemGuid)); }
function $SelectedObject() { var r = $SelectedResult(); return r ? (r.Object || {}) : null; }
function $SelectedGuid() { var o = $SelectedObject(); return o ? o.GUID || '' : ''; }
function $Rerun() { if ($LastSearchButton) DoColorSearch($LastSearchButton); }

// ---- the variant selector: the chosen colour's variants (srchvariants.cli answers Results).
var Variants = [];
// The answer also gives the mix amount defaults (defaultMixAmount, defaultMixUnit, defaultMixAmountType); the first
// variant is chosen. Candidates (of a colour sample) show the measurement actions instead of the variant actions.
function $VariantsFrom(url, data, candidates) {
  Results = []; MIXLOGIC.SplitFrom = ''; EvalResponse(data ? HTTP.postObjectImmediate(url, data) : HTTP.getImmediate(url));
  Variants = Results || []; $ShowView('VariantSelector');
  $ShowElement('dvVSActionWindow', !candidates); $ShowElement('dvMeasureActionWindow', candidates); $ShowElement('CandidateStarLegend', candidates);
  if (window.defaultMixAmount) gebi('mxAmount').value = defaultMixAmount;
  $SelectOption('mxUnits', window.defaultMixUnit); $SelectOption('mxMixAmountType', window.defaultMixAmountType);
  var g = window.variants_Grid; if (!g) return; g.ClearRows();
  for (var i = 0; i < Variants.length; i++) { var v = Variants[i]; g.AddColoredRow(v.StateGuid || v.GUID || i, v, false, [v.RGBColor || '', v.ColorDescription || v.OwnColorDescription || '', v.ColorCode || '', v.MixLogicCode || '']); }
  g.RebuildRows();
  $OnSelect(g, $SelectVariant); if (g.Rows.length) g.Select(0);
}
function $SelectOption(id, value) { var s = gebi(id); if (s && value) for (var i = 0; i < s.options.length; i++) if (s.options[i].value.replace(/ /g, '').toLowerCase() == value) s.selectedIndex = i; }
// A colour sample's candidate search (processcandidates.cli) ends here with the candidates (candidateresults.cli).
function CandidatesFound(useamv) { $VariantsFrom('candidateresults.cli', null, true); }
function ShowVariantScreen() {
  var o = window.CurrentSelectedUsage || $SelectedObject() || {};
  $VariantsFrom('srchvariants.cli', { externalcolorid: o.ExternalColorID || o.ExternalColorId || '', owncolorid: (o.Usage && o.Usage.OwnColorGUID) || '', woguid: MIXLOGIC.WorkOrderGuid || '',
    ProductFamilyMemberNumber: gebi('ProductType') ? gebi('ProductType').value : '', productprofile: gebi('selProductProfile') ? gebi('selProductProfile').value : '', brandname: GetUserPersistentData('DefaultBrand') || '' });
}
function ShowVariantScreenForCustom() { ShowVariantScreen(); }
function ChoiceMade() { if (CurrentSearch == ePastMixSearch || CurrentSearch == eMeasurementsSearch) ViewDetails(); else ShowVariantScreen(); }
// Mix More / Split a Mix: the selected past mix comes back as the variant selector's Results.
function MixMore() { $VariantsFrom('mixmore.cli?guid=' + EncodeValue($SelectedGuid())); }
function SplitAMix() { $VariantsFrom('splitamix.cli?guid=' + EncodeValue($SelectedGuid())); }

// ---- the chosen variant's formula: product line, product profile, version and layer narrow its Formulas (the
// primers' or the colour's) down; each LayerSelect option carries its Formulas (as mixmore.cli's product RTS answer
// builds them) and RebuildFormula shows the first one's toners for the mix amount (calculateformula.cli).
var $ViewPrimers = false, $WantFormula = null;
function $Val(id) { var e = gebi(id); return e ? e.value : ''; }
function $VariantFormulas(keep) { var v = MIXLOGIC.SelectedVariantUsage, l = []; for (var i = 0; v && v.Formulas && i < v.Formulas.length; i++) if (!v.Formulas[i].IsPrimer == !$ViewPrimers && keep(v.Formulas[i])) l.push(v.Formulas[i]); return l; }
// Fills the select with one option per value of key (the wanted formula's value, else the first, is selected).
function $FormulaOptions(id, formulas, key, text) {
  var s = gebi(id), o = {}; if (!s) return; s.options.length = 0;
  for (var i = 0; i < formulas.length; i++) {
    var k = formulas[i][key] == null ? '' : String(formulas[i][key]);
    if (!o.hasOwnProperty(k)) { o[k] = new Option(text(formulas[i]), k); o[k].Formulas = []; s.options.add(o[k]); if ($WantFormula && $WantFormula[key] == k) s.selectedIndex = s.options.length - 1; }
    o[k].Formulas.push(formulas[i]);
  }
  if (s.selectedIndex < 0 && s.options.length) s.selectedIndex = 0;
}
function $ProductName(f) { for (var i = 0; window.ProductLookup && i < ProductLookup.length; i++) if (ProductLookup[i].ProductNr == f.ProductNr) return ProductLookup[i].ProductName; return f.ProductNr; }
function $SelectVariant(v, f) {
  MIXLOGIC.SelectedVariantUsage = v; $WantFormula = f || { ProductNr: $Val('ProductType') };
  gebi('dvColorInformation').innerHTML = ''; gebi('dvColorInformation').appendChild(document.createTextNode([v.MixLogicCode, v.ColorDescription || v.OwnColorDescription].join(' ')));
  $FormulaOptions('ProductSelect', $VariantFormulas(function () { return true; }), 'ProductNr', $ProductName);
  VariantProductSelectChanged(); $WantFormula = null;
}
// The product line goes to the session too (ProductLine: the formula comparisons read it).
function VariantProductSelectChanged() {
  var p = $Val('ProductSelect'); SetSessionVariable('ProductLine', p);
  $FormulaOptions('selVariantProductProfile', $VariantFormulas(function (f) { return f.ProductNr == p && f.ProfileSpecification; }), 'ProfileSpecification', function (f) { return f.ProfileSpecification; });
  $ShowElement('dvSelectProductProfile', gebi('selVariantProductProfile') && gebi('selVariantProductProfile').options.length > 0);
  UpdateVersionInfo();
}
function UpdateVersionInfo() {
  var p = $Val('ProductSelect'), pr = $Val('selVariantProductProfile');
  $FormulaOptions('VersionSelect', $VariantFormulas(function (f) { return f.ProductNr == p && (!pr || f.ProfileSpecification == pr); }), 'Version', function (f) { return f.VersionDate || f.Version; });
  UpdateLayerInfo();
}
function UpdateLayerInfo() { var s = gebi('VersionSelect'); $FormulaOptions('LayerSelect', s && s.selectedIndex >= 0 ? s.options[s.selectedIndex].Formulas : [], 'Layer', function (f) { return f.Layer; }); UpdateToners(); }
// Split A Mix: the Maximum Amount is what is left of the mix split from, in the chosen unit (getmaxamount.cli: queueitemid, unit).
function UpdateToners() {
  var l = gebi('lblMaximumAmount'); if (l) { l.$text = l.$text || l.innerText; l.innerText = MIXLOGIC.SplitFrom ? HTTP.getImmediate('getmaxamount.cli?queueitemid=' + EncodeValue(MIXLOGIC.SplitFrom) + '&unit=' + EncodeValue($Val('mxUnits'))) : l.$text; }
  RebuildFormula();
}
function $CurrentFormula() { var s = gebi('LayerSelect'), o = s && s.selectedIndex >= 0 ? s.options[s.selectedIndex] : null; return o && o.Formulas ? o.Formulas[0] : null; }
// The amount in liters (mxUnits' options carry gallons per unit).
function $MixLiters() { var u = gebi('mxUnits'), o = u && u.selectedIndex >= 0 ? u.options[u.selectedIndex] : null; return (parseFloat($Val('mxAmount')) || 0) * (o ? parseFloat(o.getAttribute('gallonamount')) : 1) / 0.264172051; }
function $Cell(row, text) { row.insertCell(-1).appendChild(document.createTextNode(text == null ? '' : text)); }
// calculateformula.cli answers the toners' grams as formula.Colorants[i].TargetGrams = ...; they show absolute or cumulative.
function RebuildFormula() {
  var f = window.formula = $CurrentFormula(), d = gebi('dvForToners'), m = gebi('dvFormulaMessages'); if (!d) return;
  d.innerHTML = ''; if (m) m.innerHTML = ''; if (!f) return;
  var q = { desiredamountinliters: $MixLiters(), numbercolorants: f.Colorants.length, numberratioingredients: -1 };
  for (var i = 0; i < f.Colorants.length; i++) { var c = f.Colorants[i]; q['ingredient' + i] = c.Name; q['weightpercent' + i] = c.WeightPct; q['specificgravity' + i] = c.SpecificGravity; q['productid' + i] = c.ProductId; }
  EvalResponse(HTTP.postObjectImmediate('calculateformula.cli', q));
  var t = document.createElement('table'), sum = 0; t.style.width = '100%';
  for (var j = 0; j < f.Colorants.length; j++) { var r = t.insertRow(-1), g = f.Colorants[j].TargetGrams || 0; sum += g; $Cell(r, f.Colorants[j].Name); $Cell(r, f.Colorants[j].Description); $Cell(r, ($ShowAbsolute ? g : sum).toFixed(1)); }
  d.appendChild(t);
  var l = (f.Messages || []).concat([f.StockNotify, f.GassingNotify, f.FactoryPackNotify, f.Toner075Notify, f.Toner3050Notify, f.HighPrecisionNotify]);
  for (var k = 0; m && k < l.length; k++) if (l[k]) { m.appendChild(document.createTextNode(l[k])); m.appendChild(document.createElement('br')); }
}
// View Color Primer / View Color Formula: the variant's primer formulas or its colour formulas.
function $ShowPrimers(on) { $ViewPrimers = on; awVSFormulaActions.GetActionItem('awiVSViewColorPrimer')[on ? 'Hide' : 'Show'](); awVSFormulaActions.GetActionItem('awiVSViewColorFormula')[on ? 'Show' : 'Hide'](); if (MIXLOGIC.SelectedVariantUsage) $SelectVariant(MIXLOGIC.SelectedVariantUsage); }
function ViewColorPrimers() { $ShowPrimers(true); }
function ViewColorFormulas() { $ShowPrimers(false); }
function StartShowSelectAmountPane() { $ShowElement('dvVolumeEstimation', false); $ShowElement('dvMixAmountPane', true); }
function cvdInspect(on) { if (!DisableCVD) try { cvdViewer.Inspect = on; } catch (e) { reportError(e, 'Color Variant Descriptor'); } }

// ---- the chosen formula as a new mix: savetoqueue.cli keeps it (formula and variant by their StateGuid) and answers
// the mix's text (base64 of UTF-16; the mix's own GUID is the last <GUID>: its base fields follow its parts); the
// mixing wizard opens on it.
function $InVariantSelector() { return gebi('MasterDiv').style.display == 'block' && gebi('VariantSelector').style.display == 'block'; }
function $TopGuid(t) {
  if (!t || t == 'Mix Not Found') return '';
  var b = atob(t), s = ''; for (var i = 0; i + 1 < b.length; i += 2) s += String.fromCharCode(b.charCodeAt(i) | b.charCodeAt(i + 1) << 8);
  var l = s.split('<GUID>\r\n'); return l.length > 1 ? l[l.length - 1].split('\r\n')[0] : '';
}
function $SaveNewMix() {
  var f = $CurrentFormula(), v = MIXLOGIC.SelectedVariantUsage || {}, r = MIXLOGIC.SelectedRatio || MIXLOGIC.MixMoreRatio; if (!f) return '';
  return $TopGuid(HTTP.postObjectImmediate('savetoqueue.cli', { formulaguid: f.StateGuid || '', usageguid: f.IsPrimer && f.PrimerUsageInfo ? f.PrimerUsageInfo.StateGuid : v.StateGuid || '',
    brandname: GetUserPersistentData('DefaultBrand') || '', mixamounttype: $Val('mxMixAmountType') == 'readytospray' ? 'Ready to Spray' : 'Color Only', mixamount: $Val('mxAmount'), mixunits: $Val('mxUnits'),
    workorderguid: MIXLOGIC.WorkOrderGuid || '', combinationid: r ? r.RatioID || '' : '', queueguid: '', mixermessage: '' }));
}
function $MixFormula(link, extra) { var g = $SaveNewMix(); if (g) location.href = 'mixwizard.cli?EditItem=' + EncodeValue(g) + (link ? '&link=' + link : '') + (extra || ''); }
function StartSaveasMixedWizard() { $MixFormula('SaveasMixed'); }
// Split A Mix: the new mix is split from the mix splitamix.cli opened (MIXLOGIC.SplitFrom).
function StartSplitMix() { $MixFormula('SplitMix', '&SplitFrom=' + EncodeValue(MIXLOGIC.SplitFrom)); }
function MixACustomColor() { location.href = 'mixwizard.cli?link=FromScratch'; }
// The formula report (reportbuilder.cli FormulaReport) and the label (datamixlabelprintstring.cli) are of a mix: the
// formula is kept as one for them and cancelled again (deletequeueitem.cli) once they are made.
function $WithNewMix(f) { var g = $SaveNewMix(); if (g) { f(g); HTTP.getImmediate('deletequeueitem.cli?DeleteGUID=' + EncodeValue(g)); } }
function PrintFormulaReport() { $WithNewMix(function (g) { EvalResponse(HTTP.postObjectImmediate('reportbuilder.cli', { currentreport: 'FormulaReport', mixGuid: g, ShowAbsolute: $ShowAbsolute, fromWizard: false })); }); }
function PrintMixLabelForNewMix() { $WithNewMix($PrintMixLabel); }
// Print Locations: the variants' chip locations (MixLogicCode=location,...) on location labels (printlocationlabel.cli).
function PrintLocations() {
  var l = []; for (var i = 0; i < Variants.length; i++) for (var j = 0; Variants[i].Documentations && j < Variants[i].Documentations.length; j++) if (Variants[i].Documentations[j].ChipLocation) l.push(Variants[i].MixLogicCode + '=' + Variants[i].Documentations[j].ChipLocation);
  var t = HTTP.postObjectImmediate('printlocationlabel.cli', { Data: l.join(',') });
  if (t) { var p = t.split('&'); window.external.PrintLabel(p[0], p.slice(1).join('&'), 'false'); }
}
function ShowVariantColorDetails() { var v = MIXLOGIC.SelectedVariantUsage; if (v) $ColorDetails(window.CurrentSelectedUsage || $SelectedObject() || v, v, $Val('ProductSelect')); }
// Own colours of the chosen formula (owncolorwizard.cli reads it and its variant by their StateGuid).
function SaveAsOwnVariant(create) {
  var f = $CurrentFormula(), v = MIXLOGIC.SelectedVariantUsage; if (!f || !v) return;
  DoShowDialog(create ? 'Create a New Variant' : 'Save as Own Variant', 800, 600, 'owncolorwizard.cli?type=' + (create ? 'createnewvariant' : 'saveasown') + '&formulaguid=' + EncodeValue(f.StateGuid) +
    '&usageguid=' + EncodeValue(v.StateGuid) + '&mixamount=' + EncodeValue($Val('mxAmount')) + '&mixunits=' + EncodeValue($Val('mxUnits')) + '&mixamounttype=' + EncodeValue($Val('mxMixAmountType')));
}
// Create a New Variant of the selected search result (its usage by StateGuid).
function CreateNewVariant() { DoShowDialog('Create a New Variant', 800, 600, 'owncolorwizard.cli?type=createnewvariant&usagestateguid=' + EncodeValue(($SelectedObject() || {}).StateGuid)); }
// Save Previous Formula: the formula of the last mix of an updated formula (LastMixGUID).
function SavePreviousFormula() { var f = $CurrentFormula(); if (f && f.LastMixGUID) DoShowDialog('Save Previous Formula', 800, 600, 'owncolorwizard.cli?type=savepreviousformula&guid=' + EncodeValue(f.LastMixGUID)); }
// Add Color Sample of the selected colour (CS) or the chosen variant (VS); an own colour goes by its GUID.
function $CreateColorSample(o, product) {
  var own = /^CUS_/.test(o.ExternalColorID || '') ? o.ExternalColorID.substring(4) : '';
  $Measurement('addeditmeasurement.cli?action=create&owncolorid=' + EncodeValue(own) + '&description=' + EncodeValue(o.ColorDescription || o.OwnColorDescription) + '&make=' + EncodeValue(o.Make) +
    '&mixlogiccode=' + EncodeValue(o.MixLogicCode) + '&productfamilymembernumber=' + EncodeValue(product), 'Add Color Sample');
}
function CSCreateColorSample() { $CreateColorSample($SelectedObject() || {}, $Val('ProductType')); }
function VSCreateColorSample() { $CreateColorSample(MIXLOGIC.SelectedVariantUsage || {}, $Val('ProductSelect')); }
// Compare Formulas (formulacompare.cli; the optimization: compareoptimized.cli) of the product line's formulas: the
// formula chosen there (its FormulaID) is found in srchformulas.cli's Formulas by its StateGuid and chosen here.
function $Compare(title, page) {
  var f = $CurrentFormula(), u = gebi('mxUnits'); if (!f) return;
  $DialogThen(title, 760, 560, page + '?layer=' + EncodeValue(f.Layer) + '&Units=' + EncodeValue(u.selectedIndex >= 0 ? u.options[u.selectedIndex].text : '') + '&amount=' + EncodeValue($Val('mxAmount')) + '&fid=' + EncodeValue(f.FormulaID), function (id) {
    if (!id) return; window.Formulas = []; EvalResponse(HTTP.getImmediate('srchformulas.cli?ProductFamilyMemberNumber=' + EncodeValue(f.ProductNr)));
    for (var i = 0; i < Formulas.length; i++) if (Formulas[i].FormulaID == id) for (var j = 0; j < Variants.length; j++) for (var k = 0; Variants[j].Formulas && k < Variants[j].Formulas.length; k++)
      if (Variants[j].Formulas[k].StateGuid == Formulas[i].StateGuid) { variants_Grid.SelectedIndex = j; variants_Grid.RebuildRows(); return $SelectVariant(Variants[j], Variants[j].Formulas[k]); }
  });
}
function StartCompareFormulas() { $Compare('Compare Formulas', 'formulacompare.cli'); }
function mms_ShowOptimization() { $Compare('Show Optimization', 'compareoptimized.cli'); }

// ---- the candidates of a colour sample (measurement actions of the variant selector)
function mms_ViewColorDetails() { ShowVariantColorDetails(); }
function mms_NewCandidateSearch() { $CandidateSearch('', $Sample); }
function mms_NewSmartCandidateSearch() { $CandidateSearch('&amv=true', $Sample); }
function mms_SelectCandidate() { var r = window.variants_Grid && variants_Grid.SelectedValue(); if (r) $SelectVariant(r.Object); }
function mms_SaveAsOwnVariant() { SaveAsOwnVariant(false); }
function mms_ViewAbsolute() { ShowAbsolute(); }
function mms_ViewCumulative() { ShowCumulative(); }

// ---- past mix actions
function RegisterOnScale() { DoShowDialog('Register on Scale', 700, 580, 'registeronscale.cli?mix=' + EncodeValue($SelectedGuid())); }
function RegisterManually() {
  var l = []; for (var i = 0; i < Results.length; i++) if (Results[i].GUID) l.push(Results[i].GUID);
  HTTP.postObjectImmediate('registermanually.cli', { action: 'buildlist', mixlist: l.join('~') });
  DoShowDialog('Register Use Manually', 700, 580, 'registermanually.cli?newmix=' + EncodeValue($SelectedGuid()));
}
// The register use dialog calls back on the mix it shows (registermanually.cli: ChangeGridSelected; saved by
// saveregistration.cli: ChangeRegistration): that mix is selected in the results, which a registration reads again.
function ChangeGridSelected(mixguid) { var l = document.getElementsByTagName('div'); for (var i = 0; i < l.length; i++) { var g = l[i].GridControl; if (g) for (var k = 0; k < g.Rows.length; k++) if ((g.Rows[k].Object || {}).GUID == mixguid) { g.SelectedIndex = k; g.RebuildRows(); } } }
function ChangeRegistration(mixguid) { $Rerun(); ChangeGridSelected(mixguid); }
// Register All As Sprayed: the account's unregistered mixes (unregisteredmixes.cli: their GUIDs joined by commas).
function RegisterAllAsSprayed() {
  var l = HTTP.getImmediate('unregisteredmixes.cli').split(',');
  for (var i = 0; i < l.length; i++) if (l[i]) EvalResponse(HTTP.postObjectImmediate('saveregistration.cli', { guid: l[i], method: 'cbAllSprayed' }));
  $Rerun();
}
function $QueueMixGuid() { var r = window.QueueMixGrid_Grid && QueueMixGrid_Grid.SelectedValue(); return r ? (r.Object && r.Object.GUID) || r.RowID : ''; }
function ViewMixMessage() { DoShowDialog('View Message', 700, 580, 'viewmixmessage.cli?EditItem=' + EncodeValue($QueueMixGuid() || $SelectedGuid())); }
// Labels: datamixlabelprintstring.cli answers printer&mix option&ratio option&count&pages,
// printsprayoutlabel.cli printer&count&pages; the workstation browser prints the pages.
function $PrintMixLabel(guid) {
  var t = HTTP.getImmediate('datamixlabelprintstring.cli?Mix=' + EncodeValue(guid) + '&ShowAbsolute=' + $ShowAbsolute);
  if (t) { var p = t.split('&'); window.external.PrintLabel(p[0], p.slice(4).join('&'), 'false'); }
}
function PrintMixLabel() { $PrintMixLabel($SelectedGuid()); }
function MixHistorySaveAsOwnColor() { DoShowDialog('Save Mix as Own Color', 800, 600, 'owncolorwizard.cli?type=savemixasown&guid=' + EncodeValue($SelectedGuid())); }

// ---- own colour actions (the selected own colour: GUID, MixLogicCode, MixProduct, ProductNumbers)
function ocs_SelectColor() { ShowVariantScreen(); }
function ocs_EditColorDetails() { DoShowDialog('Edit Color Details', 800, 600, 'owncolorwizard.cli?type=editcolordetails&guid=' + EncodeValue($SelectedGuid())); }
function ocs_CreateCustomColor() { DoShowDialog('Create a Custom Color', 800, 600, 'owncolorwizard.cli?type=createowncolor'); }
function ocs_DeleteOwnColor() { EvalResponse(HTTP.getImmediate('deleteowncolor.cli?guid=' + EncodeValue($SelectedGuid()))); $Rerun(); }
function $OwnColorGuids(all) { var l = []; if (all) { for (var i = 0; i < Results.length; i++) l.push(Results[i].GUID); } else l.push($SelectedGuid()); return l.join(','); }
function ocs_DeleteAllColorResults() { EvalResponse(HTTP.getImmediate('deleteowncolor.cli?guid=' + EncodeValue($OwnColorGuids(true)))); ClearGrids(); }
function ocs_DeleteSelectedColorResults() { ocs_DeleteOwnColor(); }
function ocs_ExportOwnColor() { DoShowDialog('Export Color', 700, 580, 'exportowncolors.cli?guid=' + EncodeValue($SelectedGuid())); }
function ocs_ExportAllColorResults() { DoShowDialog('Export Colors', 700, 580, 'exportowncolors.cli?guid=' + EncodeValue($OwnColorGuids(true))); }
function ocs_ExportSelectedColorResults() { ocs_ExportOwnColor(); }
function ocs_PrintSprayoutLabel() {
  var t = HTTP.getImmediate('printsprayoutlabel.cli?Mix=' + EncodeValue($SelectedGuid()));
  if (t) { var p = t.split('&'); window.external.PrintLabel(p[0], p.slice(2).join('&'), 'false'); }
}
function ocs_CreateColorSample() {
  var o = $SelectedObject() || {};
  DoShowDialog('Add Color Sample', 800, 600, 'addeditmeasurement.cli?action=create&owncolorid=' + EncodeValue(o.GUID) + '&description=' + EncodeValue(o.OwnColorDescription) +
    '&mixlogiccode=' + EncodeValue(o.MixLogicCode) + '&productfamilymembernumber=' + EncodeValue(o.ProductNumbers));
}
// The work order's main colour (setworkordermaincolor.cli) is the selected colour's usage.
function SelectMainColor() { var o = $SelectedObject() || {}; EvalResponse(HTTP.postObjectImmediate('setworkordermaincolor.cli', { workorderguid: MIXLOGIC.WorkOrderGuid || '', usageguid: o.StateGuid || o.GUID || '', workordersearchfields: MIXLOGIC.WorkOrderSearchFields || '' })); }

// ---- measurement actions (the selected colour sample: GUID of its spectro work item, QueueItemGUID, ProductLine)
function $Measurement(page, title) { DoShowDialog(title, 800, 600, page); }
function mm_AddColorSample() { $Measurement('addeditmeasurement.cli?action=add', 'Add Color Sample'); }
function mm_EditColorSample() { $Measurement('addeditmeasurement.cli?itemid=' + EncodeValue($SelectedGuid()), 'Edit Color Sample'); }
function mm_DeleteColorSample() { HTTP.getImmediate('deletemeasurement.cli?guid=' + EncodeValue($SelectedGuid())); $Rerun(); }
function mm_DeleteAllColorSamples() { for (var i = 0; i < Results.length; i++) HTTP.getImmediate('deletemeasurement.cli?guid=' + EncodeValue(Results[i].GUID)); $Rerun(); }
var $Sample = {};
function $CandidateSearch(extra, o) { o = $Sample = o || $SelectedObject() || {}; $Measurement('candidatesearch.cli?guid=' + EncodeValue(o.GUID) + '&pfm=' + EncodeValue(o.ProductLine) + extra, 'Candidate Search'); }
function mm_SearchCandidateFormulas() { $CandidateSearch(''); }
function mm_SmartSearchCandidateFormulas() { $CandidateSearch('&amv=true'); }
function mm_SmartCorrectionCandidateFormulas() { $CandidateSearch('&amv=true&type=correction'); }
function mm_QueueSprayoutMeasurement() { HTTP.getImmediate('queuesprayout.cli?GUID=' + EncodeValue($SelectedGuid())); $Rerun(); }
function mm_GenerateCorrectionFormula() { EvalResponse(HTTP.getImmediate('generatecorrection.cli?spectroworkitemguid=' + EncodeValue($SelectedGuid()))); }
// ami.exe's correction formulas (the call generatecorrection.cli answered) go to processcandidates.cli, which shows them (CandidatesFound).
function ProcessCorrection(output) { EvalResponse(HTTP.postObjectImmediate('processcandidates.cli', { searchresults: output, useamv: false })); }
function mm_SaveToOwnColorBank() { var id = HTTP.getImmediate('prepsavemeasureasowncolor.cli?spectroguid=' + EncodeValue($SelectedGuid())); if (id) $Measurement('owncolorwizard.cli?dataid=' + EncodeValue(id), 'Save to Own Color Bank'); }
function mm_PrintMixLabel() { var o = $SelectedObject(); if (o) $PrintMixLabel(o.QueueItemGUID); }
// The file is named with the host's save dialog (BrowseForSaveFile 'measure': *.xml).
function mm_ExportColorSample() { var o = $SelectedObject() || {}, f = window.external.BrowseForSaveFile('measure', o.PanelName || ''); if (f) EvalResponse(HTTP.getImmediate('savemeasurementtoxml.cli?spectroworkitemguid=' + EncodeValue(o.GUID) + '&filename=' + EncodeValue(f))); }
// The host calls it with what ami.exe (E Save) wrote: nothing when the file is saved, else its error.
function mm_MeasurementSaved(output) { if (output) DoStandardAlert(output); }

// ---- Color On Display: the chip viewer controls codMain / codRelated (ActiveX; DisableCOD when absent).
function $Cod(f) { if (!DisableCOD) try { f(window.codMain); if (window.codRelated) f(window.codRelated); } catch (e) { reportError(e, 'Color On Display'); } }
function codInspect(on) { $Cod(function (c) { c.Inspect = on; }); }
function codSungun(on) { $Cod(function (c) { c.Sungun = on; }); }
function codGrouping(on) { $Cod(function (c) { c.Grouping = on; }); }

// ---- defaults saved as user preferences (setuserpreference.cli)
function SetDefaultProductLine() { SaveUserPersistentData('DefaultProductLine_' + (GetUserPersistentData('DefaultBrand') || ''), gebi('ProductType').value); }
function $SaveDefault(id) { var e = gebi(id); if (e) SaveUserPersistentData(id, e.value); }
function SetMixDefaultTime() { $SaveDefault('pmsbMixedSince'); $SaveDefault('pmsaMixedSince'); }
function SetWODefaultTime() { $SaveDefault('bsCreatedSince'); $SaveDefault('asCreatedSince'); }
function SetMeasureDefaultTime() { $SaveDefault('mmActivitySince'); }
// The saved defaults fill their boxes when the page opens.
window.attachEvent('onload', function () { var d = ['pmsbMixedSince', 'pmsaMixedSince', 'mmActivitySince']; for (var i = 0; i < d.length; i++) { var v = gebi(d[i]) && GetUserPersistentData(d[i]); if (v) gebi(d[i]).value = v; } });
// Set Search Default: the search kind and the filled boxes of the shown panes go to savesearchinfo.cli
// (searchmethodname, searchtabname, searchfields = name<TAB>value,...), which keeps them for the session.
function SaveDefaultSearch() {
  var f = [], l = document.querySelectorAll('[luName]'), tab = '';
  for (var i = 0; i < l.length; i++) if (l[i].value && l[i].offsetParent) { f.push(l[i].getAttribute('luName') + '\t' + l[i].value); tab = tab || l[i].parentNode.parentNode.id; }
  return HTTP.postObjectImmediate('savesearchinfo.cli', { searchmethodname: (CurrentSearch || eOEMSearch).Name, searchtabname: tab, searchfields: f.join(',') });
}
function RSSaveDefaultSearch() { CurrentSearch = eRatioSearch; return SaveDefaultSearch(); }

// ---- ratio favourites (srchfavoriteratio.cli: Results of favourite ratios, listed in gridRTS)
var eRatioSearch = new $SearchKind('Ratio', 'srchfavoriteratio.cli', 'Ratio');
window.attachEvent('onload', function () { eRatioSearch.Results = [gebi('dvRatioGrid')]; });
eRatioSearch.Cells = function (o) { return [o.Number, o.ProductName, o.Message, o.Mixes, o.LastMixDate]; };
function $RatioOf(o) { return o ? o.Ratio || o : null; }
function $SelectedRatio() {
  var g = gebi('RatioSelector') && gebi('RatioSelector').style.display != 'none' ? window.gridrRatioSelectorRTSComponents_Grid : window.gridRTS_Grid;
  var r = g && g.SelectedValue(); return r ? r.Object : null;
}
// Save as Favorite / Edit Favorite Number: the number is chosen in getfavoritenumber.cli (nvc: "text;value" entries
// joined by ~, si: the chosen one; favourite numbers have up to 3 digits, as the terminal pads them) and saved with
// dataupdateratiofavorites.cli (update=true for a ratio that is a favourite already; productnr: the base ratio number of the
// selector's product line, whose ratios hold the new favourite).
function SaveFavoriteRatio() {
  var o = $SelectedRatio(), r = $RatioOf(o); if (!r) return;
  for (var l = [], i = 1; i < 1000; i++) l.push(i + ';' + i);
  $DialogThen('Enter Favorite Number', 260, 120, 'getfavoritenumber.cli?nvc=' + l.join('~') + '&si=' + ((parseInt(o.Number, 10) || 1) - 1), function (n) {
    if (!n || n == 'close') return;
    var q = { favoritenumber: n, productnr: RatioSelector.BaseRatioNumber, ratioid: r.RatioID, update: o.Number != null }; // and each ingredient's amount
    for (var k = 0; r.Ingredients && k < r.Ingredients.length; k++) q[r.Ingredients[k].IngredientNr + '_Amount'] = r.Ingredients[k].RatioAmount;
    HTTP.postObjectImmediate('dataupdateratiofavorites.cli', q);
    $ShowElement('dvRatioCurrentSelection_FavoriteNumber', true); gebi('dvRatioCurrentSelection_FavoriteNumber').innerHTML = n;
  });
}
function OpenRatioInSelector() { var r = $RatioOf($SelectedRatio()); ShowRatioSelector(); if (r) $RatioProductLine(r.ProductNr); }

// ---- ratio selector: product line (dataratioselectorproductline.cli) -> additives (dataratioselectoradditves.cli)
// -> RTS components of the chosen additives (datartscomponents.cli) -> RTS ratio.
var RatioSelector = { BaseRatioNumber: '', Additives: [], Chosen: [], Ratios: [] };
function $Rows(g, list, cells) { if (!g) return; g.ClearRows(); for (var i = 0; i < list.length; i++) g.AddColoredRow(i, list[i], false, cells(list[i])); g.RebuildRows(); }
function $OnSelect(g, f) { if (g) g.OnRowSelectedHandler = { Execute: function (i) { f(g.Rows[i].Object); } }; }
function ShowRatioSelector() {
  $ShowView('RatioSelector'); ClearSelectedAdditives();
  Results = []; EvalResponse(HTTP.getImmediate('dataratioselectorproductline.cli?brand=' + EncodeValue(GetUserPersistentData('DefaultBrand') || '') + '&ShowAllRatios=false'));
  $Rows(window.gridRatioSelectorProduct_Grid, Results || [], function (o) { return [o.ComboProductDescription || o.Name || '', o.Message || '']; });
  $OnSelect(window.gridRatioSelectorProduct_Grid, function (o) { gebi('dvRatioCurrentSelection_Product').innerHTML = o.ComboProductDescription || o.Name || ''; $RatioProductLine(o.ProductNumber); });
}
function $RatioProductLine(baseRatioNumber) {
  RatioSelector.BaseRatioNumber = baseRatioNumber; RatioSelector.Chosen = [];
  Results = []; EvalResponse(HTTP.getImmediate('dataratioselectoradditves.cli?BaseRatioNumber=' + EncodeValue(baseRatioNumber) + '&ShowAllRatios=false'));
  var seen = {}, l = []; RatioSelector.Additives = Results || [];
  for (var i = 0; i < RatioSelector.Additives.length; i++) { var a = RatioSelector.Additives[i]; if (!seen[a.ProductNr]) { seen[a.ProductNr] = true; l.push(a); } }
  $Rows(window.gridRatioSelectorAdditive_Grid, l, function (a) { return [a.Name || '', a.AdditiveGroup || '']; });
  $OnSelect(window.gridRatioSelectorAdditive_Grid, function (a) {
    var m = []; for (var i = 0; i < RatioSelector.Additives.length; i++) if (RatioSelector.Additives[i].ProductNr == a.ProductNr) m.push(RatioSelector.Additives[i]);
    $Rows(window.gridRatioSelectorAmount_Grid, m, function (x) { return [x.IsRange ? x.LowRangeAmount + ' - ' + x.HighRangeAmount : x.RatioAmount, x.Message || '']; });
  });
}
function RatioSelectorAdditive_Selected() {
  var r = window.gridRatioSelectorAdditive_Grid && gridRatioSelectorAdditive_Grid.SelectedValue(); if (!r) return;
  if (RatioSelector.Chosen.indexOf(r.Object.ProductNr) < 0) RatioSelector.Chosen.push(r.Object.ProductNr);
  gebi('dvRatioCurrentSelection_Additives').innerHTML = RatioSelector.Chosen.join(', ');
}
function RatioSelectorAdditivesComplete() {
  Results = []; EvalResponse(HTTP.getImmediate('datartscomponents.cli?BaseRatioNumber=' + EncodeValue(RatioSelector.BaseRatioNumber) + '&Additives=' + EncodeValue(RatioSelector.Chosen.join(','))));
  RatioSelector.Ratios = Results || [];
  $Rows(window.gridrRatioSelectorRTSComponents_Grid, RatioSelector.Ratios, function (r) { var n = []; for (var i = 0; r.Ingredients && i < r.Ingredients.length; i++) n.push(r.Ingredients[i].Name); return [n.join(', '), r.Message || '']; });
  $OnSelect(window.gridrRatioSelectorRTSComponents_Grid, function (r) {
    gebi('dvRatioCurrentSelection_RTSComponents').innerHTML = gridrRatioSelectorRTSComponents_Grid.SelectedValue().Data[0];
    $Rows(window.gridRatioSelectorRTSRatio_Grid, [r], function (x) { return [x.ProductRatio || '']; });
    gebi('dvRatioCurrentSelection_RTSRatio').innerHTML = r.ProductRatio || '';
  });
}
function ClearSelectedAdditives() {
  RatioSelector.Chosen = []; RatioSelector.Ratios = [];
  var g = ['gridRatioSelectorAmount_Grid', 'gridrRatioSelectorRTSComponents_Grid', 'gridRatioSelectorRTSRatio_Grid']; for (var i = 0; i < g.length; i++) if (window[g[i]]) window[g[i]].Clear();
  var d = ['Additives', 'RTSComponents', 'RTSRatio']; for (var j = 0; j < d.length; j++) if (gebi('dvRatioCurrentSelection_' + d[j])) gebi('dvRatioCurrentSelection_' + d[j]).innerHTML = '';
}
