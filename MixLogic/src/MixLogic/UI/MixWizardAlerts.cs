/*
 * Renders a small alert dialog whose title, message, button captions and focused button come from
 * the page state. Load reads "t", "at" and "bt" (captions separated by semicolons), plus "f", the
 * zero-based index of the button to focus. Render writes a script that focuses the button with id
 * btnWithFocus on load and sets returnValue to "close" as the default result. It then adds one
 * button per caption; clicking one sets returnValue and closes the window.
 */
using System;
using System.Linq;
using System.Text;
using UniversalObject;
using XHTML;

namespace MixLogic.UI
{
  class MixWizardAlerts : AppObject.AppPage,AppObject.IUIPage
  {
    protected string _title;
    protected string _alertText;
    protected string[] _arBtnText;
    protected System.Text.StringBuilder _script = new StringBuilder();
    protected int _focusIndex = -1;
      
    protected override void Load()
    {
      _title = this.State["t"];
      _alertText = this.State["at"];
      // An empty "bt" value still splits into one empty caption, giving a single blank button.
      _arBtnText = this.State["bt"].Split(";".ToCharArray());
      // The -1 default is always overwritten here; a null "f" converts to 0, which focuses the
      // first button.
      this._focusIndex = System.Convert.ToInt32(this.State["f"]);
      base.Load();
    }

    public XHTML.IDocument Render()
    {
      XHTMLDocument htmDoc = new XHTMLDocument(_title, null, false);
      htmDoc.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
      htmDoc.BodyStyle.fontfamily_Tahoma();
      htmDoc.BodyStyle.fontsize_value("8pt");
      htmDoc.BodyStyle.SetProperty("margin", "0px" );
      htmDoc.BodyStyle.textalign_center();
      Script jsScript = new Script(null);
      StringBuilder writeScript = new StringBuilder("function OnBodyLoad()");
      writeScript.Append("{");
      writeScript.Append("document.getElementById('btnWithFocus').focus();");
      writeScript.Append(" returnValue=\"close\";");
      writeScript.Append("}");
      writeScript.Append("function OnOK(txt)");
      writeScript.Append("{");
      writeScript.Append(" returnValue= txt;");
      writeScript.Append(" self.close();");
      writeScript.Append("}");
      writeScript.Append("window.attachEvent(\"onload\",OnBodyLoad);");
      jsScript.Append(writeScript.ToString());
      htmDoc.AddElement(jsScript);
      
      Div dvForBody = new Div(null);
      dvForBody.attrID = "dvForBody";
      dvForBody.Style.textalign_center();
      dvForBody.Style.width_len("300px");
      dvForBody.Style.paddingtop_len("8px");
      htmDoc.AddElement(dvForBody);

      Div dvForMsg = new Div(dvForBody);
      dvForMsg.Style.width_len("280px");
      dvForMsg.Style.textalign_left();
      Span spMsg = new Span(dvForMsg, this._alertText, false);

      Div dvForButtons = new Div(dvForBody);
      dvForButtons.Style.width_len("300px");
      dvForButtons.Style.paddingtop_len("10px");
      dvForButtons.Style.textalign_center();
      dvForButtons.Style.paddingleft_len("0px");
      dvForButtons.Style.marginleft_len("0px");
      
      Button btn;
      string btnWidth;
      bool isFirst = true;
      int counter = 0;
      foreach(string text in this._arBtnText)
      {
        btn = new Button(dvForButtons, text, false);
        // The post-increment compares the zero-based position before advancing, so "f" = 0 marks
        // the first button.
        if(counter ++ == this._focusIndex)
        {
          btn.attrID = "btnWithFocus";
        }
        // Captions whose translated text is shorter than 10 characters get a fixed 70px width;
        // longer ones size to their text.
        btnWidth = ((Translation.strx)text).ToString().Length < 10? "70px":"";

        if(btnWidth != "")
          btn.Style.width_len(btnWidth);
        // A case-insensitive match with the translated "Cancel" returns "close", the same result
        // as closing the window.
        if(string.Compare(text, (Translation.strx)"Cancel",true)==0)
        {
          btn.evtOnClick = "OnOK('close')";
        }else
        {
          // The caption is converted to js.JString before it is placed inside the single-quoted
          // script argument.
          btn.evtOnClick = "OnOK('" + (js.JString)text + "')";
        } 
        // Every button except the first gets 4px of left padding to space the row.
        if(!isFirst)
        {
          btn.Style.paddingleft_len("4px");
        }else
        {
          isFirst = false;
        }

      }
      return htmDoc;

    }

    
  }
}
