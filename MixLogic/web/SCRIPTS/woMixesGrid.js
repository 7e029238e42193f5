// woMixesGrid.js - the mixes of the work order (its Scheduled, Mixes and Registered tabs, woDetails.js). The register
// use dialog calls back on the mix it shows (registermanually.cli: ChangeGridSelected; saved by saveregistration.cli:
// ChangeRegistration): that mix is selected in the tab's grid, which a registration reads again.
function ChangeGridSelected(mixguid) { var g = WoDetails.Grid(WoDetails.TabIndex); if (g) for (var k = 0; k < g.Rows.length; k++) if (g.Rows[k].RowID == mixguid) { g.SelectedIndex = k; g.RebuildRows(); } }
function ChangeRegistration(mixguid) { if (WoDetails.WorkOrder) WoDetails.LoadDetails(WoDetails.WorkOrder.guid); ChangeGridSelected(mixguid); }
