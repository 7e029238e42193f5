/*
 * Checks a posted user name and password against the users of the session's account group. On
 * success it binds that user to the session, refreshes the session and workstation cookies, and
 * stores the session for the next request. Render answers "valid" or an invalid-login message, and
 * failures are logged.
 */
using System;
using System.Text;
using XHTML;
using ao = caldafen;
using AppObject;
using BaseObject;
using System.Web.Security;


namespace MixLogic.Ajax {
	class ValidateUser : AppPage, IUIPage {
		bool _validated = false;
		readonly System.Text.StringBuilder _sb = new System.Text.StringBuilder();

		protected override void Load() {
			base.Load();
			UniversalObject.UserList Users = ApplicationManagement.ManagerFactory.GetManager().FillUsers(base.PageState.SessionInformation.AccountGroupGUID, "");
			string username = this["UserName"];
			string pwd = this["UserPassword"];
			string context = this["context"];

			foreach (UniversalObject.User _mkUser in Users) {
				// Logins are compared with ==, so case matters. A matching user that fails the
				// check does not end the loop, so a later user with the same login can still
				// validate.
				if (_mkUser.Login == username) {
					// In the login context, a user without RequirePasswordAtLogin passes without a
					// password. In any other context the password must equal the stored one.
					if (context == "login") {
						if (!_mkUser.RequirePasswordAtLogin) {
							_validated = true;
						} else {
							if (_mkUser.Password == pwd) {
								_validated = true;
							}
						}
					} else {
						if (_mkUser.Password == pwd) {
							_validated = true;
						}
					}

					if (_validated) { 
						base.PageState.SessionInformation.UserGUID = _mkUser.GUID;
						// The cast goes through object, so it compiles for any user type but
						// throws at run time unless the user really is an ao.User.
						base.PageState.SessionInformation.TranslationLanguage = ((ao.User)(object)_mkUser).Settings.Language.Name;
						base.PageState.SessionInformation.IsAdmin = _mkUser.IsAdministrator;

						//reset cookies
						base.SetCookie("sessionid", base.PageState.SessionInformation.SessionGUID); // this cookie will expire when the browser is closed...
						// Appending an Expires attribute to the value gives workstationid a fixed
						// expiry, unlike sessionid.
						base.SetCookie("workstationid", base.PageState.SessionInformation.WorkStationGUID + "; Expires=" + new DateTime(2038, 12, 28).ToString("R"));

						//save session info for next page request
						base.AddStateObject(base.PageState.SessionInformation.SessionGUID, base.PageState.SessionInformation);

						break;
					}
				}
			}

			if (!_validated) {
				Logger.LogNet.Warn("Invalid Login UserName=" + username);
			}
		}

		public IDocument Render() {
			TextDocument doc = new TextDocument();
			if (_validated)
				doc.Text = "valid";
			else {
				Logger.LogNet.Warn("Invalid Login " + base.PageState.SessionInformation.GetLocalDateTime);
				doc.Text = "Invalid Login - " + base.PageState.SessionInformation.GetLocalDateTime + "\r\n" + _sb.ToString();
			}
			return doc;
		}
	}
}
