/*
 * Renders a popup message window in one of two modes, chosen by request state. When m is "a", it
 * is an information alert whose OK button closes the window. Otherwise it is a confirm whose "View
 * Now" and "View Later" buttons return true or false through window.returnValue. The title comes
 * from t, or from the application title when t is empty; the table width comes from w and the text
 * from msg. Script text builds up in _script and is copied into the single script element at the
 * end. The page does not require login.
 */
using System;
using System.Text;
using System.Web;
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;
namespace MixLogic.UI
{
	internal class AlertConfirmReport : AppPage,IUIPage
	{
		/// <summary>
		/// Returning false lets this page render for a request without a logged-in session.
		/// </summary>
		public override bool RequiresLogin
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// _script is per instance and only ever appended to. Render adds the AlertOnLoad function
		/// and, in confirm mode only, the Return function.
		/// </summary>
		protected StringBuilder _script = new StringBuilder();

        protected override void Load() { base.Load(); }

		public  IDocument Render()
		{
            // Any m other than "a", including an empty value, selects confirm mode.
            bool info = State["m"].Equals("a");
            XHTMLDocument doc;
            if (State["t"].Equals(string.Empty))
            {
                doc=new XHTMLDocument(MixLogicConfiguration.ApplicationTitle);
            }
            else
            {
                doc = new XHTMLDocument(State["t"]);
            }
            doc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            doc.BodyStyle.fontfamily_Tahoma();
            doc.BodyStyle.fontsize_value("8pt");
            doc.BodyStyle.SetProperty("margin", "0px");

            Script innerscript = new Script(null);
            doc.AddElement(innerscript);

            // AlertOnLoad scrolls the window to the top once it has loaded.
            _script.Append("function AlertOnLoad(){scrollTo(0, 0);}window.attachEvent('onload',AlertOnLoad)\r\n");

			Div body=new Div(null);
            body.Style.textalign_center();
            doc.AddElement(body);

            Div blankline = new Div(body);
            blankline.Style.SetProperty("height","5px");

            // w must be an integer string, because int.Parse throws on anything else, including an
            // empty value. The parsed number sets the pixel width of the table that holds the icon
            // and message.
            int w=int.Parse(State["w"]);
            Table table = new Table(body); table.CellPadding = 4;
            table.Style.width_pix(w);
            TableRow row0 = new TableRow(new TableBody(table));
			// The first cell is a fixed, top-aligned 18px column holding the info icon. The second
			// cell holds the message.
			TD td= new TD(row0); td.Style.width_pix(18); td.Style.verticalalign_top();
            new Image(td, "images/info.png");
			td= new TD(row0); 
            td.Style.textalign_left();

            string message;
            if(!State["msg"].Equals(null))
            {
                // The text is HTML-encoded first, then "~" becomes <br />, then "|!|" becomes a
                // literal "~". Order matters: "Line1~A|!|B" renders as Line1<br />A~B, while
                // swapping the two replacements would turn the restored tilde into a break.
                // HtmlEncode leaves ~, | and ! unchanged, so these markers survive encoding.
                message = HttpUtility.HtmlEncode(State["msg"]).Replace("~", "<br />");
                message = message.Replace("|!|", "~");
            }
            else
            {
                message = "<h3>Please provide alert text!</h3>";
            }

            td.AddInternalHTML(message);

            Div bottom = new Div(body);
            bottom.Style.SetProperty("height","5px");
            
			if(info)
			{
				Element button0= new Button(body, "OK");
                button0.Style.width_pix(60);
				button0.SetAttribute("onclick","javascript:self.close();");
			}
			else
			{
				// Return sets window.returnValue before closing the window, which is how the
				// opener of a modal dialog reads the user's choice.
				_script.Append("function Return(confirm){window.returnValue=confirm;self.close();}");
				Element button1= new Button(body, "View Now");
                button1.Style.width_pix(60);
				button1.SetAttribute("onclick","javascript:Return(true);");
				Element button2= new Button(body, "View Later");
                button2.Style.width_pix(60);
				button2.SetAttribute("onclick","javascript:Return(false);");
			}			

            // The script text is copied only here, after the mode branch, so Return is present
            // only in confirm mode. The script element itself was added first, so it sits before
            // the body content.
            innerscript.Append(_script.ToString());
			return doc;
		}

        public AlertConfirmReport() { }
    }
}
