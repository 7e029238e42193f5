/*
 * Renders the user-selection login page as an XHTML document, using the Users list that
 * UserLogin.Load must already have filled. It loads the session's account to set the translation
 * language and chooses branding by scanning the paint data's brand names. The layout is a
 * fixed-width left column of images and text beside a scrolling right column with one entry per
 * user. One init script then connects each entry's anchor and hidden password field to handlers
 * through their element ids, and a shared resize script registers the main div, the bottom text
 * block and the user list.
 */
using System;
using MixLogic;
using XHTML;
using UniversalObject;
using BaseObject;

namespace AccountLogin.UI
{
    class NewLogin : AccountLogin.App.UserLogin, AppObject.IUIPage
    {

        /// <summary>
        /// Render this page
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public virtual IDocument Render()
        {
            // Graphics appear to need a width of 581 px.
            string background = ""; 
            string logo = ""; 
            string top_text = ""; 
            string bottom_text = "";
            string loginclass3 = "";
            string loginclass4 = "";

            // Takes the first account that matches the session's account group and account GUIDs;
            // its report language becomes the page's translation language.
            caldafen.Account act = (caldafen.Account)ApplicationManagement.ManagerFactory.GetManager().FillAccounts(PageState.SessionInformation.AccountGroupGUID, PageState.SessionInformation.AccountGUID, "", "")[0];
            PageState.SessionInformation.TranslationLanguage = act.Settings.ReportLanguage.Name;

            // Pushed before any of the translated text below is built.
            Translation.Translator.CurrentTranslator.PushTranslationContext (new Translation.TranslationContext("UI.USERLOGIN.ALL"));

            // system specific user login pages
            string type = "";
            // type starts empty, so the brand scan always runs.
            if (type == null || type == "")
            {
                // The first brand name checked wins: a match on it ends the scan, while a match on
                // the second name sets type but keeps scanning, so a later match on the first name
                // still overrides it. If neither name is present, type stays empty and the default
                // branding applies.
                foreach (PaintObject.Brand brand in MixLogicData.ColorData.GetPaintData("1").Brands(true).ToArray())
                {
                    if (brand.Name == "Alleria")
                    {
                        type = "Alleria";
                        break;
                    }
                    if (brand.Name == "Bribemex")
                    {
                        type = "Bribemex";
                    }
                }
            }

            // Default CSS classes; only the second branding replaces them.
            loginclass3 = "login3";
            loginclass4 = "login4";
            switch (type)
            {
                case "Alleria":
                    background = "images/3305_AlleriaCR.jpg";
                    logo = "images/ALLERIA_Login_frame_3.jpg";
                    top_text = "Mixit Pro";
                    bottom_text = (string)(Translation.trx)"Select your user name to enter Mixit Pro";
                    loginclass3 = "login3";
                    loginclass4 = "login4";
                    break;

                case "Bribemex":
                    background = "images/3306_Bribemex.jpg";
                    logo = "images/Bribemex_Login_frame_3.jpg";
                    top_text = "QuickMix";
                    bottom_text = (string)(Translation.trx)"Select your user name to enter QuickMix";
                    loginclass3 = "login3Bribemex";
                    loginclass4 = "login4Bribemex";
                    break;

                default:
                    background = "images/FenbelixOnly.png";
                    logo = "images/Corporate.jpg";
                    top_text = "Fenbelix Selrifen Automotive & Aerospace Coatings Color Manager";
                    bottom_text = (string)(Translation.trx)"Select your user name to enter A&AC / Fenbelix Selrifen Automotive and Aerospace Coatings Color Manager";
                    loginclass3 = "login3";
                    loginclass4 = "login4";

                    break;
            }

            // Fade-in is turned off, and the scripts and the stylesheet are added from resources
            // in the order shown.
            XHTMLDocument document = new XHTMLDocument(MixLogicConfiguration.ApplicationTitle);
            document.UseFadeIn = false;

            // initialize document
            document.AddScriptFromResource("standard.js");
            document.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            document.AddStyleSheetFromResource("LoginUser.css");
            document.AddScriptFromResource("Ajax.js");
            document.AddScriptFromResource("LoginUser.js");

            // resize elements....
            Script scriptresizes = new Script(null);

            // create outer div
            Div maindiv = new Div(null);
            maindiv.attrID = "MainDiv";
            maindiv.Style.width_pct(100);
            maindiv.SetAttribute("heightless", "2");
            maindiv.Style.display_block ();
            document.AddElement(maindiv);

            // One resize script collects the AddResizeElement calls for the main div, the bottom
            // text block and the user list, and it is added to InitScripts after each append.
            scriptresizes.Append("AddResizeElement(document.getElementById('" + maindiv.ID + "'));");
            document.InitScripts.Add(scriptresizes);

            // create left div
            Div leftdiv = new Div(maindiv);
            leftdiv.attrID = "LeftDiv";
            // The four sections below are stacked inside this fixed-width column.
            leftdiv.Style.width_len("581px");
            leftdiv.Style.float_left();

            // create first section of left div
            Div ldiv1 = new Div(leftdiv);
            ldiv1.attrID = "LeftDiv1";
            ldiv1.attrClass = "Login1";
            ldiv1.Style.float_left();
            Element logo1 = new Image(ldiv1, background);
            logo1.Style.width_pct(100);
            logo1.Style.height_pct(100);

            // create second section of left div
            Element ldiv2 = new Div(leftdiv);
            ldiv2.attrID = "LeftDiv2";
            ldiv2.attrClass = "Login2";
            ldiv2.AddInternalHTML("<table id='TABLE2' border='0' cellpadding='0' cellspacing='0' width='100%'>" +
                "<tbody><TR valign = 'CENTER'><td>&nbsp</td></tr>" + 
                "<TR valign = 'CENTER'><td align = center><font color='black' size='7'>" + top_text + "</font></td></tr>" + 
                "</tbody></table>");
            ldiv2.Style.float_left();

            // create third section of left div
            Element ldiv3 = new Div(leftdiv);
            ldiv3.attrID = "LeftDiv3";
            // This class, like the fourth section's, is the one chosen by the branding switch.
            ldiv3.attrClass = loginclass3;
            Element logo2 = new Image(ldiv3, logo);
            logo2.Style.width_pct(100);
            logo2.Style.height_pct(100);

            // create fourth section of left diff
            Element ldiv4 = new Div(leftdiv);
            ldiv4.attrID = "LeftDiv4";
            ldiv4.attrClass = loginclass4;
            // Three blank rows push the translated bottom text down inside the block.
            ldiv4.AddInternalHTML("<table id='TABLE3' border='0 ' cellpadding='0' cellspacing='0' width='100%'>" + 
                "<tbody><TR valign = 'CENTER'><td>&nbsp</td></tr>" + 
                "<TR valign = 'CENTER'><td>&nbsp</td></tr>" + 
                "<TR valign = 'CENTER'><td>&nbsp</td></tr>" + 
                "<TR valign = 'CENTER'><td align = center><font color='black' size='5'>" + bottom_text + "</font></td></tr>" + 
                "</tbody></table>");
            ldiv4.SetAttribute("heightless", "2");

            scriptresizes.Append("AddResizeElement(document.getElementById('" + ldiv4.ID + "'));");
            document.InitScripts.Add(scriptresizes);

            // create right div
            Div rightdiv = new Div(maindiv);
            string webcolor = "white";

            Div dealerlablediv = new Div(null);
            dealerlablediv.Style.textalign_right();
            dealerlablediv.Style.paddingright_len("10px");
            Element workstationlabel = new Label(dealerlablediv, PageState.SessionInformation.WorkStationGUID, false);
            workstationlabel.Style.fontsize_value("8pt");
            workstationlabel.Style.color_rgb(webcolor);
            workstationlabel.Style.marginleft_len("10px");
            dealerlablediv.AddBreak();

            Element marketnamelabel = new Label(dealerlablediv, MixLogicData.ColorData.Context.MarketName, false);
            marketnamelabel.Style.fontsize_value("8pt");
            marketnamelabel.Style.color_rgb(webcolor);
            marketnamelabel.Style.marginleft_len("10px");
            dealerlablediv.AddBreak();

            Element dealerlabel = new Label(dealerlablediv, act.Login, false);
            dealerlabel.Style.fontsize_value("8pt");
            dealerlabel.Style.color_rgb(webcolor);
            dealerlabel.Style.marginleft_len("10px");
            dealerlablediv.AddBreak();

            Element brandlabel = new Label(dealerlablediv, string.Join (",", MixLogicData.ColorData.Context.BrandNumbers.ToArray()), false);
            brandlabel.Style.fontsize_value("8pt");
            brandlabel.Style.color_rgb(webcolor);
            brandlabel.Style.marginleft_len("10px");

            if (act.Settings.HasAutomatchic) {
                dealerlablediv.AddBreak();

                Element averbrandlabel = new Label(dealerlablediv, "Measurements", false);
                averbrandlabel.Style.fontsize_value("8pt");
                averbrandlabel.Style.color_rgb(webcolor);
                averbrandlabel.Style.marginleft_len("10px");
            }

            if (act.Settings.HasReadyToSpray) {
                dealerlablediv.AddBreak();

                Element rtflabel = new Label(dealerlablediv, "Ready to Spray", false);
                rtflabel.Style.fontsize_value("8pt");
                rtflabel.Style.color_rgb(webcolor);
                rtflabel.Style.marginleft_len("10px");
            }

            if (act.Settings.HasRegisterUse) {
                dealerlablediv.AddBreak();

                Element registerlabel = new Label(dealerlablediv, "Register Use", false);
                registerlabel.Style.fontsize_value("8pt");
                registerlabel.Style.color_rgb(webcolor);
                registerlabel.Style.marginleft_len("10px");
            }

            if (act.Settings.HasStockManagement)
            {
                dealerlablediv.AddBreak();

                Element stklabel = new Label(dealerlablediv, "Stock Management", false);
                stklabel.Style.fontsize_value("8pt");
                stklabel.Style.color_rgb(webcolor);
                stklabel.Style.marginleft_len("10px");
            }

            // The right column holds the user list. It has a fixed 400px height with overflow
            // auto, so a long list scrolls inside it, and it is marked with the fillrightscreen
            // attribute.
            Div formsdiv = rightdiv;
            formsdiv.attrID = "LoginsDiv";
            formsdiv.Style.margintop_len("100px");
            formsdiv.attrClass = "login5";
            formsdiv.Style.height_len("400px");
            formsdiv.SetAttribute("fillrightscreen", true);
            formsdiv.Style.overflow_auto();
            formsdiv.AddBreak();
            formsdiv.AddBreak();

            scriptresizes.Append("AddResizeElement(document.getElementById('" + formsdiv.ID + "'));");
            document.InitScripts.Add(scriptresizes);

            // add entries
            int x = 0;
            // Collects the wiring statements for every user; it is added once, after the loop, as
            // a single init script.
            Script userscript = new Script(null);

            // Each user gets index x, which is used both in the element ids user{x} and
            // password{x} and in the script, where those ids appear as bare global names. For the
            // third user both sides use user2 and password2, so the ids and the script must stay
            // in step.
            foreach (User auser in Users)
            {
                string username = "user" + x;
                string password = "password" + x;

                // Logins are cast through js.JString before being placed inside single quotes;
                // GUIDs are inserted as they are.
                userscript.scb.Append(username + ".UserName = '" + (string)(js.JString)auser.Login + "';");
                userscript.scb.Append(username + ".UserGuid = '" + auser.GUID + "';");
                // Boolean.ToString gives True or False, and ToLower turns that into a JavaScript
                // literal.
                userscript.scb.Append(username + ".RequiresPassword = " + auser.RequirePasswordAtLogin.ToString().ToLower() + ";");
                userscript.scb.Append(username + ".PasswordField = " + password + ";");
                userscript.scb.Append(password + ".UserGuid = '" + auser.GUID + "';");

                // The handlers are attached with attachEvent by name, so UserNameClicked,
                // UserNameFocused, PasswordBlurred and PasswordKeyDown must exist in the loaded
                // scripts.
                userscript.scb.Append(username + ".attachEvent('onclick', UserNameClicked);");
                userscript.scb.Append(username + ".attachEvent('onfocus', UserNameFocused);");
                userscript.scb.Append(password + ".attachEvent('onblur', PasswordBlurred);");
                userscript.scb.Append(password + ".attachEvent('onkeydown', PasswordKeyDown);");
                userscript.scb.Append(password + ".UserName = '" + (string)(js.JString)auser.Login + "';");

                // may need to make it to fixed size...
                Div actlink = new Div(formsdiv);
                // On hover the row background turns dark blue and its first child's text turns
                // white; moving away swaps them back.
                actlink.evtOnMouseOver = "javascript: this.style.backgroundColor = '#0000bb';this.childNodes[0].style.color = '#FFFFFF';";
                actlink.evtOnMouseOut = "javascript: this.style.backgroundColor = '#FFFFFF';this.childNodes[0].style.color = '#0000bb';";
                actlink.attrClass = "UserLink";

                Element iname = new Anchor(actlink, auser.Login, "#", false);
                iname.attrID = "user" + x;
                iname.Style.fontsize_value("5");

                // Each user's password input starts hidden; the script above links it to the
                // anchor through PasswordField and records RequiresPassword.
                Element passwordelement = new Password(actlink, "password" + x);
                passwordelement.attrID = "password" + x;
                passwordelement.Style.visibility_hidden();

                x++;
            }

            document.InitScripts.Add(userscript);

            return document;
        }
    }
}
