/*
 * Returns a script that opens the first settings dialog the user's role allows, checked in the
 * order users, devices, shop preferences, then colour documentation; if none is allowed it shows
 * an alert. Every script then calls UpdateMenuBar and tries ReloadColors, ignoring any error that
 * raises.
 */
using System;
using AppObject;

using Translation;

namespace MixLogic.Ajax
{
    class OpenSettingsPage : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        string _settingsPage = "";

        protected override void Load()
        {
            base.Load();

            // Which page to show
            string sNoAuth = (string)(strx)"You currently do not have authorization for access to settings.";

            if (User.Settings.RoleAuthorizationSetting.ManageUsers)
            {
                _settingsPage = "DoShowDialog('Settings',700, 580, 'Users.cli');";
            }
            else if (User.Settings.RoleAuthorizationSetting.ManageDevices)
            {
                _settingsPage = "DoShowDialog('Settings',700, 580, 'WorkstationSettings.cli');";
            }
            else if (User.Settings.RoleAuthorizationSetting.ManageShopPreferences)
            {
                _settingsPage = "DoShowDialog('Settings',700, 580, 'Preferences.cli');";
            }
            else if (User.Settings.RoleAuthorizationSetting.ManageColorDocumentation)
            {
                _settingsPage = "DoShowDialog('Settings', 700, 580, 'colordocsettings.cli');";
            }
            else
            {
                // Backslashes are doubled before quotes are escaped, so the message stays inside
                // the single-quoted literal and the added escapes are not escaped again.
                _settingsPage = "DoStandardAlert('" + (sNoAuth ?? "").Replace("\\", "\\\\").Replace("'", "\\'") + "');";
            }

            _settingsPage += "UpdateMenuBar();";

            // Update the color databases
            _settingsPage += "try { ReloadColors(); } catch(err) { };";
        }

        public XHTML.IDocument Render()
        {
            XHTML.TextDocument td = new XHTML.TextDocument();
            // Load must run first; otherwise the text is empty.
            td.Text = _settingsPage;
            return td;
        }
    }
}
