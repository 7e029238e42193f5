// Grid.js - the table control that XHTML.JSControl.Grid writes out: headers, widths, rows,
// selection (OnRowSelectedHandler.Execute(row, column)) and sorting by a header click.
function Grid(name) {
  this.Name = name; this.Headers = []; this.Widths = []; this.AbsoluteColumnWidths = null;
  this.Rows = []; this.ColumnFixed = []; this.DisableHide = []; this.SortColumn = -1; this.SortOrder = 0;
  this.RowHeight = 20; this.AlternateRowColor = false; this.Border = '1px solid #999';
  this.SelectedIndex = -1; this.OnRowSelectedHandler = null; this.Parent = null; this.Table = null;
}
Grid.prototype.SetColumnHeaders = function (h) { this.Headers = h; for (var i = 0; i < h.length; i++) { this.ColumnFixed[i] = false; this.DisableHide[i] = false; } };
Grid.prototype.SetColumnWidths = function (w) { this.Widths = this.ColumnWidths = w; }; // ColumnWidths: as setmenutoolbar.cli sets them
Grid.prototype.AddColoredRow = function (id, obj, isgray, data) { this.Rows.push({ RowID: id, Object: obj, IsGray: isgray, Data: data }); };
Object.defineProperty(Grid.prototype, 'DataRows', { get: function () { return this.Rows; } }); // the rows, as the pages' scripts read them
Grid.prototype.AddRow = function (id, data) { this.AddColoredRow(id, null, false, data); };
Grid.prototype.ClearRows = function () { this.Rows = []; this.SelectedIndex = -1; };
Grid.prototype.Clear = function () { this.ClearRows(); this.RebuildRows(); };
// i: the row's index, or its RowID (as DeleteUser.cli answers it); none: the selected row.
Grid.prototype.DeleteRow = function (i) { if (i == null) i = this.SelectedIndex; if (typeof i == 'string') { var id = i; i = -1; for (var r = 0; r < this.Rows.length; r++) if (this.Rows[r].RowID == id) { i = r; break; } } if (i >= 0) this.Rows.splice(i, 1); this.SelectedIndex = -1; this.RebuildRows(); };
Grid.prototype.SelectedValue = function () { return this.SelectedIndex >= 0 ? this.Rows[this.SelectedIndex] : null; };
Grid.prototype.GetSelectedRowID = function () { var r = this.SelectedValue(); return r ? r.RowID : null; };
Grid.prototype.Create = function (parent) {
  this.Parent = parent;
  if (parent) parent.GridControl = this;
  this.RebuildRows();
};
Grid.prototype.$cell = function (td, text) {
  if (text && text.IsHTMLElement) { td.appendChild(text); return; } // a select or other element the page made (IsHTMLElement)
  var parts = String(text).split('`');
  for (var i = 0; i < parts.length; i++) {
    if (/\.(png|gif|jpg)$/i.test(parts[i])) { var img = document.createElement('img'); img.src = parts[i]; td.appendChild(img); }
    else if (i == 0 || parts.length == 2 && i == 1) td.appendChild(document.createTextNode(parts[i]));
  }
};
Grid.prototype.RebuildRows = function () {
  if (!this.Parent) return;
  var me = this, t = document.createElement('table');
  t.cellSpacing = 0; t.style.borderCollapse = 'collapse'; t.style.width = '100%';
  var hr = t.insertRow(-1);
  for (var c = 0; c < this.Headers.length; c++) {
    var th = document.createElement('th'); th.appendChild(document.createTextNode(this.Headers[c].replace(/^_/, '')));
    th.style.border = this.Border; if (this.Widths[c]) th.style.width = this.Widths[c] + '%';
    th.col = c; th.onclick = function () { me.Sort(this.col); };
    hr.appendChild(th);
  }
  for (var r = 0; r < this.Rows.length; r++) {
    var tr = t.insertRow(-1), row = this.Rows[r];
    tr.style.height = this.RowHeight + 'px';
    if (row.IsGray) tr.style.color = 'gray';
    if (r == this.SelectedIndex) tr.style.backgroundColor = '#C9DDF4';
    else if (this.AlternateRowColor && r % 2 == 1) tr.style.backgroundColor = '#EEEEEE';
    for (var d = 0; d < row.Data.length; d++) {
      var td = tr.insertCell(-1); td.style.border = this.Border; this.$cell(td, row.Data[d]);
      td.rowIndex2 = r; td.colIndex = d;
      td.onclick = function () { me.Select(this.rowIndex2, this.colIndex); };
    }
  }
  if (this.Table) this.Parent.removeChild(this.Table);
  this.Parent.appendChild(t); this.Table = t;
};
Grid.prototype.Select = function (i, j) {
  this.SelectedIndex = i; this.RebuildRows();
  if (this.OnRowSelectedHandler) this.OnRowSelectedHandler.Execute(i, j || 0);
};
Grid.prototype.Sort = function (c) {
  if (this.AbsoluteNoSorting || this.AllFixed || this.ColumnFixed[c]) return;
  this.SortOrder = this.SortColumn == c ? 1 - this.SortOrder : 0; this.SortColumn = c;
  var o = this.SortOrder;
  this.Rows.sort(function (a, b) { var x = String(a.Data[c]), y = String(b.Data[c]); return (x < y ? -1 : x > y ? 1 : 0) * (o ? -1 : 1); });
  this.SelectedIndex = -1; this.RebuildRows();
};
