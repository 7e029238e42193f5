/*
 * Builds the empty skeleton of a wizard page as an `XHTMLDocument`, with every element appended in
 * a fixed order. The order is: a hidden page with an onload script to reveal it, the base style
 * and scripts, a background panel, the header and subheader when one is given, the content area,
 * and finally the navigation panel. Everything is built inside the constructor, so a header must
 * be fully configured before it is passed in. Callers then fill `Content` and `Navigation` and set
 * `PageTitle`.
 */
namespace MixLogic.UI.Wizard {
   using System.Web;
   using System.Web.UI.WebControls;

   using XHTML;

   public class Template {
      public Template() {
         // A null configured colour becomes "" for the panel. The body style below concatenates
         // the configured value directly, and C# concatenation also treats null as "".
         string backgroundColor = MixLogicConfiguration.BackgroundColor == null ? "" : MixLogicConfiguration.BackgroundColor;
         this._backgroundColor = backgroundColor;
         this._header = null;
         this.Initialize();
      }

      public Template(Header header) {
         string backgroundColor = MixLogicConfiguration.BackgroundColor == null ? "" : MixLogicConfiguration.BackgroundColor;
         this._backgroundColor = backgroundColor;
         this._header = header;
         this.Initialize();
      }

      private void Initialize() {
         this._doc = new XHTMLDocument(string.Empty);
         // The body starts with display none, and the onload handler clears the inline display
         // style on `document.documentElement`.
         this._doc.BodyStyle.display_none();

         Script jsScript = new Script(null);
         jsScript.Append("window.attachEvent('onload', function()  {document.documentElement.style.display = '';});");
         this._doc.InitScripts.Add(jsScript);

         this._doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
         this._doc.AddScriptFromResource("standard.js");
         this._doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
         this._doc.AddScriptFromResource("ButtonGroup.js");
         this._doc.AddScriptFromResource("WizardStepNavigation.js");

         // `docPnl` is added empty. The header and content are later appended to the document
         // after it, not nested inside it.
         Div docPnl = new Div(null);
         docPnl.Style.backgroundColor_rgb(this._backgroundColor);
         docPnl.Style.color_rgb("Black");
         docPnl.Style.lineheight_len("12px");
         this._doc.AddElement(docPnl);

         // The header is rendered here and then the subheader, which locks its cell setters.
         if ( this._header != null ) {
            this._header.Create(this._doc);
            this._header.Subheader.Create(this._doc);
         }

         // Created after the header so "contentPnl" follows it. "navPanel" is appended after it,
         // making it the last element.
         this._content = new Content(this._doc);

         this._navigation = new Div(null);
         this._navigation.attrID = "navPanel";
         this._doc.AddElement(this._navigation);
      }

      public XHTMLDocument Document {
         get {
            return this._doc;
         }
      }

      public string PageTitle {
         set {
            this._doc.Title = value;
         }
      }

      public Content Content {
         get {
            return this._content;
         }
      }

      public Div Navigation {
         get {
            return this._navigation;
         }
      }

      protected XHTMLDocument _doc;
      protected Content _content;
      protected Div _navigation;
      protected Header _header;

      protected string _backgroundColor;
   }
}
