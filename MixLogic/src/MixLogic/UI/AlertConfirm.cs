/*
 * Builds a popup that shows a message from State, either as an alert with one closing button or as
 * a confirm dialog whose two buttons return true or false through window.returnValue. Render picks
 * the mode, sets a translated window title, and lays out an icon and the message in a table whose
 * width comes from State. It then adds the buttons. Script text gathered in _script is copied into
 * the single Script element as the last step.
 */
using System;
using System.Text;
using System.Web;
using XHTML;
using AppObject;

namespace MixLogic.UI
{

	/// <summary>
	/// Define states that can be set in State class
	/// m(mode) - a alert, anything else confirm
	/// t(title) - alert title text
	/// msg - text to display
	/// w(width) - width in px
	/// OKTEXT - Okay button text (optional)
	/// CANCELTEXT - Cancel button text (optional)
	/// </summary>
	internal class AlertConfirm : AppPage, IUIPage
	{
		protected override void Load()
		{
			base.Load();
		}
		
		protected StringBuilder _script = new StringBuilder();
	
		public IDocument Render()
		{
			bool isAlert = State["m"].Equals("a");

			//Translation
			Translation.Translator.CurrentTranslator.PushTranslationContext(new Translation.TranslationContext("UI.WINDOWTITLES.ALL"));
			XHTMLDocument d;
			if (State["t"].Equals(String.Empty))
			{
				d = new XHTMLDocument((string)(Translation.trx)MixLogicConfiguration.ApplicationTitle, null, false);
			}
			else
			{
				d = new XHTMLDocument((string)(Translation.trx)State["t"], null, false);
			}
			Translation.Translator.CurrentTranslator.PopTranslationContext();

			d.BodyStyle.backgroundColor_rgb("" + MixLogicConfiguration.BackgroundColor + "");
			d.BodyStyle.fontfamily_Tahoma();
			d.BodyStyle.fontsize_value("8pt");
			d.BodyStyle.SetProperty("margin", "0px");

			Script scrpt = new Script(null);
			d.AddElement(scrpt);

			// Scrolls the popup back to the top once it has loaded; attachEvent is the older
			// Internet Explorer event API.
			_script.Append("function AlertOnLoad(){scrollTo(0, 0);}window.attachEvent('onload',AlertOnLoad)\r\n");
			
			Div bodydiv = new Div(null);
			bodydiv.Style.textalign_center();
			d.AddElement(bodydiv);

			Div div = new Div(bodydiv);
			div.Style.SetProperty("height", "5px");
			
			// int.Parse throws when w is not a plain integer, so callers must always supply the
			// width in pixels.
			int width = int.Parse(State["w"]);
			
			Table t = new Table(bodydiv);
			t.CellPadding = 4;
			t.Style.width_pix(width);
			
			TableBody tb = new TableBody(t);
			
			TableRow tr = new TableRow(tb);
				
			TD td = new TD(tr);
			td.Style.width_pix(18);
			td.Style.verticalalign_top();	
			
			Image img = new Image(td, "images/info.png");
			
			TD td2 = new TD(tr);
			td2.Style.textalign_left();
			
			string msg;
			
			if (!State["msg"].Equals(null))
			{
				// Encoding comes first so the text shows literally. Then each ~ becomes a line
				// break and each |!| becomes a literal tilde, so "a~b|!|c" renders as a, break,
				// b~c. Swapping the two Replace calls would turn escaped tildes into breaks.
				msg = HttpUtility.HtmlEncode(State["msg"]).Replace("~", "<br />");
			    msg = msg.Replace("|!|", "~");
			}
			else
			{
				msg = "<h3>Please provide alert text!</h3>";
			}
			
			td2.AddInternalHTML(msg);
			
			Div div2 = new Div(bodydiv);
			div2.Style.SetProperty("height", "5px");
			
			if (isAlert)
			{
				Button btn;
				// Only the default label is fixed at 60px; a custom OK text keeps the button's
				// natural width.
				if (this["OKTEXT"] == String.Empty)
				{	
					btn = new Button(bodydiv, "OK");
					btn.Style.width_pix(60);
				}
				else
				{
					btn = new Button(bodydiv, this["OKTEXT"]);
				}
				btn.SetAttribute("onclick", "javascript:self.close();");				
			}
			else
			{
				_script.Append("function Return(confirm){window.returnValue=confirm;self.close();}");
				
				Button btn;
				if (this["OKTEXT"] == String.Empty)
				{
					// The buttons are created without a parent so their order can be chosen below.
					btn = new Button(null, "OK");
					btn.Style.width_pix(60);
				}
				else
				{
					btn = new Button(null, this["OKTEXT"]);
					btn.Style.width_pix(60);
				}
				btn.SetAttribute("onclick", "javascript:Return(true);");
				
				Button btn2;
				if (this["CANCELTEXT"] == String.Empty)
				{
					btn2 = new Button(null, "Cancel");
					btn2.Style.width_pix(60);
				}
				else
				{
					btn2 = new Button(null, this["CANCELTEXT"]);
					btn2.Style.width_pix(60);
				}
				btn2.SetAttribute("onclick", "javascript:Return(false);");
				
				// OK comes first for the default or "Yes" label. Any other OK text puts Cancel
				// first, e.g. OKTEXT "Delete" gives Cancel, then Delete.
				if (this["OKTEXT"] == String.Empty || this["OKTEXT"] == "Yes")
				{
					bodydiv.AddElement(btn);
					bodydiv.AddElement(btn2);
				}
				else
				{
					bodydiv.AddElement(btn2);
					bodydiv.AddElement(btn);
				}
			}
			
			scrpt.Append(_script.ToString());
			
			return d;
		}

		public override bool RequiresLogin 
		{ 
			get { return false; }
		}
	}
}
