/*
 * Wraps the document's main content area. The constructor appends the "contentPnl" container to
 * the document immediately. Its position therefore follows whatever was added before construction,
 * which in `Template` is after the header and before the navigation panel. `AddChild()` appends a
 * new top-level div to the document, not inside the container. `AddChild(parent)` nests a div
 * under `parent` instead. Both make the new div `CurrentElement`.
 */
namespace MixLogic.UI.Wizard {
   using System.Web.UI.WebControls;

   using XHTML;

   public class Content {
      public Content(XHTMLDocument doc) {
         this._doc = doc;
         this._container = new Div(null);
         this._container.Style.paddingleft_len("8px");
         this._container.attrID = "contentPnl";
         this._doc.AddElement(this._container);
      }

      public Div Container {
         get {
            return this._container;
         }
      }

      public Div CurrentElement {
         get {
            return this._current;
         }
      }

      public Div AddChild() {
         this._current = new Div(null);
         this._doc.AddElement(this._current);
         return this._current;
      }

      public Div AddChild(Div parent) {
         this._current = new Div(parent);
         return this._current;
      }

      protected Div _container;
      protected Div _current;

      protected XHTMLDocument _doc;
   }
}
