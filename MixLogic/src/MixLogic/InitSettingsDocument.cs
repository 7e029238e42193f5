/*
 * Builds the shared scaffolding for the settings pages. Init loads the common client scripts and
 * inline styles, then appends a divider. AddMenuBar builds a toolbar whose buttons depend on the
 * user's role permissions and on configuration flags. It fills three parallel lists, turns them
 * into buttons, attaches navigation actions, then highlights the requested button. Both methods
 * append elements in call order, so running Init before AddMenuBar places the toolbar after Init's
 * divider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using XHTML;
using XHTML.JSControl;
using caldafen;

namespace MixLogic
{
    class InitSettingsDocument
    {
        public static void Init(XHTMLDocument doc)
        {
            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("Grid.js");
            doc.AddScriptFromResource("ButtonGroup.js");
            doc.AddScriptFromResource("Tab.js");
            doc.AddScriptFromResource("CheckBox.js");
            doc.AddScriptFromResource("MainSubChecked.js");
            doc.AddScriptFromResource("Mixingscale.js");
            doc.AddScriptFromResource("QueueSetup.js");
            // The background colour comes from configuration and is concatenated into the body
            // rule.
            doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
            doc.AddInternalStyle(".WorkPane {padding-left: 10px; padding-right: 10px;}");
            doc.AddInternalStyle(".SettingsTitle {}");
            doc.AddInternalStyle("a:link { color: black;}");
            doc.AddInternalStyle("a:visited { color: black;}");
            doc.AddInternalStyle("a:focus { color: black;}");
            doc.AddInternalStyle("a:hover { color: black; }");
            doc.AddInternalStyle("a:active { color: black;}");
            doc.AddInternalStyle("a {text-decoration: none; color: black;}");
            doc.AddElement(UI.Divider.HorizontalDivider);
        }

        public static void AddMenuBar(XHTMLDocument doc, string highlightbutton, User user)
        {
            // The four permission flags are read once and reused both when adding buttons and when
            // assigning actions, so the two passes test the same values.
            bool usersAllowed = user.Settings.RoleAuthorizationSetting.ManageUsers;
            bool devicesAllowed = user.Settings.RoleAuthorizationSetting.ManageDevices;
            bool shopPreferencesAllowed = user.Settings.RoleAuthorizationSetting.ManageShopPreferences;
            bool colorDocumentationAllowed = user.Settings.RoleAuthorizationSetting.ManageColorDocumentation;

            // Add the toolbar
            Div content = new Div(null);
            // The toolbar script is later handed content.ID to render into this div.
            content.attrID = "SettingsToolBar";
            doc.AddElement(content);

            ToolBar toolbar = new ToolBar("SettingsToolBar");
            // These lists are parallel: index i in each describes the same button, so every branch
            // adds to all three.
            List<string> buttonNames = new List<string>();
            List<string> buttonTexts = new List<string>();
            List<string> buttonImages = new List<string>();

            if (usersAllowed)
            {
                buttonNames.Add("Users");
                buttonTexts.Add("Users");
                // When ShowImages is off, an empty string is stored, and the loop then creates the
                // button with no image.
                buttonImages.Add(MixLogicConfiguration.Settings.ShowImages ? "Users2.png" : "");
            }

            if (devicesAllowed)
                {
                    buttonNames.Add("Devices");
                    buttonTexts.Add("Devices");
                    buttonImages.Add(MixLogicConfiguration.Settings.ShowImages ? "Scale.png" : "");
                }

            if (shopPreferencesAllowed)
            {
                buttonNames.Add("Preferences");
                buttonTexts.Add("Shop Preferences");
                buttonImages.Add(MixLogicConfiguration.Settings.ShowImages ? "shop_preference.png" : "");
            }

            // Color documentation needs both the role permission and the global
            // ShowColorDocumentation setting; the action block repeats this exact condition.
            if (colorDocumentationAllowed && MixLogicConfiguration.Settings.ShowColorDocumentation)
                {
                buttonNames.Add("ColorDocumentation");
                buttonTexts.Add("Color Documentation");
                buttonImages.Add(MixLogicConfiguration.Settings.ShowImages ? "color_documentation.png" : "");
                }
            
            for (int i = 0; i < buttonTexts.Count; i++)
            {
                string img;
                if (buttonImages[i] != "")
                {
                    // For example, "Users2.png" becomes "images/Users2.png".
                    img = "images/" + buttonImages[i];
                    toolbar.Buttons.Add(new ToolBar.ToolBarButton(buttonNames[i], buttonTexts[i], img, "", false, false, true));
                }
                else
                    toolbar.Buttons.Add(new ToolBar.ToolBarButton(buttonNames[i], buttonTexts[i], "", "", false, false, true));
            }

            // Buttons are looked up by name, and each action is set only under the same condition
            // that added that button.
            if (usersAllowed)
            {
                toolbar["Users"].Action = "window.location='users.cli';";
            }

            if (devicesAllowed)
            {
                toolbar["Devices"].Action = "window.location='workstationsettings.cli';";
            }

            if (shopPreferencesAllowed)
            {
                toolbar["Preferences"].Action = "window.location='preferences.cli';";
            }

            if (colorDocumentationAllowed && MixLogicConfiguration.Settings.ShowColorDocumentation)
            {
                toolbar["ColorDocumentation"].Action = "window.location='colordocsettings.cli';";
            }

            // If highlightbutton names a button the user was not given, nothing is highlighted and
            // an init script calling CloseDialog is queued instead.
            if (toolbar[highlightbutton] != null)
                toolbar[highlightbutton].Active = true;
            else
            {
                Script script = new Script(null);
                script.Append("CloseDialog();");
                doc.InitScripts.Add(script);
            }

            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("ToolBar.js");

            // The toolbar script is queued with the other init scripts rather than emitted inline.
            doc.InitScripts.Add(toolbar.GetScript(content.ID));

            doc.AddElement(UI.Divider.HorizontalDivider);

            // The body is given display:none, so the page renders hidden.
            doc.BodyStyle.display_none();
        }
    }
}
