/*
 * Builds the user management page. Load fetches the signed-in user, the users of the session's
 * account group and all role authorization groups from the data manager, and resolves the
 * references of each. Render turns that data into an XHTML document. The document holds a grid of
 * logins with their role group names, a Copy/Delete/Edit/Add button bar, a hidden Help/OK/Cancel
 * bar, and client script that ties grid rows to the user settings dialog. Render reads the fields
 * Load fills, so Load has to run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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

namespace MixLogic.UI
{
	internal class Users : AppPage, IUIPage
	{
        /// <summary>
        /// Users of the session's account group, with references resolved in Load; each one the
        /// viewer may see becomes a grid row in Render.
        /// </summary>
        public UserList lstUser;

        /// <summary>
        /// The signed-in user; Render passes it to the menu bar and checks its IsAdministrator flag
        /// to decide whether administrator accounts are listed.
        /// </summary>
        protected ao.User User;
        protected ao.RoleAuthorizationGroupList lstRoleAuthorizationGroups;
        /// <summary>
        /// Maps each role authorization GUID to the name of the first group, in name order, that
        /// contains it.
        /// </summary>
        public Hashtable htRoleAuthGuid_GroupName = new Hashtable();

        protected override void Load()
        {
            base.Load();

            #region initialize object from database
            IUserData dataAdapter = ManagerFactory.GetManager();
            
            // Expects the lookup by the session's user GUID to return at least one user; an empty
            // list makes the [0] index throw.
            User = ((List<User>)dataAdapter.FillUsers("", PageState.SessionInformation.UserGUID))[0] as ao.User;
            dataAdapter.AddAllReferences(User);

            lstUser = dataAdapter.FillUsers(State.SessionInformation.AccountGroupGUID, "");

            lstRoleAuthorizationGroups = dataAdapter.FillRoleAuthorizationGroups("","");
            // Sorting by Name fixes the order in which group names are joined in the grid and
            // decides which group wins in the hashtable below.
            lstRoleAuthorizationGroups.Sort(new ao.RoleAuthorizationGroupList.RoleAuthorizationGroupSorter("Name"));

            foreach (ao.RoleAuthorizationGroup group in lstRoleAuthorizationGroups)
            {
                dataAdapter.AddAllReferences(group);
                foreach (ao.RoleAuthorization setting in group.RoleAuthorizations)
                {
                    // Hashtable.Add throws on a duplicate key, so an authorization shared by
                    // several groups keeps the name of the first group only.
                    if (!this.htRoleAuthGuid_GroupName.ContainsKey(setting.GUID))
                        this.htRoleAuthGuid_GroupName.Add(setting.GUID, group.Name);
                }                
            }

            // Resolves references for every listed user before Render reads each user's Settings.
            foreach (ao.User user in lstUser)
            {
                dataAdapter.AddAllReferences(user);
            }
            #endregion
        }

		public IDocument Render()
		{
            XHTMLDocument doc = new XHTMLDocument("Users");
            
            doc.AddScriptFromResource("Users.js");
            InitSettingsDocument.Init(doc);
            InitSettingsDocument.AddMenuBar(doc, "Users", User);

            Div mCanvas = new Div(null);
            mCanvas.Style.paddingleft_len("10px");
            mCanvas.Style.paddingright_len("10px");
            mCanvas.attrID = "UsersPane";
            doc.AddElement(mCanvas);

            mCanvas.AddBreak();

            new Label(mCanvas, "Manage the users of the system.");

            mCanvas.AddBreak();
            mCanvas.AddBreak();
        
            Grid lstUserGrid = new Grid("Users", false);
            lstUserGrid.EvenWidths = true;
            lstUserGrid.AlternateColors = true;
            lstUserGrid.SetColumnHeaders(new string[] { "User Name", "Role" });
            lstUserGrid.SetWidths(new int[] { 100, 200 });

            // Group names are translated under the authorization context while the rows are built;
            // the context is popped right after the loop.
            base.Translator.PushTranslationContext(Translation.TranslationContext.AppData_Authorizations);
            foreach (ao.User user in lstUser)
            {
                // Non-administrators never see administrator accounts, while administrators see
                // every user.
                if (!user.IsAdministrator || User.IsAdministrator)
                {
                    StringBuilder roleGroupNames = new StringBuilder();
                    ArrayList addedRoleNames = new ArrayList();
                    foreach (ao.RoleAuthorizationGroup group in this.lstRoleAuthorizationGroups)
                    {
                        foreach (ao.RoleAuthorization setting in group.RoleAuthorizations)
                        {
                            // Skips a group whose name was already added, so two groups that share
                            // a name appear once.
                            if (!addedRoleNames.Contains(group.Name))
                            {
                                // A group counts when any of its settings is "true" for this user,
                                // ignoring case. Example: true settings in "Editors" and "Viewers"
                                // give "Editors, Viewers".
                                if (user.Settings.RoleAuthorizationSetting[setting.SettingReference].ToString().ToLower() == "true")
                                {
                                    addedRoleNames.Add(group.Name);
                                    if (roleGroupNames.Length > 0)
                                        roleGroupNames.Append(", ");

                                    roleGroupNames.Append((string)(trx)group.Name);
                                    // One matching setting is enough, so the loop leaves the
                                    // group's remaining settings.
                                    break;
                                }
                            }
                        }
                    }
                    
                    // The row key is the user GUID, which the client scripts read back as RowID.
                    lstUserGrid.AddRow(user.GUID, new string[] { user.Login, roleGroupNames.ToString() });
                }
            }
            base.Translator.PopTranslationContext();

            Div gridDiv = new Div(mCanvas);
            gridDiv.Style.width_pct(100);
            gridDiv.Style.height_len("400px");
            gridDiv.attrID = "divForGrid";

            lstUserGrid.SortColumn = 0;
            lstUserGrid.SortOrder = 0;
            // Fixes both grid columns, matching the two headers set above.
            for (int i = 0; i < 2; i++)
            {
                lstUserGrid.Fixed[i] = true;
            }
            Script grdScript = lstUserGrid.GetScript(gridDiv.ID);
            doc.InitScripts.Add(grdScript);

            Div actionButtonsCell = new Div(mCanvas);
            actionButtonsCell.attrID = "ActionButtons";
            actionButtonsCell.Style.textalign_right();

            mCanvas.AddBreak();

            // The four button texts and the four actions below are given in the same order.
            ButtonGroup actionButtons = new ButtonGroup("CDEA");
            actionButtons.SetButtonText(
                new string[]
                {
                    "Copy",
                    "Delete",
                    "Edit",
                    "Add"
                });

            // The message is translated before it is placed inside a JavaScript string literal.
            string tmpMsg = (string)(strx)"You cannot delete yourself!";
            // Copy and Add open the UserSettings dialog and then reload the page. Delete blocks
            // removal of the session's own user on the client, asks for confirmation, and posts to
            // DeleteUser.cli with deleteStatus as callback. Edit calls EditUser.
            actionButtons.SetButtonAction(
                new string[] 
                { 
                    "var userid=document.getElementById('" + gridDiv.ID + "').GridControl.SelectedValue().RowID;  DoShowDialog('User Settings', 700, 520, 'UserSettings.cli?usereditid='+ userid + '&action=copy'); history.go(0);",
                    "var userid=document.getElementById('" + gridDiv.ID + "').GridControl.SelectedValue().RowID; if (userid == '" + PageState.SessionInformation.UserGUID + "') {alert('" + tmpMsg + "'); } else if (DoStandardConfirm('" + (string)(strx)"Are you sure?" + "')) { HTTP.post('DeleteUser.cli?userdeleteid=' + userid, null, deleteStatus, null);}",
                    "EditUser();",
                    "DoShowDialog('User Settings', 700, 520, 'UserSettings.cli?action=add');history.go(0);"
                }
            );

            doc.InitScripts.Add(actionButtons.GetScript(actionButtonsCell.ID));

            // Standard dialog bar, absolutely positioned and hidden by default.
            Div standardButtons = new Div(null);
            doc.AddElement(standardButtons);
            standardButtons.attrID = "StandardButtons";
            standardButtons.Style.display_none();
            standardButtons.Style.height_len("40px");
            standardButtons.Style.position_absolute();
            standardButtons.Style.textalign_right();

            actionButtons = new ButtonGroup("HOC");
            actionButtons.SetButtonText(
                new string[]
                {
                    "Help",
                    "OK",
                    "Cancel"
                });

            // Help has no action; OK and Cancel both just close the dialog.
            actionButtons.SetButtonAction(
                new string[]
                {
                    "",
                    "CloseDialog();",
                    "CloseDialog();"
                }
            );
            doc.InitScripts.Add(actionButtons.GetScript(standardButtons.ID));

            Script universalScript = new Script(null);

            // Callback for the delete post: passes the response it receives to the grid's
            // DeleteRow.
            universalScript.Append("function deleteStatus(e) {document.getElementById('" + gridDiv.ID + "').GridControl.DeleteRow(e);}");

            universalScript.Append("function EditUser() {");
            universalScript.Append("var userid=document.getElementById('" + gridDiv.ID + "').GridControl.SelectedValue().RowID;  DoShowDialog('User Settings', 700, 520, 'UserSettings.cli?usereditid='+ userid + '&action=edit'); history.go(0);");
            universalScript.Append("}");

            // Handler object whose Execute opens the edit dialog, so selecting a grid row edits
            // that user.
            universalScript.Append("var orsh = new Object(); orsh.Execute = function(grid, caller) {EditUser()};");

            universalScript.Append("document.getElementById('" + gridDiv.ID + "').GridControl.OnRowSelectedHandler = orsh;");

            doc.InitScripts.Add(universalScript);

            return doc;
        }
	}
}
