using System;
using System.Collections.Generic;

namespace JalteNo.Controls
{
	//---------------------------------------------------------------------------
	//
	// TDataGrid3 Control Object
	//
	// Data grid whose columns carry an item type. A cell of an ArraySelector
	// column holds "value\toption~option~..."; the grid shows and reads the value,
	// LEFT/RIGHT on the selected row step through the options. A cell of a TextBox
	// column is edited on the selected row with the digit keys and BACKSPACE.
	//---------------------------------------------------------------------------
	public class TDataGrid3 : TDataGrid
	{
		public enum ItemType { Label, MultiLabel, TextBox, ArraySelector }

		public enum ControlFontStyle { normal = 24, small = 0 }

		private readonly List<ItemType> _columnTypes = new List<ItemType>();
		private readonly List<string[]> _cells = new List<string[]>();
		private readonly List<object> _rowTags = new List<object>();

		public TDataGrid3(TControlBase tcb, string id, int x, int y, int w, int h, bool frame)
			: this(tcb, id, x, y, w, h, frame, 24, 0)
		{
		}

		public TDataGrid3(TControlBase tcb, string id, int x, int y, int w, int h, bool frame, int font)
			: this(tcb, id, x, y, w, h, frame, font, 0)
		{
		}

		public TDataGrid3(TControlBase tcb, string id, int x, int y, int w, int h, bool frame, int font, int headerFont)
			: base(tcb, id, x, y, w, h, frame, font, headerFont)
		{
		}

		public void AddColumn(string header, int width, int indent, Alignment alignment, ItemType itemType)
		{
			AddColumn(header, width, indent, alignment, false);
			_columnTypes.Add(itemType);
		}

		public void SetColumnType(int column, ItemType itemType)
		{
			_columnTypes[column] = itemType;
		}

		public int RowCount()
		{
			return Rowcount;
		}

		public new void RemoveAll()
		{
			base.RemoveAll();
			_cells.Clear();
			_rowTags.Clear();
		}

		public void AddRow(object[] columns)
		{
			AddRowWithTag(new object(), columns);
		}

		public void AddRowWithTag(object rowTag, object[] columns)
		{
			string[] cells = Array.ConvertAll(columns, c => c == null ? "" : c.ToString());
			_cells.Add(cells);
			_rowTags.Add(rowTag);
			AddRow(-1, rowTag, Array.ConvertAll(cells, CellValue));
		}

		// The value of a cell, without the option list of an ArraySelector cell.
		private static string CellValue(string cell)
		{
			int tab = cell.IndexOf('\t');
			return tab < 0 ? cell : cell.Substring(0, tab);
		}

		public new string ReadCell(int row, int column)
		{
			return CellValue(_cells[row][column]);
		}

		public override int Render()
		{
			if (HasFocus)
			{
				foreach (int key in new[] { (int)TKEYS.LEFT, (int)TKEYS.RIGHT, (int)TKEYS.BACKSPACE, (int)TKEYS._0, (int)TKEYS._1, (int)TKEYS._2, (int)TKEYS._3, (int)TKEYS._4,
					(int)TKEYS._5, (int)TKEYS._6, (int)TKEYS._7, (int)TKEYS._8, (int)TKEYS._9, 46 })
				{
					AddExitKey(key);
				}
			}
			while (true)
			{
				int key = base.Render();
				if (!EditCell(key))
				{
					return key;
				}
				HasFocus = true;
				PageRedraw = true;
			}
		}

		// Applies an editing key to the editable cells of the selected row; false when the key is not one.
		private bool EditCell(int key)
		{
			int row = SelectedRow;
			if (row < 0 || row >= _cells.Count) return false;
			bool edited = false;
			for (int c = 0; c < _columnTypes.Count && c < _cells[row].Length; c++)
			{
				string cell = _cells[row][c];
				if (_columnTypes[c] == ItemType.ArraySelector && (key == (int)TKEYS.LEFT || key == (int)TKEYS.RIGHT))
				{
					int tab = cell.IndexOf('\t');
					if (tab < 0) continue;
					List<string> options = new List<string>(cell.Substring(tab + 1).Split('~'));
					int i = options.IndexOf(cell.Substring(0, tab)) + (key == (int)TKEYS.RIGHT ? 1 : -1);
					i = (i + options.Count) % options.Count;
					_cells[row][c] = options[i] + cell.Substring(tab);
					edited = true;
				}
				else if (_columnTypes[c] == ItemType.TextBox && ((key >= (int)TKEYS._0 && key <= (int)TKEYS._9) || key == 46 || key == (int)TKEYS.BACKSPACE))
				{
					_cells[row][c] = key == (int)TKEYS.BACKSPACE ? (cell.Length > 0 ? cell.Substring(0, cell.Length - 1) : cell) : cell + (char)key;
					edited = true;
				}
			}
			if (!edited) return false;

			List<string[]> cells = new List<string[]>(_cells);
			List<object> tags = new List<object>(_rowTags);
			RemoveAll();
			for (int r = 0; r < cells.Count; r++)
			{
				AddRowWithTag(tags[r], cells[r]);
			}
			SelectedRow = row;
			return true;
		}
	}
}
