/*
 * Builds a small dialog page for entering a queue name, either to add a new queue or to rename
 * one. Load reads the request state to pick the mode. Render relies on that mode to set the page
 * title and passes it to page script as $Mode. The page has one text field and OK and Cancel
 * buttons, whose actions run in client script.
 */
using System;
using System.Collections.Generic;
using System.Web;

using AppObject; 
using XHTML;

#pragma warning disable 1591
namespace MixLogic.UI
{
	internal class EditQueName : AppPage, IUIPage
	{
        
		/// <summary>
		/// True when the state value m is exactly "a". It is set in Load and read by Render.
		/// </summary>
		private bool _isAddMode;

		protected override void Load()
		{
			// The comparison is case-sensitive, so "a" selects add mode and any other value, such
			// as "e" or "A", selects edit mode.
			_isAddMode = State["m"].Equals("a");
			base.Load();
		}

        public IDocument Render()
        {  
            XHTMLDocument d = _isAddMode ? new XHTMLDocument("Enter New Queue") : new XHTMLDocument("Enter New Name");
            // A null configured colour falls back to an empty string.
            d.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            d.BodyStyle.fontfamily_Tahoma();
            d.BodyStyle.fontsize_value("8pt");
            d.BodyStyle.textalign_center();
            d.BodyStyle.SetProperty("margin","0px");
            d.AddScriptFromResource("standard.js");
            d.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            d.AddScriptFromResource("ModalDialogs.js");
            d.AddScriptFromResource("EditQueName.js");
            // Inline script written into the page so the loaded scripts can tell add from edit;
            // only the assigned value differs between the two branches.
            Script varMode = new Script(null);
            
            if (_isAddMode)
            {
                varMode.Append("var $Mode= 'add';");
            }
            else
            {
                varMode.Append("var $Mode= 'edit';");
            }
            d.AddElement(varMode);
            
            Div dvForAll = new Div(null);
            dvForAll.attrID = "dvContainer";
            dvForAll.Style.width_len("250px");
            dvForAll.Style.textalign_center();
            d.AddElement(dvForAll);
            Div dv = new Div(dvForAll);
            dv.attrID = "dvForAllContent";
            dv.Style.width_len("130px");
            dv.Style.textalign_left();
            dv.Style.paddingtop_len("10px");
            
            Label lblMixQueName = new Label(dv, "Queue Name");
            lblMixQueName.Style.marginleft_len("10px");
            lblMixQueName.AddBreak();
            TextInput txtMixQueName = new TextInput(dv, "curMixQueName");
            txtMixQueName.Style.marginleft_len("10px");
            // Entry is capped at 25 characters. The name and ID are both curMixQueName, so the
            // field can be found by either.
            txtMixQueName.MaxLength=25;
            txtMixQueName.Style.width_len("100px");
            txtMixQueName.attrID = "curMixQueName";
            Div dvforButtons = new Div(dv);
            dvforButtons.Style.textalign_center();
            dvforButtons.Style.width_len("130px");
            Div dvforOkCancelButtons = new Div(dvforButtons);
            
            dvforOkCancelButtons.attrID = "dvForButtons";
            dvforOkCancelButtons.Style.paddingtop_len("10px");
            dvforOkCancelButtons.Style.width_len("110px");
            dvforOkCancelButtons.Style.textalign_center();
            
            Button ok = new Button(dvforOkCancelButtons, "OK");
            ok.attrID = "btnOk";
            // OK does not post to the server; it calls the client function OnChangeMixQueName(),
            // while Cancel just closes the window.
            ok.evtOnClick = "OnChangeMixQueName()";
            ok.Style.width_len("50px");

            Button cancel = new Button(dvforOkCancelButtons, "Cancel");
            cancel.attrID = "btnCancel";
            cancel.Style.paddingleft_len("4px");
            cancel.Style.width_len("50px");
            cancel.evtOnClick = "self.close()";
            
            return d;
        }
    }
}
