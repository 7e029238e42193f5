/*
 * Shows the help PDF for the user's language in a dialog-style page with a Close button. Render
 * picks the help folder from the user's language name, falling back to English when that name is
 * empty, and embeds the folder's Help.pdf. The Close button is built by a script button group.
 */
using System;
using ao = UniversalObject;
using bo = BaseObject;
using po = PaintObject;
using ui = MixLogic;
using AppObject;
using ApplicationManagement;
using MixLogic.App;
using jsc = XHTML.JSControl;
using MixLogicSettings;
using XHTML;
using Translation;

namespace MixLogic.UI
{
    internal class Help : StandardPage, AppObject.IUIPage
    {
        #region IUIPage implementation
        protected string ld_HelpID
        {
            get { return this["helpid"]; }
        }
        protected string ld_sessionid
        {
            get { return this["sessionid"]; }
        }
        protected string ld_workstationid
        {
            get { return this["workstationid"]; }
        }
        protected override void Load()
        {
            base.Load();
        }

        public XHTML.IDocument Render()
        {
            ui.IUserData ds = ManagerFactory.GetManager();
            // The language name is used directly as a folder under ./help; e.g. an empty name
            // gives ./help/English/Help.pdf.
            string helpfilepath = User.Settings.Language.Name == "" ? "English" : User.Settings.Language.Name;

            XHTML.XHTMLDocument page = new XHTML.XHTMLDocument("Help");
            page.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
            page.AddInternalStyle(MixLogicConfiguration.InfoTitleStyle);
            page.AddScriptFromResource("standard.js");
            page.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            page.AddScriptFromResource("ButtonGroup.js");
            XHTML.Div Div = new XHTML.Div(null);
            page.AddElement(Div);

            Div hlpDiv3 = new Div(Div);
            hlpDiv3.Style.height_len("490px");
            hlpDiv3.AddBreak();
            XHTML.Element label2 = new XHTML.Label(new XHTML.Div(hlpDiv3), "Main Menu");
            label2.Style.fontsize_x_large();
            label2.Style.marginleft_len("8px");
            Div hlpDiv4 = new Div(hlpDiv3);
            hlpDiv4.Style.width_len("760px");

            // The PDF is embedded as raw HTML, filling the div's width at a height of 470.
            String sss = "<embed src=\"./help/" + helpfilepath + "/Help.pdf\" type=\"application/pdf\" width=100% height=470> </embed>";


            hlpDiv4.AddInternalHTML(sss);


            Div.AddBreak();
            Div.AddBreak();
            Div RLbtns = new Div(Div);
            RLbtns.Style.textalign_right(); RLbtns.Style.marginright_len("25px");
            RLbtns.attrID = "RLbtns";
            // An init script bound to the RLbtns div id renders the button group; its single
            // button calls CloseDialog().
            jsc.ButtonGroup btngrp = new jsc.ButtonGroup("Action");
            btngrp.SetButtonText(new[] { "Close" });
            btngrp.SetButtonAction(new[] { "CloseDialog();" });
            page.InitScripts.Add(btngrp.GetScript(RLbtns.ID));
            Div.AddBreak();
            Div.AddBreak();
            return page;
        }
        #endregion
    }
}
