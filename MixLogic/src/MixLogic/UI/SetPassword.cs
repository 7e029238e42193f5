/*
 * Builds a password-change dialog with fields for the current password and for the new one typed
 * twice. Load only defers to the base page, so Render reads no request state. Render adds the
 * shared and page-specific scripts and lays out labelled inputs with OK and Cancel buttons.
 * Nothing in this code checks or stores passwords; OK hands off to the client function
 * OnSetNewPassword().
 */
using System;

using AppObject;
using XHTML;

#pragma warning disable 1591

namespace MixLogic.UI
{
	internal class SetPassword : AppPage, IUIPage
	{
        protected override void Load()
        {
            base.Load();
        }

        public IDocument Render()
        {
            XHTMLDocument d = new XHTMLDocument("Set Password");
            d.BodyStyle.backgroundColor_rgb(MixLogicConfiguration.BackgroundColor ?? "");
            d.BodyStyle.fontfamily_Tahoma();
            d.BodyStyle.fontsize_value("8pt");
            d.BodyStyle.SetProperty("margin", "0px");            
            d.BodyStyle.textalign_center();
            d.AddScriptFromResource("standard.js");
            d.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            d.AddScriptFromResource("ModalDialogs.js");
            d.AddScriptFromResource("SetPassword.js");
            Div dvForAll = new Div(null);
            dvForAll.Style.width_len("270px");
            dvForAll.Style.textalign_center();
            d.AddElement(dvForAll);

            Div dv = new Div(dvForAll);
            dv.Style.marginright_auto();
            dv.Style.marginleft_auto();
            dv.Style.margintop_auto();
            dv.Style.marginleft_auto();
            dv.Style.width_len("245px");
            // A fixed 245 by 95 pixel box holds the heading label, the three input rows and the
            // buttons.
            dv.Style.height_len("95px");
            dv.Style.textalign_left();
            dv.Style.margintop_len("10px");
            
            // The ID lblMinPwLen lets page script address this label.
            Label lblForMinPwLen = new Label(dv, "Password Length should be of");
            lblForMinPwLen.attrID = "lblMinPwLen";
            dv.AddBreak();
            dv.AddBreak();
            
            Label lblCrntPwd = new Label(dv, "Current Password");
            // Inline-block with a 125px width gives each label a fixed width, so the three inputs
            // line up in one column to the right.
            lblCrntPwd.Style.SetProperty("display", "inline-block");
            lblCrntPwd.Style.width_len("125px;");
            // The posted name is currentPassword; the next two fields are named firstPassword and
            // secondPassword.
            TextInput txtCrntPw = new TextInput(dv, "currentPassword");
            txtCrntPw.Style.width_len("100px");
            // Each of the three inputs gets the same settings: at most 15 characters, masked as a
            // password, and browser autofill turned off.
            txtCrntPw.SetAttribute("maxlength","15");
            txtCrntPw.SetAttribute("type", "password");
            txtCrntPw.SetAttribute("autocomplete", "off");
            txtCrntPw.Style.border_solid_1px("Black");
            txtCrntPw.Style.marginright_len("10px");
            dv.AddBreak();
            
            Label lblFirstPwd = new Label(dv, "Type New Password");
            lblFirstPwd.Style.SetProperty("display", "inline-block");
            lblFirstPwd.Style.width_len("125px;");
            TextInput txtFirstPwd= new TextInput(dv, "firstPassword");
            txtFirstPwd.Style.width_len("100px");
            txtFirstPwd.SetAttribute("maxlength", "15");
            txtFirstPwd.SetAttribute("type", "password");
            txtFirstPwd.SetAttribute("autocomplete", "off");
            txtFirstPwd.Style.border_solid_1px("Black");
            dv.AddBreak();

            Label lblScndPwd = new Label(dv, "Re-Type New Password");
            lblScndPwd.Style.SetProperty("display", "inline-block");
            lblScndPwd.Style.width_len("125px;");
            TextInput txtSecondPwd = new TextInput(dv, "secondPassword");
            txtSecondPwd.Style.width_len("100px");
            txtSecondPwd.SetAttribute("maxlength", "15");
            txtSecondPwd.SetAttribute("type", "password");
            txtSecondPwd.SetAttribute("autocomplete", "off");
            txtSecondPwd.Style.border_solid_1px("Black");
            dv.AddBreak();
            dv.AddBreak();

            Div dvForButtons = new Div(dv);
            dvForButtons.Style.textalign_center();
            Button ok = new Button(dvForButtons, "OK");
            // No form submit is built; OK runs OnSetNewPassword() in page script and Cancel closes
            // the window.
            ok.evtOnClick = "OnSetNewPassword();";
            ok.Style.width_len("50px");
            Button cancel = new Button(dvForButtons, "Cancel");
            cancel.evtOnClick = "self.close();";
            cancel.Style.width_len("50px");
            return d;
        }
    }
}
