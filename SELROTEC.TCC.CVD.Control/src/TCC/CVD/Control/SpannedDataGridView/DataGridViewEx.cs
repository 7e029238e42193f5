/*
 * A DataGridView that stops read-only rows from being selected or made current. When a request
 * targets a read-only row, it moves to the nearest visible editable row, searching in the
 * direction of travel first. The grid also ignores left clicks on read-only rows, deselects rows
 * that become read-only, turns Return into a Right-arrow move and turns off double buffering.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Permissions;

namespace SELROTEC.TCC.CVD.Control.SpannedDataGridView
{
	public class DataGridViewEx : System.Windows.Forms.DataGridView
	{
		public DataGridViewEx()
		{
			// http://support.microsoft.com/kb/948444
			// http://support.microsoft.com/kb/953934
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
		}
		/// <summary>
		/// Returns the row unchanged when it is out of range or editable; otherwise searches for a
		/// visible editable row. Example: rows 0..4, current row 1, rows 2 and 3 read-only, row 4
		/// editable; a move to 2 returns 4, but if row 4 were also read-only it falls back to row
		/// 1.
		/// </summary>
		private int SkipReadOnlyRows(int row)
		{
			if (row < 0 || row >= this.RowCount) {
				return row; // no wrapping
			}
			if (!this.Rows[row].ReadOnly) {
				return row; // no wrapping
			}
			// do the wrapping
			int oldRow = this.CurrentRow == null ? -1 : this.CurrentRow.Index >= this.RowCount ? -1 : this.CurrentRow.Index;
			if (oldRow > row) {
				for (int i = row - 1; i >= 0; i--) {
					if (!this.Rows[i].ReadOnly && this.Rows[i].Visible) {
						return i;
					}
				}
				for (int i = row + 1; i < oldRow; i++) {
					if (!this.Rows[i].ReadOnly && this.Rows[i].Visible) {
						return i;
					}
				}
			} else {
				for (int i = row + 1; i < this.RowCount; i++) {
					if (!this.Rows[i].ReadOnly && this.Rows[i].Visible) {
						return i;
					}
				}
				// The backward search stops just after the current row, so it never passes back
				// over it.
				int start = oldRow == -1 ? 0 : oldRow + 1;
				for (int i = row - 1; i >= start; i--) {
					if (!this.Rows[i].ReadOnly && this.Rows[i].Visible) {
						return i;
					}
				}
			}
			if (oldRow != -1 && !this.Rows[oldRow].ReadOnly) {
				return oldRow;
			}
			return -1;
		}

		protected override void OnRowStateChanged(int rowIndex, DataGridViewRowStateChangedEventArgs e)
		{
			// Deselects a row when it becomes read-only, so read-only rows do not stay selected.
			if (e.StateChanged == DataGridViewElementStates.ReadOnly && e.Row.ReadOnly && e.Row.Selected) {
				e.Row.Selected = false;
			}
			base.OnRowStateChanged(rowIndex, e);
		}

		protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
		{
			// Left clicks on read-only rows are dropped only with the default cursor; other
			// cursors still pass the click to the base.
			if ((e.Button & MouseButtons.Left) != MouseButtons.None && e.RowIndex >= 0 && e.RowIndex < this.RowCount && this.Rows[e.RowIndex].ReadOnly && this.Cursor == Cursors.Default) {
				return;
			}
			base.OnCellMouseDown(e);
		}

		protected override void SetSelectedRowCore(int rowIndex, bool selected)
		{
			// Only selection requests are redirected; deselection uses the index as given.
			int r = selected ? this.SkipReadOnlyRows(rowIndex) : rowIndex;
			// A result of -1 means no editable row was found, so the request is dropped; a request
			// for -1 itself still passes through.
			if (rowIndex != -1 && r == -1) {
				//all rows from rowIndex are readonly
				return;
			}
			base.SetSelectedRowCore(r, selected);
		}
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			int r = this.SkipReadOnlyRows(rowIndex);
			// Reports success while leaving the current cell where it was.
			if (rowIndex != -1 && r == -1) {
				//all rows from rowIndex are readonly
				return true;
			}
			return base.SetCurrentCellAddressCore(columnIndex, r, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
		}
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
		protected override bool ProcessDataGridViewKey(KeyEventArgs e)
		{
			// ProcessRightKey moves to the next cell in the row instead of down to the next row.
			if (e.KeyCode == Keys.Return) {
				// we don't want wrapping on while processing the return key
				return this.ProcessRightKey(e.KeyData);
			}
			return base.ProcessDataGridViewKey(e);
		}
	}
}
