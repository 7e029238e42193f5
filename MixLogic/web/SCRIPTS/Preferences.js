// Preferences.js - the shop preferences page (settings dialog). The mixing queues, vendors, spray booths and
// work providers are edited in their grids; OK saves the queues (dataupdatequeues.cli) and the
// preferences (dataupdatepreferences.cli) and closes the dialog.
var DataChanged = false, QueueEnabled = true, QSActionPending = false, QueueMoves = '';

// ---- mixing queues: the grid holds GUID, name, creation date, creator and item count; the changes
// are sent on OK (new queues carry a temporary id, the server gives them a GUID).
function QSSetbuttons() {
  var sel = window.MixingQueues_Grid && MixingQueues_Grid.SelectedIndex >= 0;
  QueueActionButton[QueueEnabled && sel ? 'ActivateButton' : 'DeactivateButton'](0);
  QueueActionButton[QueueEnabled && sel ? 'ActivateButton' : 'DeactivateButton'](1);
  QueueActionButton[QueueEnabled ? 'ActivateButton' : 'DeactivateButton'](2);
}
function ddEnableQueuesOnClick() { QueueEnabled = gebi('EnableQueues').value == 'Enabled'; DataChanged = true; QSSetbuttons(); }
function AddQueue() {
  $DialogThen('Enter New Queue', 270, 130, 'editquename.cli?m=a', function (name) {
    if (!name) return;
    MixingQueues_Grid.AddRow('new' + new Date().getTime(), [name, new Date().toLocaleDateString(), window.UserName || '', '0']);
    MixingQueues_Grid.RebuildRows(); QSActionPending = true;
  });
}
function EditQueue() {
  var r = MixingQueues_Grid.SelectedValue(); if (!r) return;
  $DialogThen('Enter New Name', 270, 130, 'editquename.cli?m=e&n=' + EncodeValue(r.Data[0]), function (name) {
    if (!name) return;
    r.Data[0] = name; MixingQueues_Grid.RebuildRows(); QSActionPending = true;
  });
}
// A queue that still holds mixes is deleted only once its mixes are moved to another queue (queuetomoveqitemsto.cli).
function DeleteQueue() {
  var g = MixingQueues_Grid, r = g.SelectedValue(); if (!r) return;
  var remove = function () { g.Rows.splice(g.Rows.indexOf(r), 1); g.SelectedIndex = -1; g.RebuildRows(); QSActionPending = true; QSSetbuttons(); };
  if (!(parseInt(r.Data[3], 10) > 0)) { remove(); return; }
  var names = [];
  for (var i = 0; i < g.Rows.length; i++) if (g.Rows[i] != r) names.push(g.Rows[i].Data[0]);
  $DialogThen('Deleting Queue - ' + r.Data[0], 270, 130, 'queuetomoveqitemsto.cli?mixQueues=' + EncodeValue(names.join(';')) + '&title=' + EncodeValue(r.Data[0]), function (name) {
    if (!name || name == 'close') return;
    for (var k = 0; k < g.Rows.length; k++) if (g.Rows[k] != r && g.Rows[k].Data[0] == name) break;
    var to = g.Rows[k];
    QueueMoves += (QueueMoves ? '~NR~' : '') + r.RowID + '~' + (to ? to.RowID : '') + '~' + name;
    if (to) to.Data[3] = String((parseInt(to.Data[3], 10) || 0) + parseInt(r.Data[3], 10));
    remove();
  });
}

// ---- OK / Cancel
// The page's fields as dataupdatepreferences.cli reads them: <name>_value, <name>_checked for check boxes
// (radio buttons by id, with a value only when checked), and sb: the enabled software features.
function $PreferenceFields() {
  var o = {}, sb = [], l = gebi('PrefsPane').querySelectorAll('input, select, textarea');
  for (var i = 0; i < l.length; i++) {
    var e = l[i], k = e.type == 'radio' ? e.id : (e.name || e.id);
    if (!k || e.type == 'button') continue;
    if (e.type == 'checkbox') o[k + '_checked'] = e.checked ? 'true' : 'false';
    o[k + '_value'] = e.type == 'radio' ? (e.checked ? e.value : '') : e.type == 'checkbox' ? String(e.checked) : e.value;
    if (/^softwarefeature_/i.test(k) && e.value == 'Enabled') sb.push('softwarefeature_' + k.split('_')[1].replace(/-/g, ''));
  }
  o.sb = sb.join('~');
  return o;
}
function OKQueueSetup() {
  var q = [], rows = MixingQueues_Grid.Rows;
  for (var i = 0; i < rows.length; i++) q.push([rows[i].RowID, rows[i].Data[0], rows[i].Data[1], rows[i].Data[2]].join('~'));
  window.Results = [];
  EvalResponse(HTTP.postImmediate('dataupdatequeues.cli', { QueueList: q.join('~NR~'), QueueMoves: QueueMoves, QueueEnabled: QueueEnabled ? 'true' : 'false' }));
  var kept = [];
  for (var j = 0; j < Results.length; j++) kept.push(Results[j].Name + ' (' + Results[j].cnt + ')');
  EvalResponse(HTTP.postImmediate('dataupdatepreferences.cli', $PreferenceFields()));
  if (kept.length) DoStandardAlert(kept.join('\r\n'), 'Mixing queues');
  CloseDialog(true);
}
function CancelQueueSetup() { CloseDialog(false); }

// ---- stock: vendors
function PaintItemInventory_Clicked() {
  var on = gebi('PaintItemInventory').value == '1';
  var l = ['LowStockAdvise', 'EnablePurchasingReceiving', 'PurchaseOrderNumberRequired'];
  for (var i = 0; i < l.length; i++) gebi(l[i]).disabled = !on;
  VendorGridButton[on && Vendor_Grid.Rows.length ? 'ActivateAll' : 'DeactivateAll']();
  if (on) VendorGridButton.ActivateButton(2);
  DataChanged = true;
}
function $LoadVendors() {
  EvalResponse(HTTP.getImmediate('getvendors.cli'));
  Vendor_Grid.ClearRows();
  for (var i = 0; i < $Vendors.length; i++) Vendor_Grid.AddRow($Vendors[i].GUID, [$Vendors[i].IsDefault ? '`images/checkm.PNG' : '', $Vendors[i].VendorName]);
  Vendor_Grid.RebuildRows();
  if (gebi('PaintItemInventory').value == '1') VendorGridButton.ActivateAll();
}
function AddVendor() { $DialogThen('Add Vendor', 420, 330, 'addeditvendor.cli?action=add', $LoadVendors); }
function EditVendor() { var id = Vendor_Grid.GetSelectedRowID(); if (id) $DialogThen('Edit Vendor', 420, 330, 'addeditvendor.cli?action=edit&guid=' + EncodeValue(id), $LoadVendors); }
function DefaultVendor() { var id = Vendor_Grid.GetSelectedRowID(); if (id) { HTTP.getImmediate('setdefaultvendor.cli?guid=' + EncodeValue(id)); $LoadVendors(); } }

// ---- register use: spray booths; VOC tracking only with registration enabled
function Registration_Clicked() {
  var on = gebi('EnableRegistration').value == '1', voc = gebi('EnableVOCTracking');
  if (!on) voc.value = '0';
  voc.disabled = !on; DataChanged = true;
}
function VOCTracking_Clicked() { if (gebi('EnableRegistration').value != '1') gebi('EnableVOCTracking').value = '0'; DataChanged = true; }
function $LoadSprayBooths() {
  EvalResponse(HTTP.getImmediate('getspraybooths.cli'));
  SprayBooths_Grid.ClearRows();
  for (var i = 0; i < $SprayBooths.length; i++) SprayBooths_Grid.AddRow($SprayBooths[i].GUID, [$SprayBooths[i].IsDefault ? '`images/checkm.PNG' : '', $SprayBooths[i].Name, $SprayBooths[i].PermitNumber]);
  SprayBooths_Grid.RebuildRows();
}
function AddSprayBooth() { $DialogThen('Add Spray Booth', 420, 220, 'addeditspraybooth.cli?action=add', $LoadSprayBooths); }
function EditSprayBooth() { var id = SprayBooths_Grid.GetSelectedRowID(); if (id) $DialogThen('Edit Spray Booth', 420, 220, 'addeditspraybooth.cli?action=edit&guid=' + EncodeValue(id), $LoadSprayBooths); }
function DefaultSprayBooth() { var id = SprayBooths_Grid.GetSelectedRowID(); if (id) { HTTP.getImmediate('setdefaultspraybooth.cli?guid=' + EncodeValue(id)); $LoadSprayBooths(); } }

// ---- reporting: the BSMS export path
function OnPostingEnabledChanged() { var on = gebi('PostingEnabled').value == '1'; gebi('tiExportPath').disabled = !on; gebi('btnExportBrowse').disabled = !on; DataChanged = true; }
function BrowseExportPath() {
  var p = window.external.BrowseForPath(gebi('tiExportPath').value);
  if (p) { gebi('tiExportPath').value = p; DataChanged = true; }
}

// ---- work orders: the work providers grid ($WoProviders, made by InitWorkOrders of the page)
function WorkOrderProviders(defaultRow, disabled) {
  var r = WorkOrderProviders_Grid.Rows[defaultRow];
  this.DefaultGuid = r ? r.RowID : '';
  if (disabled) ProvidersButton.DeactivateAll();
}
WorkOrderProviders.prototype.Init = function () { WorkOrderProviders_Grid.RebuildRows(); };
WorkOrderProviders.prototype.Reload = function () { EvalResponse(HTTP.getImmediate('getworkorderproviders.cli')); };
// Called by the answer of getworkorderproviders.cli.
WorkOrderProviders.prototype.LoadGrid = function (list) {
  var g = WorkOrderProviders_Grid; g.ClearRows(); this.DefaultGuid = '';
  for (var i = 0; i < list.length; i++) {
    var o = list[i];
    if (o.isDefaultProvider) this.DefaultGuid = o.guid;
    g.AddRow(o.guid, [o.isDefaultProvider ? '`images/checkm.PNG' : '', o.provider, '>>' + o.contractNumber, '>>' + o.endDate, o.contact, '>>' + o.contactPhone]);
  }
  g.RebuildRows();
  var act = gebi('WorkOrderEnabled').value == '1' && list.length ? 'ActivateButton' : 'DeactivateButton';
  ProvidersButton[act](0); ProvidersButton[act](1);
};
WorkOrderProviders.prototype.OnSetDefaultProviderClick = function () {
  var id = WorkOrderProviders_Grid.GetSelectedRowID(); if (!id) return;
  HTTP.getImmediate('updatedefaultworkprovider.cli?cp=' + EncodeValue(this.DefaultGuid) + '&np=' + EncodeValue(id));
  this.Reload();
};
WorkOrderProviders.prototype.OnEditProviderClick = function () {
  var r = WorkOrderProviders_Grid.SelectedValue(), me = this; if (!r) return;
  var v = function (i) { return EncodeValue(String(r.Data[i]).replace(/^>>/, '').split('`')[0]); };
  $DialogThen('Edit Work Provider', 460, 300, 'addeditworkorderprovider.cli?guid=' + EncodeValue(r.RowID) + '&provider=' + v(1) + '&contractNumber=' + v(2) +
    '&endDate=' + v(3) + '&contact=' + v(4) + '&contactPhone=' + v(5), function () { me.Reload(); });
};
WorkOrderProviders.prototype.OnAddProviderClick = function () { var me = this; $DialogThen('Add Work Provider', 460, 300, 'addeditworkorderprovider.cli?guid=', function () { me.Reload(); }); };
WorkOrderProviders.prototype.OnWorkorderEnabledChanged = function (sel) {
  var on = sel.value == '1';
  gebi('WorkOrderRequired').disabled = !on; gebi('WorkOrderLength').disabled = !on; gebi('WorkOrderFormat').disabled = !on;
  ProvidersButton[on ? 'ActivateAll' : 'DeactivateAll']();
  if (on && WorkOrderProviders_Grid.Rows.length == 0) { ProvidersButton.DeactivateButton(0); ProvidersButton.DeactivateButton(1); }
  DataChanged = true;
};

// (this script loads before standard.js, which gives window.attachEvent)
window.addEventListener('load', function () {
  MixingQueues_Grid.OnRowSelectedHandler = { Execute: QSSetbuttons };
  gebi('EnableVOCTracking').disabled = gebi('EnableRegistration').value != '1';
});
