/*
 * Marks a user as deleted and saves it, then renders the requested ID as plain text. The user
 * comes from the userdeleteid request value and is looked up within the first account group
 * returned for the session's account group GUID.
 */
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;

namespace MixLogic.UI
{
    class DeleteUser : AppPage, IUIPage
    {
        protected string userid = "";
        protected override void Load()
        {
            this.userid = base["userdeleteid"];
            IUserData objUserData = ApplicationManagement.ManagerFactory.GetManager();
            UniversalObject.AccountGroup accountGroup = (objUserData.FillAccountGroups("", State.SessionInformation.AccountGroupGUID))[0];
            UniversalObject.UserList users = objUserData.FillUsers(accountGroup.GUID, userid);
            User deleteUser = null;
            // The user is changed only when the lookup returns exactly one user and that user's
            // GUID equals the requested ID.
            if (users.Count == 1 && users[0].GUID == userid)
            {
                deleteUser = users[0];
            }
            if (deleteUser != null)
            {
                // The record is flagged and saved rather than removed.
                deleteUser.Deleted = true;
                objUserData.SaveUsers(deleteUser);
            }
            base.Load();
        }

        public XHTML.IDocument Render()
        {
            return new TextDocument() { Text = userid};
        }
    }
}
