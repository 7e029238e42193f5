/*
 * Logs the user out by blanking the sessionid cookie and redirecting to login.cli.
 */
using System.Web.Security;

namespace MixLogic.App
{
    class Logout : AppObject.AppPage
    {
        #region Overrides
        protected override void Load()
        {
            SetCookie("sessionid", "");
            SetRedirectPage("login.cli");
            base.Load();
        }
        #endregion
    }
}
