/*
 * An Ajax page that saves one preference for the session's user. Load runs only when "userguid"
 * matches the session user GUID. It updates the first stored preference with that name, or starts
 * a new one owned by that user, and then saves it. Render answers "OK" whether or not anything was
 * saved.
 */
using AppObject;
using XHTML;
using UniversalObject;
using UniversalManagement;

namespace ValtaDex.Ajax
{
  public class SetUserPreference : AppPage, IUIPage
  {
    protected override void Load()
    {
      base.Load();

      IUniversalManager myManager = Manager.CreateManager();
      if (this["userguid"] != "" && this["userguid"] == State.SessionInformation.UserGUID)
      {
        UserPreferenceList lst = myManager.FillUserPreference(this["userguid"], this["prefname"]);
        UserPreference usrpref;
        if (lst.Count > 0)
        {
          usrpref = lst[0];
        }
        else
        {
          usrpref = ObjectMap.ActiveMap.UserPreference;
          usrpref.OwnerGUID = this["userguid"];
        }
        usrpref.PreferenceValue = this["prefvalue"];
        usrpref.Name = this["prefname"];
        myManager.SaveUserPreferences(usrpref);
      }
    }

    public IDocument Render()
    {
      return new TextDocument { Text = "OK" };
    }
  }
}
