/*
 * Builds the wizard page header: a main panel of floated columns, then a separator strip and a
 * coloured bar with a label/value pair at each side. `Header` owns the `Columns` and the
 * `Subheader`. The caller must call `Header.Create` and then `Subheader.Create` on the same
 * document, as `Template` does, so the bar sits below the columns. Once `Subheader.Create` has
 * run, its cell setters throw, because the values have already been written out.
 */
namespace MixLogic.UI.Wizard {
   using System;
   using System.Web;
   using System.Web.UI.WebControls;

   using XHTML;

   public class Header {
      /// <summary>
      /// Defaults: white background, 60 pixels high.
      /// </summary>
      public Header() {
         this._subheader = new Subheader();
         this._columns = new Columns();
         this._backgroundColor = "#ffffff";
         this._height = Unit.Pixel(60);
      }

      public Header(Unit height) {
         this._subheader = new Subheader();
         this._columns = new Columns();
         this._backgroundColor = "#ffffff";
         this._height = height;
      }

      public Header(string backgroundColor, Unit height) {
         this._subheader = new Subheader();
         this._columns = new Columns();
         this._backgroundColor = backgroundColor;
         this._height = height;
      }

      public Columns Columns {
         get {
            return this._columns;
         }
      }

      public Subheader Subheader {
         get {
            return this._subheader;
         }
      }

      public void Create(XHTMLDocument doc) {
         Div headerPnl = new Div(null);
         headerPnl.Style.width_pct(100d);
         // The panel height is fixed, so columns taller than this are not given more room by this
         // style.
         headerPnl.Style.height_len(this._height.ToString());
         headerPnl.Style.backgroundColor_rgb(this._backgroundColor);
         headerPnl.Style.color_rgb("Black");
         doc.AddElement(headerPnl);

         // Columns are written into the panel in the order they were added.
         foreach ( Column col in this._columns.Items ) {
            col.Create(headerPnl);
         }
      }

      protected Subheader _subheader;
      protected Columns _columns;
      protected string _backgroundColor;
      protected Unit _height;
   }
   public class Subheader {
      public Subheader() {
         // The right block is 121 pixels wide by default, and all four texts start empty so the
         // bar renders blank until set.
         this._rightCellWidth = Unit.Pixel(121);
         this._leftCellLabel = this._leftCellValue = this._rightCellLabel = this._rightCellValue = string.Empty;
      }

      public Unit RightCellWidth {
         set {
            this._rightCellWidth = value;
         }
      }

      public void LeftCell(string label, string value) {
         // Guards against changing text after `Create`, which would otherwise be silently lost.
         if ( this._isCreated ) {
            throw new Exception("Subheader.LeftContent must be called before passing header to Template constructor.");
         }

         this._leftCellLabel = label;
         this._leftCellValue = value;
      }

      public void RightCell(string label, string value) {
         if ( this._isCreated ) {
            throw new Exception("Subheader.LeftContent must be called before passing header to Template constructor.");
         }

         this._rightCellLabel = label;
         this._rightCellValue = value;
      }

      public void Create(XHTMLDocument doc) {
         this._isCreated = true;

         Div separator = new Div(null);
         // A 2px strip whose background image is loaded from the "images/" folder, using the file
         // name set in configuration.
         separator.Style.backgroundImage_URL("images/" + MixLogicConfiguration.SeparatorImage);
         separator.Style.width_pct(100d);
         separator.Style.height_pix(2);
         doc.AddElement(separator);

         Div headerPnl = new Div(null);
         headerPnl.Style.height_pix(20);
         // The line height equals the bar's 20px height, which centres single-line text
         // vertically.
         headerPnl.Style.lineheight_len("20px");
         headerPnl.Style.color_rgb("White");
         headerPnl.Style.backgroundColor_rgb(MixLogicConfiguration.WizardHeaderBarColor);
         headerPnl.Style.width_pct(100d);
         doc.AddElement(headerPnl);

         Div lineItem = new Div(headerPnl);
         lineItem.Style.paddingleft_len("5px");
         lineItem.Style.paddingright_len("5px");

         Element htmlContent;
         Element colon;
         Element spacer;
         Div div;

         // Each side renders as: label, a colon only if the label is non-empty, a 2px spacer, then
         // the value. For example, label "Step" with value "2" reads "Step:" then "2". An empty
         // label still leaves the spacer before the value.
         htmlContent = new Div(lineItem);
         htmlContent.Style.float_left();
         htmlContent.AddInternalHTML(this._leftCellLabel);

         if ( !this._leftCellLabel.Equals(string.Empty) ) {
            colon = new Div(lineItem);
            colon.AddInternalText(":");
            colon.Style.float_left();
         }

         spacer = new Div(lineItem);
         spacer.Style.width_pix(2);
         spacer.Style.float_left();

         htmlContent = new Div(lineItem);
         htmlContent.Style.float_left();
         htmlContent.AddInternalHTML(this._leftCellValue);

         // The right block is floated right at `_rightCellWidth`, holding the same
         // label/colon/spacer/value sequence.
         div = new Div(lineItem);
         div.Style.float_right();
         div.Style.width_len(this._rightCellWidth.ToString());

         htmlContent = new Div(div);
         htmlContent.Style.float_left();
         htmlContent.AddInternalHTML(this._rightCellLabel);

         if ( !this._rightCellLabel.Equals(string.Empty) ) {
            colon = new Div(div);
            colon.AddInternalText(":");
            colon.Style.float_left();
         }

         spacer = new Div(div);
         spacer.Style.width_pix(2);
         spacer.Style.float_left();

         htmlContent = new Div(div);
         htmlContent.Style.float_left();
         htmlContent.AddInternalHTML(this._rightCellValue);
      }

      protected Unit _rightCellWidth;
      protected string _leftCellLabel;
      protected string _leftCellValue;
      protected string _rightCellLabel;
      protected string _rightCellValue;
      protected bool _isCreated;
   }
}
