/*
 * Builds the account login page as an XHTML document with a colored title bar, a centered fieldset
 * holding a hidden error label, and a form that posts a login name and password to "pb_login.cli".
 * Render is the only member here. It reads State from the inherited login class to decide whether
 * the error label shows, then returns the finished document to the caller.
 */
using System.Web;
using AppObject;
using AccountLogin.App;
using XHTML;
using System.Management;
using MixLogic;

namespace AccountLogin.UI
{
	public class Login : AccountLogin.App.Login, AppObject.IUIPage
	{
		public IDocument Render()
		{
			XHTMLDocument basePage = new XHTMLDocument("Login");
			basePage.AddScriptFromResource("UserLogin.js");


			Style us = new Style();
			us.backgroundColor_rgb("#6699CC");
			us.color_rgb("#FFFFFF");
			// Registers the blue-on-white colors as a page-level rule for the class name
			// CenteredHeader, instead of setting them inline on one element.
			basePage.AddInternalStyle(us.ToStyleTagText("CenteredHeader", Style.SelectorType.ClassName));

			Div mainBody = new Div(null);
			basePage.AddElement(mainBody);
            mainBody.SetJSProperty("UIExtendToBottom", "true");



            Element loginscreenheader = new Div(mainBody);
            loginscreenheader.Style.backgroundColor_rgb("#003399");
            loginscreenheader.Style.color_rgb("#ffffff");
            loginscreenheader.Style.fontfamily_Arial();
            loginscreenheader.Style.width_pct(100);
            loginscreenheader.Style.textalign_right();
            loginscreenheader.AddInternalText(MixLogic.MixLogicConfiguration.ApplicationTitle);
            loginscreenheader.AddBreak();



            Element loginArea = new FieldSet(mainBody);
			loginArea.SetJSProperty("UICenterScreen","true");
			loginArea.Style.position_absolute();
			loginArea.Style.width_pct(50);
			loginArea.attrID = "fsLogin";

			new Legend(loginArea, "Account Login").Style.color_rgb("black");
			loginArea.Style.fontweight_bold();
			loginArea.AddBreak();
			new Break(loginArea).Style.lineheight_len("20px");

			Div loginDiv = new Div(loginArea);
			loginDiv.SetJSProperty("align", "center");

			// The error label is always created but starts hidden.
			Label l = new Label(loginDiv, "The Account Name/Password entered is invalid, please try again or contact support for further assistance.");
			l.attrID = "lblLogin";
			l.Style.color_rgb("red");
			l.Style.fontweight_bold();
			l.Style.textalign_center();
			l.Style.visibility_hidden();

			// The label becomes visible only on a postback, meaning the page is being served again
			// after a submit, so the invalid-login message appears only after an attempt.
			if(State.IsPostBack)
				l.Style.visibility_visible();

			// The form named "loginform" posts to pb_login.cli, and the input names "loginname"
			// and "loginpassword" below are the keys that handler receives.
			Element loginForm = new Form(loginDiv, "loginform", "pb_login.cli");

			Table loginTable = new Table(loginForm);

			Element loginNameRow = new TableRow(loginTable);
			loginNameRow.SetJSProperty("align", "left");
			loginNameRow.Style.fontweight_normal();
			new TD(loginNameRow, "Login Name");
			(new TextInput(new TD(loginNameRow), "loginname") as TextInput).TabIndex = "0";
			
			Element loginPasswordRow = new TableRow(loginTable);
			loginPasswordRow.SetJSProperty("align", "left");
			loginPasswordRow.Style.fontweight_normal();
			new TD(loginPasswordRow, "Login Password");
			new Password(new TD(loginPasswordRow), "loginpassword");

            // The button cell spans both columns, the caption and the input, so the submit button
            // centers under the two fields.
            var loginBtnRow = new TD(new TableRow(loginTable));
			(loginBtnRow as TDTH).ColumnSpan = 2;
			loginBtnRow.Style.textalign_center();

			new SubmitButton(loginBtnRow, "Login");
            loginForm.AddBreak();

			// The body background color is read from configuration each time Render runs, so a
			// changed MixLogicConfiguration.BackgroundColor takes effect on the next render.
			basePage.AddInternalStyle("body {"
				+ "margin: 0px;"
				+ " Font-Family: Tahoma, Verdana, Arial;"
				+ " Font-Size: 10pt;"
                + " background-color: " + MixLogicConfiguration.BackgroundColor + ";"
				+ "}");
			

			return basePage;
		}
    }
}
