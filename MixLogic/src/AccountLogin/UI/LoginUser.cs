/*
 * Builds a user-selection login page with an optional banner, a title, hidden instruction text,
 * the account login with the workstation name, and, for each entry in Users, an anchor paired with
 * a hidden password box. Alongside the markup it emits one init script that attaches properties
 * and event handlers to those elements, using the IDs user{n} and password{n}. The counter y ties
 * each anchor to its password field, so the element IDs and the names in the script must stay in
 * step.
 */
using System;
using AppObject;
using XHTML;
using UniversalObject;

namespace AccountLogin.UI
{
	class LoginUser : AccountLogin.App.UserLogin, AppObject.IUIPage
	{
		
		#region IUIPage Members

		public virtual IDocument Render()
		{
			XHTMLDocument basePage = new XHTMLDocument("User Login");
			basePage.UseFadeIn = false;
			basePage.AddStyleSheetFromResource("LoginUser.css");
			basePage.AddScriptFromResource("Ajax.js");
			basePage.AddScriptFromResource("LoginUser.js");

			// The banner section runs only when the banner is configured on. It also gives the
			// body a gray background plus a gray gradient set through the filter property.
			if(MixLogic.MixLogicConfiguration.ShowMixLogicBanner)
			{
				Div bannerDiv1 = new Div(null);
				bannerDiv1.Style.height_len("40px");
				bannerDiv1.Style.backgroundColor_rgb("black");
				// An empty BannerImageBackground means no background image is used, and the black
				// color remains.
				if(MixLogic.MixLogicConfiguration.BannerImageBackground != "")
				{
					bannerDiv1.Style.backgroundImage_URL("images/" + MixLogic.MixLogicConfiguration.BannerImageBackground);
					bannerDiv1.Style.backgroundRepeat_repeat();
				}

				if(MixLogic.MixLogicConfiguration.BannerImageLeft != "")
				{
					// BannerImageLeft may hold several file names separated by tabs, and each one
					// becomes a left-floated image. For example, "a.png\tb.png" yields two images
					// side by side. When the setting is empty, the application title text is shown
					// instead.
					foreach(string image in MixLogic.MixLogicConfiguration.BannerImageLeft.Split('\t'))
					{
						Element banner1 = new Image(bannerDiv1, "images/" + image);
						banner1.Style.float_left();
						banner1.Style.display_block();
					}
				}
				else
				{
                    bannerDiv1.AddInternalText(MixLogic.MixLogicConfiguration.ApplicationTitle, false);
				}

				basePage.AddElement(bannerDiv1);

				basePage.AddElement(MixLogic.UI.Divider.HorizontalDivider);

				basePage.BodyStyle.backgroundColor_rgb("#AAAAAA");
				basePage.BodyStyle.SetProperty("filter", "progid:DXImageTransform.Microsoft.Gradient(gradientType=0,startColorStr=#DDDDDD,endColorStr=#AAAAAA)");
				basePage.BodyStyle.height_pct(100);
			}

			Div titleDiv = new Div(null);
			titleDiv.attrClass = "TitleDiv";
			basePage.AddElement(titleDiv);
			Element titleBar = (new Span(titleDiv, MixLogic.MixLogicConfiguration.ApplicationTitle));
			titleBar.attrClass = "MixitTitle";

			Div separator1 = new Div(null);
			basePage.AddElement(separator1);
			separator1.Style.backgroundImage_URL("images/" + MixLogic.MixLogicConfiguration.SeparatorImage);
			separator1.Style.width_pct(100);
			separator1.Style.height_len("2px");

			Div instrDiv = new Div(null);
			basePage.AddElement(instrDiv);
			instrDiv.attrClass = "InstructionArea";
			// The instruction span starts hidden. Its ID "instructions" is the name each password
			// element's Instructions property is set to in the script below.
			Element instructions = (new Span(instrDiv, "Type your password and press ENTER to continue."));
			instructions.attrClass = "InstructionText";
			instructions.attrID = "instructions";
			instructions.Style.visibility_hidden();
			
			Div separator2 = new Div(null);
			basePage.AddElement(separator2);
			separator2.Style.backgroundImage_URL("images/" + MixLogic.MixLogicConfiguration.SeparatorImage);
			separator2.Style.width_pct(100);
			separator2.Style.height_len("2px");

			Div accountInfoDiv = new Div(null);
			basePage.AddElement(accountInfoDiv);
			accountInfoDiv.attrClass = "AccountInfo";
			new Span(accountInfoDiv, Account.Login + " (" + WorkStation.Name + ")");
			titleBar.attrClass = "AccountInfoTitle";

			Div mainBody = new Div(null);
			mainBody.attrClass = "UsersDiv";
			basePage.AddElement(mainBody);

			// y numbers the users from 0 in the order Users enumerates them, so the first user
			// gets user0 and password0.
			int y=0;
			Script usernames = new Script(null);
			foreach(UniversalObject.User user in Users)
			{
				string fieldname = "user" + y.ToString();
				string passwordfieldname = "password" + y.ToString();

				// Each anchor element gets the user's login, GUID and RequirePasswordAtLogin flag.
				// The flag is lowercased so it reads as the JavaScript literal true or false.
				usernames.scb.Append(fieldname + ".UserName = '" + (string)(js.JString)user.Login + "';");
				usernames.scb.Append(fieldname + ".UserGuid = '" + user.GUID + "';");
				usernames.scb.Append(fieldname + ".RequiresPassword = " + user.RequirePasswordAtLogin.ToString().ToLower() + ";");
				// Linking the anchor to its password element lets the anchor's handlers reach the
				// matching password box.
				usernames.scb.Append(fieldname + ".PasswordField = " + passwordfieldname + ";");

				usernames.scb.Append(passwordfieldname + ".UserGuid = '" + user.GUID + "';");

				// Click and focus on the anchor, and blur and keydown on the password box, are
				// hooked to the named handler functions.
				usernames.scb.Append(fieldname + ".attachEvent('onclick', UserNameClicked);");
				usernames.scb.Append(fieldname + ".attachEvent('onfocus', UserNameFocused);");
				usernames.scb.Append(passwordfieldname + ".attachEvent('onblur', PasswordBlurred);");
				usernames.scb.Append(passwordfieldname + ".attachEvent('onkeydown', PasswordKeyDown);");
				usernames.scb.Append(passwordfieldname + ".UserName = '" + (string)(js.JString)user.Login + "';");
				usernames.scb.Append(passwordfieldname + ".Instructions = instructions");

				// The anchor's ID must equal fieldname and the password box's ID must equal
				// passwordfieldname, because the script refers to the elements by exactly those
				// names.
				Div userLink = new Div(mainBody);
				userLink.attrClass = "UserLink";
                (new Anchor(userLink, user.Login, "#", false)).attrID = "user" + y.ToString();
				Element passwordField = new Password(userLink, "password" + y.ToString());
				passwordField.attrID = "password" + y.ToString();
				passwordField.Style.visibility_hidden();
				
				y++;
			}

			// The script is added once, after the loop, so every user's statements sit in one
			// block. With no users, the block is empty and no user links appear.
			basePage.InitScripts.Add(usernames);

			return basePage;
		}

		#endregion
	}
}
