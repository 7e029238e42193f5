/*
 * Defines header columns and their ordered collection. A `Column` stores its alignment, optional
 * left border, width and `Cells`, and writes them into the header `Div` on `Create`. `Columns.Add`
 * appends a column and makes it `Current`, so callers add cells to the most recently added column.
 * Unnamed columns take ids from a static counter shared by every column in the process.
 */
namespace MixLogic.UI.Wizard {
   using System;
   using System.Web.UI.WebControls;

   using XHTML;

   public class Column {
      public Column(FloatColumn align, bool hasLeftBorder) {
         this._width = Unit.Pixel(0);
         this._align = align;
         this._hasLeftBorder = hasLeftBorder;
         this._cells = new Cells();
      }

      public Column(FloatColumn align, bool hasLeftBorder, Unit width) {
         this._width = width;
         this._align = align;
         this._hasLeftBorder = hasLeftBorder;
         this._cells = new Cells();
      }

      public Column(string columnId, FloatColumn align, bool hasLeftBorder, Unit width) {
         this._columnId = columnId ?? string.Empty;
         this._width = width;
         this._align = align;
         this._hasLeftBorder = hasLeftBorder;
         this._cells = new Cells();
      }

      public Cells Cells {
         get {
            return this._cells;
         }
      }

      /// <summary>
      /// The border is a zero-width, 42px-high black div. For a left column it is added before the
      /// column and floated left. For a right column it is added after the column and floated
      /// right. Right floats stack inward from the right edge, so in both cases the border ends up
      /// on the column's left side.
      /// </summary>
      public void Create(Div header) {
         Div div = null;
         if ( this._hasLeftBorder && this._align.Equals(FloatColumn.Left) ) {
            div = new Div(header);
            div.Style.float_left();
         }

         Div column = new Div(header);

         if ( !this._columnId.Equals(string.Empty) ) {
            column.attrID = this._columnId;
         }
         else {
            // `_cnt` is static and starts at 0. The first unnamed column rendered in the process
            // gets "HeaderCol0", the next "HeaderCol1", and the numbers keep rising across pages
            // rather than restarting.
            column.attrID = "HeaderCol" + _cnt.ToString();
            _cnt ++;
         }

         column.Style.paddingleft_len("4px");
         column.Style.paddingright_len("4px");
         column.Style.margintop_len("5px");

         Columns.Cnt ++;

         // A 0 width writes no width style, leaving the column to size to its cells.
         if ( !this._width.Value.Equals(0) ) {
            column.Style.width_len(this._width.ToString());
         }

         if ( this._align.Equals(FloatColumn.Right) ) {
            column.Style.float_right();
         }
         else if ( this._align.Equals(FloatColumn.Left) ) {
            column.Style.float_left();
         }

         // A bordered right column gets a 12px left padding to keep its text clear of the border
         // div.
         if ( this._hasLeftBorder && this._align.Equals(FloatColumn.Right) ) {
            column.Style.paddingleft_len("12px");

            div = new Div(header);
            div.Style.float_right();
            div.Style.paddingright_len("2px");
         }

         // `div` is non-null only in the two border cases above.
         if ( div != null ) {
            div.Style.margintop_len("5px");

            div.Style.width_len("0px");
            div.Style.height_len("42px");
            div.Style.backgroundColor_rgb("Black");
         }

         foreach ( Cell cell in this._cells.Items ) {
            cell.Create(column);
         }
      }

      protected static int _cnt;

      protected Cells _cells;
      protected Unit _width;
      protected FloatColumn _align;
      protected bool _hasLeftBorder;
      protected string _columnId = string.Empty;
   }
   public class Columns {
      public Columns() {
         this._items = new System.Collections.Generic.List<Column>();
      }

      /// <summary>
      /// Null until the first `Add`, and afterwards always the most recently added column.
      /// </summary>
      public Column Current {
         get {
            return this._current;
         }
      }

      public System.Collections.Generic.List<Column> Items {
         get {
            return this._items;
         }
      }

      public Column Add(FloatColumn align, bool hasLeftBorder) {
         this._current = new Column(align, hasLeftBorder);
         this._items.Add(this._current);

         return this._current;
      }

      public Column Add(FloatColumn align, bool hasLeftBorder, Unit width) {
         this._current = new Column(align, hasLeftBorder, width);
         this._items.Add(this._current);

         return this._current;
      }

      public void Create(Div header) {
         foreach ( Column column in this._items ) {
            column.Create(header);
         }
      }

      private System.Collections.Generic.List<Column> _items;
      private Column _current;

      public static int Cnt = 1;
   }
}
