/*
 * Defines the header cell kinds. Each one appends its own floated `Div` to a column `Div` when
 * `Create` is called. `Cells` keeps cells in insertion order, and the cells are emitted in that
 * order, so the first cell added sits leftmost. Cells only store their settings until `Create`;
 * nothing is written to the document earlier.
 */
namespace MixLogic.UI.Wizard {
   using System;
   using System.Web.UI.WebControls;

   using XHTML;

   public abstract class Cell {
      /// <summary>
      /// A width of 0 pixels means "no width": `Create` then writes no width style, and the cell
      /// sizes to its content.
      /// </summary>
      protected Unit _width;

      public Cell() {
         this._width = Unit.Pixel(0);
      }

      public Cell(Unit width) {
         this._width = width;
      }

      public Cell(string cellId, Unit width) {
         this._cellId = cellId;
         this._width = width;
      }

      public abstract void Create(Div column);

      protected string _cellId = string.Empty;
   }
   /// <summary>
   /// The constructors that take no width use the base constructor with no arguments, so the width
   /// is 0 and no width style is written.
   /// </summary>
   public class TextCell : Cell {
      protected string _html;

      public TextCell(string html) {
         this._html = html;
      }

      public TextCell(string id, string html) {
         this._cellId = id;
         this._html = html;
      }

      public TextCell(string html, Unit width) : base(width) {
         this._html = html;
      }

      public TextCell(string cellId, string html, Unit width) : base(width) {
         this._cellId = cellId;
         this._html = html;
      }

      public override void Create(Div column) {
         Div div = new Div(column);

         // An id attribute is written only when one was supplied.
         if ( !this._cellId.Equals(string.Empty) ) {
            div.attrID = this._cellId;
         }

         div.Style.float_left();
         div.Style.textalign_left();

         if ( !this._width.Value.Equals(0) ) {
            div.Style.width_len(this._width.ToString());
         }

         div.AddInternalHTML(this._html);
      }
   }
   /// <summary>
   /// Both constructors end in the same rendering for an empty colour. The two-argument one maps ""
   /// to "transparent", and `Create` draws neither border nor background for either value.
   /// </summary>
   public class ColorChipCell : Cell {
      protected string _color;

      public ColorChipCell(string color) {
         this._color = color;
      }

      public ColorChipCell(string color, Unit width) : base(width) {
         if ( color == "" ) {
            color = "transparent";
         }
         this._color = color;
      }

      public override void Create(Div column) {
         Div containerDiv = new Div(column);
         containerDiv.Style.paddingright_len("3px");
         containerDiv.Style.textalign_center();
         containerDiv.Style.margintop_len("0px");
         containerDiv.Style.float_left();

         Div div = new Div(containerDiv);

         // Only a real colour gets the black 1px border and the fill. The chip is always 50×50
         // pixels, and the width given to the constructor is not read here.
         if ( !this._color.Equals(string.Empty) && !this._color.Equals("transparent") ) {
            div.Style.border_solid_1px("Black");
            div.Style.backgroundColor_rgb(this._color);
         }
         div.Style.width_len("50px");
         div.Style.height_len("50px");
         div.Style.float_left();
         // Every colour chip gets this same id.
         div.attrID = "hdrColorChip";
      }
   }
   /// <summary>
   /// Renders an image from `_iconUrl` inside a left-floated div. The div gets a width style only
   /// when a non-zero width was given.
   /// </summary>
   public class IconCell : Cell {
      public IconCell(string iconUrl) {
         this._iconUrl = iconUrl;
      }

      public IconCell(string iconUrl, Unit width) : base(width) {
         this._iconUrl = iconUrl;
      }

      public override void Create(Div column) {
         Div div = new Div(column);

         div.Style.float_left();
         div.Style.textalign_left();

         if ( !this._width.Value.Equals(0) ) {
            div.Style.width_len(this._width.ToString());
         }

         new XHTML.Image(div, this._iconUrl);
      }

      protected string _iconUrl;
   }
   public class Cells {
      public Cells() {
         this._items = new System.Collections.Generic.List<Cell>();
      }

      public System.Collections.Generic.List<Cell> Items {
         get {
            return this._items;
         }
      }

      public void AddTextCell(string cellId, string html) {
         Cell cell = new TextCell(cellId, html);
         this._items.Add(cell);
      }

      public void AddTextCell(string html) {
         Cell cell = new TextCell(html);
         this._items.Add(cell);
      }

      public void AddTextCell(string html, Unit width) {
         Cell cell = new TextCell(html, width);
         this._items.Add(cell);
      }

      public void AddColorChipCell(string color) {
         Cell cell = new ColorChipCell(color);
         this._items.Add(cell);
      }

      public void AddColorChipCell(string color, Unit width) {
         Cell cell = new ColorChipCell(color, width);
         this._items.Add(cell);
      }

      public void AddIconCell(string iconUrl) {
         Cell cell = new IconCell(iconUrl);
         this._items.Add(cell);
      }

      public void AddIconCell(string iconUrl, Unit width) {
         Cell cell = new IconCell(iconUrl, width);
         this._items.Add(cell);
      }

      /// <summary>
      /// Emits cells in insertion order into the given column.
      /// </summary>
      public void Create(Div column) {
         foreach ( Cell cell in this._items ) {
            cell.Create(column);
         }
      }

      protected System.Collections.Generic.List<Cell> _items;

      public static int Cnt = 1;
   }
}
