// ReportSelector.js - the report viewer dialog: the stored reports are listed in ReportGrid; View shows the
// selected one (reportviewer.cli), Delete removes it (reportdelete.cli).
function IniatePage() { document.body.style.display = 'block'; }
function RSView() { var id = window.ReportGrid_Grid && ReportGrid_Grid.GetSelectedRowID(); if (id) location.href = 'reportviewer.cli?CurrentReport=' + EncodeValue(id); }
function RSDelete() {
  var id = window.ReportGrid_Grid && ReportGrid_Grid.GetSelectedRowID(); if (!id) return;
  HTTP.getImmediate('reportdelete.cli?currentreport=' + EncodeValue(id));
  ReportGrid_Grid.DeleteRow(ReportGrid_Grid.SelectedIndex);
}
function RSCancel() { CloseDialog(false); }
