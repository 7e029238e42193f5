/*
 * Builds the dialog for editing, copying or creating a user. Load reads the "action" and
 * "usereditid" request values, loads measures, UI languages, role authorization groups and the
 * account group's users, and then settles EditUser: the matching user for "edit", a cleared clone
 * for "copy", or ao.ObjectMap.ActiveMap.User otherwise. Render reads those fields to build an
 * XHTML document with login and initials inputs, a two-tab area (settings and roles) and
 * Help/OK/Cancel buttons. Its behaviour is wired up through init scripts. Hidden inputs send the
 * cache id, the edited user's GUID and the action back with the form.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI; 
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

using ao = caldafen;
using UniversalObject;
using XHTML;
using XHTML.JSControl;
using ApplicationManagement;
using Translation;

using w = System.Web;

using AppObject;
using MixLogic.App;

namespace MixLogic.UI
{
	internal class UserSettings : StandardPage, IUIPage
	{
        /// <summary>
        /// Filled by Load. Render offers only the entries whose TypeOfMeasure is "volume", compared
        /// case-insensitively, as mix units.
        /// </summary>
        public MeasureList lstMeasure;
        /// <summary>
        /// Sorted by Name in Load, so the Language select lists its options alphabetically.
        /// </summary>
        public LanguageList lstLanguage;
        /// <summary>
        /// Sorted by Name in Load, and each group's RoleAuthorizations are sorted by Name as well.
        /// This fixes the order of the roles tree.
        /// </summary>
        public ao.RoleAuthorizationGroupList lstRoleAuthorizationGroup;
        /// <summary>
        /// Users returned for the session's account group and the requested id. Render builds the
        /// duplicate-login and duplicate-initials lists from it.
        /// </summary>
        public UserList lstUser;
        /// <summary>
        /// The user shown in the form. Load always leaves it non-null, so Render can read its
        /// fields without checks.
        /// </summary>
        public ao.User EditUser;
        
        /// <summary>
        /// Copy of the "action" request value. Only "edit" and "copy" change how EditUser is
        /// chosen. The value is posted back through a hidden input.
        /// </summary>
        public string Action = "";

        protected string ld_action
        {
            get { return base["action"]; }
        }

        protected string ld_usereditid
        {
            get { return base["usereditid"]; }
        }

        protected string ld_sessionid
        {
            get { return base["sessionid"]; }
        }

        protected override void Load()
        {
            base.Load();

            #region initialize object from database
            IUserData dataAdapter = ManagerFactory.GetManager();
            MixLogicData.ColorData colorDataAdapter = new MixLogicData.ColorData();

            lstMeasure = dataAdapter.FillMeasures();

            lstLanguage = colorDataAdapter.UILanguages();
            lstLanguage.Sort(new LanguageList.LanguageSorter("Name"));

            lstRoleAuthorizationGroup = dataAdapter.FillRoleAuthorizationGroups("","");
            lstRoleAuthorizationGroup.Sort(new ao.RoleAuthorizationGroupList.RoleAuthorizationGroupSorter("Name"));
            // Sorts the authorizations inside each group too, not just the groups, so the roles
            // pane is alphabetical at both levels.
            foreach (ao.RoleAuthorizationGroup group in lstRoleAuthorizationGroup)
                group.RoleAuthorizations.Sort(new ao.RoleAuthorizationList.RoleAuthorizationSorter("Name"));

            string id = base["usereditid"];
            Action = base["action"];
            lstUser = dataAdapter.FillUsers(State.SessionInformation.AccountGroupGUID, id);

            // Stops at the first user whose GUID equals the requested id. If none matches, for
            // example when the id is empty, EditUser stays null here and is set by the fallback
            // below.
            foreach (ao.User user in lstUser)
            {
                if (user.GUID == id)
                {
                    // Edit uses the loaded object itself. That is why Render can exclude it from
                    // lstUser by reference when building the duplicate lists.
                    if (Action == "edit")
                    {
                        EditUser = user;
                        break;
                    }
                    else if (Action == "copy")
                    {
                        // Copy clones the source into ActiveMap.User and then blanks GUID, name,
                        // login, password and initials and drops the administrator flag. The copy
                        // keeps the source's other settings but needs its own identity. Language
                        // and mix-unit GUIDs are also copied explicitly.
                        EditUser = ao.ObjectMap.ActiveMap.User;
                        EditUser.CloneFromObject(user);
                        EditUser.GUID = "";
                        EditUser.Name = "";
                        EditUser.Login = "";
                        EditUser.Password = "";
                        EditUser.Initials = "";
                        EditUser.IsAdministrator = false;
                        EditUser.Settings.Language.GUID = user.Settings.Language.GUID;
                        EditUser.Settings.MixUnitOfMeasure.GUID = user.Settings.MixUnitOfMeasure.GUID;

                        // The copy is never an administrator, so when the source was one,
                        // CreateReports and QueueMixes are switched on for the copy.
                        if (user.IsAdministrator)
                            EditUser.Settings.RoleAuthorizationSetting.CreateReports = true;

                        if (user.IsAdministrator)
                            EditUser.Settings.RoleAuthorizationSetting.QueueMixes = true;

                        break;
                    }
                    // Any other action with a matching GUID leaves EditUser null, so it falls
                    // through to the default user below.
                    break;
                }
            }

            // Covers new users, unmatched ids and actions other than edit or copy. Without this
            // fallback, Render would fail on EditUser.GUID.
            if (EditUser == null)
                EditUser = ao.ObjectMap.ActiveMap.User;

            #endregion
        }

		/// <summary>
		///   Render the contents of the document
		/// </summary>
		public IDocument Render()
		{
            XHTMLDocument doc = new XHTMLDocument("User Settings");

            doc.AddScriptFromResource("standard.js");
            doc.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
            doc.AddScriptFromResource("ModalDialogs.js");
            doc.AddScriptFromResource("Grid.js");
            doc.AddScriptFromResource("ButtonGroup.js");
            doc.AddScriptFromResource("Tab.js");
            doc.AddScriptFromResource("CheckBox.js");
            doc.AddScriptFromResource("MainSubChecked.js");

            doc.AddScriptFromResource("UserSettings.js");

            // BackgroundColor is concatenated straight into the CSS. A null value leaves
            // background-color empty.
            doc.AddInternalStyle("body {margin: 0px; Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");
            doc.AddInternalStyle("a:link { color: black;}");
            doc.AddInternalStyle("a:visited { color: black;}");
            doc.AddInternalStyle("a:focus { color: black;}");
            doc.AddInternalStyle("a:hover { color: black; }");
            doc.AddInternalStyle("a:active { color: black;}");
            doc.AddInternalStyle("a {text-decoration: none; color: black;}");


            Div mCanvas = new Div(null);
            doc.AddElement(mCanvas);

            // These three inputs carry the cache id, the edited user's GUID and the action back
            // with the form. The GUID is empty when copying, because Load blanked it.
            HiddenInput cacheId = new HiddenInput(mCanvas, "cacheid", this.CacheID);
            HiddenInput usereditid = new HiddenInput(mCanvas, "usereditid", EditUser.GUID);
            HiddenInput formAction = new HiddenInput(mCanvas, "action", Action);

            mCanvas.Style.paddingleft_len("10px");
            mCanvas.Style.paddingright_len("10px");
            mCanvas.attrID = "UsersPane";

            string tmpLabelText;

            mCanvas.AddBreak();

            Div userNameDiv = new Div(mCanvas);
            userNameDiv.Style.float_left();
            Label userNameLabel = new Label(userNameDiv, "User Name");
            userNameDiv.AddBreak();
            // The login is limited to 18 characters and must be filled in. The client-side
            // InvalidValues list set below marks logins already taken.
            TextInput userName = new TextInput(userNameDiv, "UserName");
            userName.Value = EditUser.Login;
            userName.SetAttribute("size", "18");
            userName.SetAttribute("maxlength", "18");
            userName.MakeRequired("User Name");

            Div usernameSpacer = new Div(mCanvas);
            usernameSpacer.Style.float_left();
            usernameSpacer.Style.width_len("10px");

            Div userInitialsDiv = new Div(mCanvas);
            userInitialsDiv.Style.float_left();
            Label userInitialsLabel = new Label(userInitialsDiv, "User Initials");
            userInitialsDiv.AddBreak();
            // Initials are limited to 4 characters and are also required.
            TextInput userInitials = new TextInput(userInitialsDiv, "UserInitials");
            userInitials.SetAttribute("size", "4");
            userInitials.SetAttribute("maxlength", "4");
            userInitials.Value = EditUser.Initials;
            userInitials.MakeRequired("User Initials");
            
            Script dialogScript = new Script(null);
            XHTML.Scripts.ScriptBuilder sb = new XHTML.Scripts.ScriptBuilder();
            StringBuilder invalidLoginNames = new StringBuilder();
            StringBuilder invalidInitials = new StringBuilder();

            // Collects the lowercased logins and initials of every other user, skipping blank
            // ones. EditUser is compared by reference, so in edit mode the user's own values are
            // left out. In copy mode the clone is not in lstUser, so every non-blank value is
            // listed. For example, users "Ann" and "BOB" give 'ann','bob'.
            foreach (ao.User user in lstUser)
            {
                if (user != this.EditUser)
                {
                    if (user.Login.Trim() != "")
                    {
                        if (invalidLoginNames.Length > 0)
                            invalidLoginNames.Append(",");
                        // A comma goes in front of every item except the first. Each value passes
                        // through js.JString before being wrapped in single quotes.
                        invalidLoginNames.Append("'" + (string)(js.JString)user.Login.ToLower() + "'");
                    }
                    if (user.Initials.Trim() != "")
                    {
                        if (invalidInitials.Length > 0)
                            invalidInitials.Append(",");
                        invalidInitials.Append("'" + (string)(js.JString)user.Initials.ToLower() + "'");
                    }
                }
            }
            
            // Runs as an init script and attaches the two arrays as InvalidValues properties on
            // the UserName and UserInitials inputs.
            sb.Append("var un = document.getElementById('UserName');");
            sb.Append("un.InvalidValues = [" + invalidLoginNames.ToString() + "];");
            sb.Append("");
            sb.Append("var ui = document.getElementById('UserInitials');");
            sb.Append("ui.InvalidValues = [" + invalidInitials.ToString() + "];");
            dialogScript.AddInternalText(sb.ToString());
            doc.InitScripts.Add(dialogScript);
            
            Break clear = new Break(mCanvas);
            clear.Style.clear_both();

            mCanvas.AddBreak();

            // ***********************************  TAB BLOCK START ***********************
            mCanvas.AddBreak();

            Div tabBar = new Div(mCanvas);
            tabBar.attrID = "TabDiv";
            tabBar.Style.SetProperty("border-bottom", "solid 1px #919B9C");
            tabBar.Style.paddingtop_len("1px");
            tabBar.Style.height_len("23px");
            
            Tab tabs = new Tab("SettingsRoles");

            // The Roles tab gets a title only when the edited user is not an administrator and the
            // current user can manage users or is an administrator. Otherwise its text is empty.
            // Both panes are registered in either case, and the roles pane is still built below.
            if (!EditUser.IsAdministrator && (this.User.Settings.RoleAuthorizationSetting.ManageUsers || this.User.IsAdministrator))
            {
                tabs.SetTabText(
                    new string[]
                    {
                        "Settings", "Roles"
                    });
                tabs.AddPane("UserSettingPane");
                tabs.AddPane("UserRolesPane");
            }
            else
            {
                tabs.SetTabText(
                    new string[]
                    {
                        "Settings", ""
                    });

                tabs.AddPane("UserSettingPane");
                tabs.AddPane("UserRolesPane");
            }
            // Registers the tab control against the tab bar's ID so the script can switch between
            // the two panes.
            doc.InitScripts.Add(tabs.GetScript(tabBar.ID));

            Div tabArea = new Div(mCanvas);
            tabArea.Style.paddingleft_len("10px");
            tabArea.Style.paddingright_len("10px");
            tabArea.Style.height_len("350px");
            tabArea.attrClass = "TabWorkArea";

            Div userSettingPane = new Div(tabArea);
            userSettingPane.attrID = "UserSettingPane";

            userSettingPane.AddBreak();
            //Language
            tmpLabelText = "Display";
            Label lblDisplay = new Label(userSettingPane, tmpLabelText);
            lblDisplay.Style.float_left();
            lblDisplay.Style.paddingright_len("10px");

            Div displaySplitter = new Div(userSettingPane);
            displaySplitter.Style.backgroundImage_URL("images/midline.png");
            displaySplitter.Style.SetProperty("display","inline-block");
            
            userSettingPane.AddBreak();

            Div display = new Div(userSettingPane);
            display.Style.float_left();
            display.Style.marginleft_len("10px");

           
            tmpLabelText = "Language";
            Label lblLanguage = new Label(display, tmpLabelText);
            display.AddBreak();
            Select Language = new Select(display, "Language");
            Language.Style.width_len("150px");

            // Marks the option whose GUID matches the user's language. If none matches, no option
            // is explicitly selected.
            foreach (UniversalObject.Language language in lstLanguage)
            {
                Option opt = new Option(Language, "Language", language.GUID, language.Name, false);
                if (language.GUID == EditUser.Settings.Language.GUID)
                    opt.Selected = true;
            }

            Break clear0 = new Break(userSettingPane);
            clear0.Style.clear_both();


            userSettingPane.AddBreak();
            //Password block
            tmpLabelText = "Password";
            Label lblPassword = new Label(userSettingPane, tmpLabelText);
            lblPassword.Style.float_left();
            lblPassword.Style.paddingright_len("10px");

            Div passwordSplitter = new Div(userSettingPane);
            passwordSplitter.Style.backgroundImage_URL("images/midline.png");
            passwordSplitter.Style.SetProperty("display", "inline-block");

            userSettingPane.AddBreak();

            
            Div passwordBlock = new Div(userSettingPane);
            passwordBlock.Style.float_left();
            passwordBlock.Style.marginleft_len("10px");

            Div passwordDiv = new Div(passwordBlock);
            passwordDiv.Style.float_left();
            tmpLabelText = "Password Required";
            Label lblPasswordRequired = new Label(passwordDiv, tmpLabelText);
            passwordDiv.AddBreak();
            Select PasswordRequired = new Select(passwordDiv, "PasswordRequired");
            PasswordRequired.Style.width_len("150px");
            PasswordRequired.Style.float_left();

            

            Option opt3;

            // Every push of a translation context here is paired with a pop after the options are
            // created, so only these option texts use that context.
            base.Translator.PushTranslationContext(Translation.TranslationContext.AppData_PasswordRequired);
            // When PasswordDefault is 1, None is offered and preselected, and At Login is also
            // marked when the user needs a password at login. Otherwise only At Login is offered
            // and preselected. In a single-choice select where several options carry selected,
            // browsers show the last one.
            if (Account.PasswordDefault == 1)
            {
                opt3 = new Option(PasswordRequired, "PasswordRequired", "None", "None");
                opt3.Selected = true;

                opt3 = new Option(PasswordRequired, "PasswordRequired", "AtLogin", "At Login");
                if (this.EditUser.Settings.RequireUserPasswordAtLogin)
                    opt3.Selected = true;
            }
            else
            {
                opt3 = new Option(PasswordRequired, "PasswordRequired", "AtLogin", "At Login");
                opt3.Selected = true;
            }
            // At Mix Only is always added. It is marked only when a password is required at mixing
            // but not at login.
            opt3 = new Option(PasswordRequired, "PasswordRequred", "At Mix Only", "At Mix Only");
            base.Translator.PopTranslationContext();

            if (EditUser.Settings.RequireUserPasswordAtMixing && !EditUser.Settings.RequireUserPasswordAtLogin)
                opt3.Selected = true;

            Div spacer4Password = new Div(passwordDiv);
            spacer4Password.Style.float_left();
            spacer4Password.Style.width_len("10px");

            Div passwordDiv2 = new Div(passwordDiv);
            passwordDiv2.Style.float_left();
            passwordDiv2.Style.width_len("100px");
            // Set Password calls OpenFloater(). The hidden inputs give the client the current
            // password and the account's minimum password length.
            new Button(passwordDiv2, "Set Password") { attrClass = "btnSetPassword", evtOnClick = "OpenFloater();" };

            ((Input)new HiddenInput(passwordDiv2, "UserPassword")).Value = EditUser.Password;
            ((Input)new HiddenInput(passwordDiv2, "MinimumPasswordLength")).Value = Account.MinimumPasswordLength.ToString();


            Break clear4Password = new Break(userSettingPane);
            clear4Password.Style.clear_both();

            // ******************************* Defaults BLOCK START *******

            userSettingPane.AddBreak();
            tmpLabelText = "Defaults";
            Label lblDefaults = new Label(userSettingPane, tmpLabelText);
            lblDefaults.Style.float_left();
            lblDefaults.Style.paddingright_len("10px");

            Div defaultSplitter = new Div(userSettingPane);
            defaultSplitter.Style.backgroundImage_URL("images/midline.png");
            defaultSplitter.Style.SetProperty("display", "inline-block");

            userSettingPane.AddBreak();

            Div defaults = new Div(userSettingPane);
            defaults.Style.float_left();
            defaults.Style.marginleft_len("10px");

            Div mixAmtDiv = new Div(defaults);
            mixAmtDiv.Style.float_left();
            tmpLabelText = "Mix Amount";
            Label lblDefMixAmt = new Label(mixAmtDiv, tmpLabelText);
            lblDefMixAmt.Style.display_block();
            lblDefMixAmt.Style.height_len("14px");
            TextInput DefaultMixAmount = new TextInput(mixAmtDiv, "DefaultMixAmount");
            DefaultMixAmount.Style.textalign_right();
            DefaultMixAmount.SetAttribute("isnumeric", true);
            // Shown with two decimals, so 5 becomes "5.00". The isnumeric attribute marks the
            // field as numeric for the client scripts.
            DefaultMixAmount.Value = EditUser.Settings.DefaultMixAmount.ToString("F2");

            Div mixUnitDiv = new Div(defaults);
            mixUnitDiv.Style.marginleft_len("5px");
            mixUnitDiv.Style.float_left();
            tmpLabelText = "Mix Unit Of Measure";
            Label lblMixUnit = new Label(mixUnitDiv, tmpLabelText);
            lblMixUnit.Style.display_block();
            lblMixUnit.Style.height_len("15px");
            Select MixUnitOfMeasure = new Select(mixUnitDiv, "MixUnitOfMeasure");
            MixUnitOfMeasure.Style.width_len("150px");

            base.Translator.PushTranslationContext(Translation.TranslationContext.AppData_UnitsOfMeasure);
            foreach (Measure measure in this.lstMeasure)
            {
                // Only volume measures are listed. The user's current unit is preselected when its
                // GUID is among them.
                if (measure.TypeOfMeasure.ToLower() == "volume")
                {
                    opt3 = new Option(MixUnitOfMeasure, "MixUnitOfMeasure", measure.GUID, measure.Name);
                    if (EditUser.Settings.MixUnitOfMeasure.GUID == measure.GUID)
                        opt3.Selected = true;
                }
            }
            base.Translator.PopTranslationContext();
            Div defaultSpacer = new Div(defaults);
            defaultSpacer.Style.float_left();
            defaultSpacer.Style.width_len("10px");

            Div colorMethodDiv = new Div(defaults);
            colorMethodDiv.Style.float_left();
            tmpLabelText = "Color mix amount preference";
            Label lblProductMethod = new Label(colorMethodDiv, tmpLabelText);
            colorMethodDiv.AddBreak();
            Select selColorMethod = new Select(colorMethodDiv, "ColorMixAmountPreference");
            selColorMethod.Style.width_len("150px");

            // Without the RTSForColor feature, the select and its label are hidden and the select
            // is disabled. Disabled form controls are not submitted.
            if (!Account.SoftwareFeature.RTSForColor)
            {
                selColorMethod.Style.display_none();
                lblProductMethod.Style.display_none();
                selColorMethod.Disabled = true;
            }

            base.Translator.PushTranslationContext(Translation.TranslationContext.AppData_DefaultColorMixType);
            opt3 = new Option(selColorMethod, "ColorMixAmountPreference", "ReadyToSpray", "Ready To Spray");
            // Exactly one of the two options is marked, depending on ColorOnlyAmountPreference.
            if (!EditUser.Settings.ColorOnlyAmountPreference)
                opt3.Selected = true;

            opt3 = new Option(selColorMethod, "ColorMixAmountPreference", "ColorOnly", "Color Only");
            if (EditUser.Settings.ColorOnlyAmountPreference)
                opt3.Selected = true;
            base.Translator.PopTranslationContext();

            userSettingPane.AddBreakClearBoth();

            userSettingPane.AddBreak();
            //volume estimation block
            Div volumeEstimationDiv = new Div(userSettingPane);
            Label lblVolumeEstimation = new Label(volumeEstimationDiv, "Volume Estimation");
            lblVolumeEstimation.Style.float_left();
            lblVolumeEstimation.Style.paddingright_len("10px");

            Div veSplitter = new Div(volumeEstimationDiv);
            veSplitter.Style.backgroundImage_URL("images/midline.png");
            veSplitter.Style.SetProperty("display","inline-block");
            
            volumeEstimationDiv.AddBreakClearBoth();


            Select selVolumeEstimation = new Select(volumeEstimationDiv, "selVolumeEstimation");
            selVolumeEstimation.Style.width_len("150px");
            selVolumeEstimation.Style.marginleft_len("10px");
            // Enabled is the first option, so choosing it (selectedIndex 0) re-enables the
            // checkbox. Choosing Disabled disables the checkbox and unchecks it.
            selVolumeEstimation.AddOption("true", "Enabled", true).Selected = EditUser.Settings.VolumeEstimationEnabled;
            selVolumeEstimation.AddOption("false", "Disabled", true).Selected = !EditUser.Settings.VolumeEstimationEnabled;
            ((FocusElementWithChange)selVolumeEstimation).evtOnChange = "if (selVolumeEstimation.selectedIndex == 0) {cbAlwaysUseVolumeEstimation.disabled = ''} else {cbAlwaysUseVolumeEstimation.disabled = 'disabled'; cbAlwaysUseVolumeEstimation.checked = false;}";

            volumeEstimationDiv.AddBreak();
            volumeEstimationDiv.AddBreak();

            CheckBox cbAlwaysUseVolEst = new CheckBox(userSettingPane, "cbAlwaysUseVolumeEstimation");
            // Checked only when estimation is enabled and always-show is set. It is disabled when
            // estimation is off, matching what the select's onChange does on the client.
            cbAlwaysUseVolEst.Checked = EditUser.Settings.VolumeEstimationEnabled && EditUser.Settings.AlwaysShowVolumeEstimation;
            cbAlwaysUseVolEst.Style.marginleft_len("10px");
            if (!EditUser.Settings.VolumeEstimationEnabled)
                (cbAlwaysUseVolEst).Disabled = "disabled";
            new Label(userSettingPane, "Always use Volume Estimation");

            userSettingPane.AddBreak();

            Div userRolesPane = new Div(tabArea);
            userRolesPane.attrID = "UserRolesPane";

            userRolesPane.AddBreak();
            MainSubChecked groups = new MainSubChecked("Roles", 
                (string)(trx)"User Roles", 
                (string)(trx)"Authorizations");

            base.Translator.PushTranslationContext(Translation.TranslationContext.AppData_Authorizations);
            foreach (ao.RoleAuthorizationGroup group in this.lstRoleAuthorizationGroup)
            {
                MainSubChecked.GroupItem mainItem = new XHTML.JSControl.MainSubChecked.GroupItem(group.GUID, (string)(js.JString)((strx)group.Name).ToString());

                foreach (ao.RoleAuthorization setting in group.RoleAuthorizations)
                {
                    // QUEUEMIXES appears only when the account has queues enabled. The four
                    // references listed next are never shown.
                    if (setting.SettingReference != "QUEUEMIXES" || this.Account.Settings.QueuesEnabled)
                    {

                        if (setting.SettingReference != "ASSIGNNEWMIXESTOOTHERPAINTERS" && setting.SettingReference != "PREVIEWCOLORFORMULA" &&
                            setting.SettingReference != "USEALLRATIOS" && setting.SettingReference != "MANAGEOPENSTOCK")
                        {
                            // Renames the authorization on the loaded object itself before its
                            // label is built.
                            if (setting.SettingReference == "CHANGEWORKORDERASSIGNMENT")
                                setting.Name = "Reassign Billing";

                            MainSubChecked.SubItem subItem = new MainSubChecked.SubItem(setting.GUID, (string)(js.JString)((strx)setting.Name).ToString(), false);
                            mainItem.SubItems.Add(subItem);

                            // The indexer's value is compared as text, case-insensitively, so both
                            // "True" and "true" check the box.
                            string checkValue = this.EditUser.Settings.RoleAuthorizationSetting[setting.SettingReference].ToString();
                            if (checkValue != null && checkValue.ToLower() == "true")
                                subItem.Checked = true;
                        }
                    }
                }

                // Groups left with no visible authorizations are not added, so no empty headings
                // appear.
                if (mainItem.SubItems.Count > 0)
                    groups.GroupItems.Add(mainItem);
            }
            base.Translator.PopTranslationContext();

            doc.InitScripts.Add(groups.GetScript(userRolesPane.ID));

            // The settings pane starts hidden.
            userSettingPane.Style.display_none();

            // The button bar sits outside the canvas and is added straight to the document. It
            // starts hidden and is absolutely positioned.
            Div standardButtons = new Div(null);
            doc.AddElement(standardButtons);
            standardButtons.attrID = "StandardButtons";
            standardButtons.Style.display_none();
            standardButtons.Style.height_len("40px");
            standardButtons.Style.paddingright_len("10px");
            standardButtons.Style.position_absolute();
            standardButtons.Style.textalign_right();

            ButtonGroup actionButtons = new ButtonGroup("Action");
            actionButtons.SetButtonText(
                new string[]
                {
                    "Help",
                    "OK",
                    "Cancel"
                });

            // Actions map to buttons by index: Help has no action, OK calls PostData(), and Cancel
            // calls CloseDialog().
            actionButtons.SetButtonAction(
                new string[]
                {
                    "",
                    "PostData();",
                    "CloseDialog();"
                }
            );
            doc.InitScripts.Add(actionButtons.GetScript(standardButtons.ID));
            return doc;
        }
	}
}
