/*
 * Validates a user edit form and then creates or updates the user. Load checks the required name
 * and initials, password presence and minimum length unless the password mode is "none", and the
 * uniqueness of login and initials among the account group's other users. Any failure collects an
 * escaped message, sets a script that targets the first bad field, and saves nothing. On success
 * it copies the form values, password mode, amount preference, language, unit, default amount,
 * roles and volume estimation settings onto the user and saves it. Render outputs an alert for any
 * message, followed by the script, which defaults to closing the dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AppObject;
using MixLogicData;
using UniversalObject;


using Translation;

namespace MixLogic.Ajax
{
    /// <summary>
    /// This page validates and saves the settings of a user.
    /// </summary>
    class SaveUserSettings : AppPage, AppObject.IUIPage
    {
        // programmers variables
        string _returnScript = "CloseDialog();";
        /// <summary>
        /// Messages are stored already escaped and are joined with a literal "\r\n" escape
        /// sequence, so they form one alert string.
        /// </summary>
        readonly StringBuilder _returnMsg = new StringBuilder();

        protected string pb_action
        {
            get { return this["action"]; }
        }
        protected string pb_userpassword
        {
            // Password, user name and initials are trimmed here; every other field is returned as
            // posted.
            get { return this["userpassword"].Trim(); }
        }
        protected string pb_username
        {
            get { return this["username"].Trim(); }
        }
        protected string pb_passwordrequired
        {
            get { return this["passwordrequired"]; }
        }
        protected string pb_usereditid
        {
            get { return this["usereditid"]; }
        }
        protected string pb_mixunitofmeasure
        {
            get { return this["mixunitofmeasure"]; }
        }
        protected string pb_defaultmixamount
        {
            get { return this["defaultmixamount"]; }
        }
        protected string pb_roles
        {
            get { return this["roles"]; }
        }
        protected string pb_userinitials
        {
            get { return this["userinitials"].Trim(); }
        }
        protected string pb_colormixamountpreference
        {
            get { return this["colormixamountpreference"]; }
        }
        protected string pb_cacheid
        {
            get { return this["cacheid"]; }
        }
        protected string pb_language
        {
            get { return this["language"]; }
        }
        protected string pb_sessionid
        {
            get { return this["sessionid"]; }
        }
        /// <summary>
        /// Load parses this with int.Parse, so a missing number or a non-numeric value throws
        /// instead of producing a validation message.
        /// </summary>
        protected string pb_MinimumPasswordLength
        {
            get { return this["MinimumPasswordLength"]; }
        }
        protected string pb_selvolumeestimation
        {
            get { return this["selvolumeestimation"]; }
        }
        protected string pb_cbalwaysusevolumeestimation
        {
            get { return this["cbalwaysusevolumeestimation"]; }
        }

        /// <summary>
        /// Escapes a text for use inside a single quoted script string.
        /// </summary>
        private static string EscapeScript(string value)
        {
            // Null gives an empty string. Backslashes are replaced first so the escapes added for
            // quotes and line breaks are not doubled; for example, It's becomes It\'s.
            if (value == null)
            {
                return string.Empty;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        protected override void Load()
        {
            base.Load();

            IUserData um = ApplicationManagement.ManagerFactory.GetManager();
            ColorData cd = new ColorData();
            AccountGroup acctGroup = um.FillAccountGroups("", this.State.SessionInformation.AccountGroupGUID)[0];

            // Validation
            bool goodToGo = true;
            List<string> errorFields = new List<string>();
            

            if (this.pb_username.Trim() == "")
            {
                this._returnMsg.Append(EscapeScript((string)(strx)"User name is required.") + "\\r\\n");
                goodToGo = false;
                errorFields.Add("username");
            }
            if (this.pb_userinitials.Trim() == "")
            {
                this._returnMsg.Append(EscapeScript((string)(strx)"User initials is required.") + "\\r\\n");
                goodToGo = false;
                errorFields.Add("userinitials");
            }
            // The mode is compared case-insensitively with "none"; any other value, including
            // "atlogin", requires a password.
            if (this.pb_userpassword.Trim() == "" && !this.pb_passwordrequired.ToLower().Equals("none"))
            {
                errorFields.Add("userpassword");
                this._returnMsg.Append(EscapeScript((string)(strx)"User password is required.") + "\\r\\n");
                goodToGo = false;
            }
            // Example: a minimum of "6" and the password "abc" gives 3 < 6 and adds this message.
            // An empty password triggers both this check and the one above, adding "userpassword"
            // twice.
            if (this.pb_userpassword.Trim().Length < int.Parse(this.pb_MinimumPasswordLength) && !this.pb_passwordrequired.ToLower().Equals("none"))
            {
                errorFields.Add("userpassword");
                this._returnMsg.Append(EscapeScript(string.Format((string)(strx)"Password should be {0} to 15 characters in length.", this.pb_MinimumPasswordLength)) + "\\r\\n");
                goodToGo = false;
            }
            UserList lstUsers = um.FillUsers(acctGroup.GUID, "");

            // The user being edited is skipped. Login and initials are compared trimmed and
            // case-insensitively, the loop stops at the first clash, and these messages get no
            // trailing "\r\n".
            foreach (UniversalObject.User u in lstUsers)
            {
                if (u.GUID != this.pb_usereditid)
                {
                    if (u.Login.ToLower().Trim() == this.pb_username.ToLower().Trim())
                    {
                        this._returnMsg.Append(EscapeScript(string.Format((string)(strx)"{0} is already in use.", this.pb_username)));
                        errorFields.Add("username");
                        goodToGo = false;
                        break;
                    }
                    if (u.Initials.ToLower().Trim() == this.pb_userinitials.ToLower().Trim())
                    {
                        this._returnMsg.Append(EscapeScript(string.Format((string)(strx)"User initials \"{0}\" is already in use.", this.pb_userinitials)));
                        errorFields.Add("userinitials");
                        goodToGo = false;
                        break;
                    }
                }
            }

            if (goodToGo == false)
            {
                if (errorFields.Count > 0)
                {
                    // Only the first error field decides the script: a password error opens the
                    // floater, while for example a missing name gives FocusFirst('username');.
                    if (errorFields[0] == "userpassword")
                    {
                        this._returnScript = "OpenFloater();";
                    }
                    else
                    {
                        this._returnScript = string.Format("FocusFirst({0});", "'" + errorFields[0] + "'");
                    }
                }
                // Returns before any lookups or saving; Render then shows the alert followed by
                // the chosen script.
                return;
            }
            
            // fill the ids and lists

            string sUserId = this.pb_usereditid;
            string action = this.pb_action;

            caldafen.User us = null;

            MeasureList measList = um.FillMeasures();
            LanguageList langList = cd.UILanguages();
            caldafen.RoleAuthorizationGroupList rgl = um.FillRoleAuthorizationGroups("", "");

            // create a new user or retrieve existing one
            if (sUserId == "")
            {
                // An empty edit id means a new user, filled from ObjectMap.ActiveMap.User and
                // owned by the session's account group.
                us = caldafen.ObjectMap.ActiveMap.User;
                us.OwnerGUID = acctGroup.GUID;
            }
            else
            {
                foreach (caldafen.User u in lstUsers)
                {
                    if (u.GUID == sUserId)
                    {
                        us = u;
                        break;
                    }
                }
            }

            // modify the properties as user request
            us.Name = this.pb_username;
            // Name and login are both set to the posted user name.
            us.Login = this.pb_username;
            us.Password = this.pb_userpassword;
            us.Initials = this.pb_userinitials;
            us.OwnerGUID = acctGroup.GUID;

            // Three modes: "none" requires no password, "atlogin" requires one at login, and any
            // other value requires one at mixing only.
            switch (this.pb_passwordrequired.ToLower())
            {
                case "none":
                    us.Settings.RequireUserPasswordAtLogin = false;
                    us.RequirePasswordAtLogin = false;
                    us.Settings.RequireUserPasswordAtMixing = false;
                    break;
                case "atlogin":
                    us.Settings.RequireUserPasswordAtLogin = true;
                    us.RequirePasswordAtLogin = true;
                    us.Settings.RequireUserPasswordAtMixing = false;
                    break;
                default:
                    us.Settings.RequireUserPasswordAtMixing = true;
                    us.Settings.RequireUserPasswordAtLogin = false;
                    us.RequirePasswordAtLogin = false;
                    break;
            }
            
            // Only "readytospray" clears the colour-only preference; any other value, including
            // empty, sets it.
            switch (this.pb_colormixamountpreference.ToLower())
            {
                case "readytospray":
                    us.Settings.ColorOnlyAmountPreference = false;
                    break;
                default:
                    us.Settings.ColorOnlyAmountPreference = true;
                    break;
            }

            foreach (UniversalObject.Language lang in langList)
            {
                if (lang.GUID == this.pb_language)
                {
                    // A language GUID that matches nothing leaves the current language setting
                    // untouched; the same holds for the unit of measure below.
                    us.Settings.Language.Clone(lang);
                    break;
                }
            }

            foreach (UniversalObject.Measure meas in measList)
            {
                if (meas.GUID == this.pb_mixunitofmeasure)
                {
                    us.Settings.MixUnitOfMeasure.Clone(meas);
                    break;
                }
            }

            double amt;
            // An unparsable amount makes TryParse return 0, so the default mix amount becomes 0.
            double.TryParse(this.pb_defaultmixamount, out amt);
            us.Settings.DefaultMixAmount = amt;

            // Roles arrive as GUIDs separated by ';'. An empty string still splits into one empty
            // entry, so the reset loop below runs at least once.
            string[] rs = this.pb_roles.Split(';');

            // Initialize all roles to false
            foreach (string r in rs)
            {
                // Every known role setting is set to false for each entry, so grants from earlier
                // saves do not survive.
                foreach (caldafen.RoleAuthorizationGroup rag in rgl)
                {
                    foreach (caldafen.RoleAuthorization ra in rag.RoleAuthorizations)
                    {
                        us.Settings.RoleAuthorizationSetting[ra.SettingReference] = false;
                    }
                }
            }

            // The authorization list is rebuilt from scratch, so roles that were unticked
            // disappear.
            us.RoleAuthorizations.Clear();

            // Once initialized, set the roles that the user has to true
            foreach (string r in rs)
            {
                foreach (caldafen.RoleAuthorizationGroup rag in rgl)
                {
                    foreach (caldafen.RoleAuthorization ra in rag.RoleAuthorizations)
                    {
                        // Each entry is matched against every authorization GUID. An empty or
                        // unknown entry matches nothing, and a GUID posted twice is added twice.
                        if (r == ra.GUID)
                        {
                            us.Settings.RoleAuthorizationSetting[ra.SettingReference] = true;
                            us.RoleAuthorizations.Add(ra);
                        }
                    }
                }
            }

            // Volume Estimation checkbox and preferences
            if (string.Compare(this.pb_selvolumeestimation, "true") == 0)
            {
                // The selection must equal "true" exactly, while the checkbox is compared
                // case-insensitively. Always-show can be true only when estimation is enabled.
                us.Settings.VolumeEstimationEnabled = true;
                us.Settings.AlwaysShowVolumeEstimation = string.Compare(this.pb_cbalwaysusevolumeestimation, "true", true) == 0;
            }
            else
            {
                us.Settings.VolumeEstimationEnabled = false;
                us.Settings.AlwaysShowVolumeEstimation = false;
            }

            // Save the user
            um.SaveUsers(us);
        }

        public XHTML.IDocument Render()
        {
            XHTML.TextDocument td = new XHTML.TextDocument();

            if (this._returnMsg.ToString() != "")
            { 
                // The message was escaped as it was collected, so it can go straight inside the
                // single-quoted alert.
                td.Text = "alert('" + _returnMsg.ToString() + "');\r\n";
            }

            td.Text += this._returnScript;

            return td;
        }
    }
}
