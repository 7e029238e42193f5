/*
 * Abstract base for wizard pages: it holds the text shown in the page header and builds the page
 * skeleton. A subclass sets the header values through the write-only properties, then calls
 * `CreateTemplate`. That call optionally builds a `Header` from those values and constructs a
 * `Template`, which renders the header at once. It then caches the template's document, content
 * area and navigation panel for the subclass's `Render`. The header values must therefore be set
 * before `CreateTemplate`, and `Title` can be set only after it.
 */
namespace MixLogic.UI.Wizard {
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;

   using TR = System.Threading;

   using AppObject;
   using BaseObject;

   using XHTML;

   using MixLogic;


   internal abstract class BaseUI : AppPage, IUIPage {
      protected BaseUI() {
      }

      public abstract IDocument Render();

      public string ColorChipColor {
         set {
            this._colorChipColor = value;
         }
      }

      public Content Content {
         get {
            return this._content;
         }
      }

      public XHTMLDocument Document {
         get {
            return this._doc;
         }
      }

      public Header Header {
         get {
            return this._header;
         }
      }

      public string LeftHeaderColumnHtml {
         set {
            this._leftHeaderColumnHtml = value;
         }
      }

      public string LeftSubHeaderLabel {
         set {
            this._leftSubHeaderLabel = value;
         }
      }

      public string LeftSubHeaderValue {
         set {
            this._leftSubHeaderValue = value;
         }
      }

      public Div Navigation {
         get {
            return this._navigation;
         }
      }

      public string RightHeaderColumnHtml {
         set {
            this._rightHeaderColumnHtml = value;
         }
      }

      public string RightSubHeaderLabel {
         set {
            this._rightSubHeaderLabel = value;
         }
      }

      public string RightSubHeaderValue {
         set {
            this._rightSubHeaderValue = value;
         }
      }

      public Template Template {
         get {
            return this._template;
         }
      }

      public override string Title {
         get {
            return base.Title;
         }
         set {
            // Also writes the document title. `_template` is null until `CreateTemplate` runs, so
            // setting `Title` before then throws a `NullReferenceException`.
            base.Title = this._template.PageTitle = value;
         }
      }

      /// <summary>
      /// Builds two columns. The left one has no border and holds a 50-pixel colour chip followed
      /// by the left header HTML. The right one takes a third of the width, has a left border, and
      /// holds the right header HTML in a cell with the id "WzHdCellRightColumn". The four
      /// subheader strings are passed on as well. All values are read at call time, so later setter
      /// calls do not reach this header.
      /// </summary>
      protected virtual void CreateHeader() {
         bool hasLeftBorder = false;

         this._header = new Header();

         this._header.Columns.Add(FloatColumn.Left, hasLeftBorder);
         this._header.Columns.Current.Cells.AddColorChipCell(this._colorChipColor, Unit.Pixel(50));
         this._header.Columns.Current.Cells.AddTextCell(this._leftHeaderColumnHtml);

         hasLeftBorder = true;
         this._header.Columns.Add(FloatColumn.Right, hasLeftBorder, Unit.Percentage(33.33));
         this._header.Columns.Current.Cells.AddTextCell("WzHdCellRightColumn", this._rightHeaderColumnHtml);

         this._header.Subheader.LeftCell(this._leftSubHeaderLabel, this._leftSubHeaderValue);
         this._header.Subheader.RightCell(this._rightSubHeaderLabel, this._rightSubHeaderValue);
      }

      /// <summary>
      /// With `autoCreateHeader` false, `_header` keeps whatever a subclass assigned, possibly
      /// null, and `Template` skips header output when it is null.
      /// </summary>
      protected void CreateTemplate(bool autoCreateHeader) {
         if ( autoCreateHeader ) {
            this.CreateHeader();
         }

         // The template renders the header while it is constructed, so the header must be complete
         // by this point.
         this._template = new Template(this._header);
         this._doc = this._template.Document;
         this._content = this._template.Content;
         this._navigation = this._template.Navigation;
      }

      protected override void Load() {
         base.Load();
      }

      /// <summary>
      /// Colour used for the header chip unless a subclass sets `ColorChipColor` first.
      /// </summary>
      protected string _colorChipColor = "Blue";
      protected string _leftHeaderColumnHtml = string.Empty;
      protected string _leftSubHeaderLabel = string.Empty;
      protected string _leftSubHeaderValue = string.Empty;
      protected string _rightHeaderColumnHtml = string.Empty;
      protected string _rightSubHeaderLabel = string.Empty;
      protected string _rightSubHeaderValue = string.Empty;

      protected Content _content;
      protected XHTMLDocument _doc;
      protected Header _header;
      protected Div _navigation;
      protected Template _template;
   }
}
