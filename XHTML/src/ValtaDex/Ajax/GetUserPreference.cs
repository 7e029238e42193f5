/*
 * An Ajax page that returns a user's stored preferences as plain text. Load fills PreferenceValue
 * only when the "userguid" request value is non-empty and equals the session's user GUID. Render
 * then sends that text back.
 */
using System;
using System.Web;
using System.Text;
using AppObject;
using XHTML;
using UniversalObject;
using UniversalManagement;
using Translation;

namespace ValtaDex.Ajax
{
  public class GetUserPreference : AppPage, IUIPage
  {
    public static String GetPreferenceValue(String ownerguid, String prefname)
    {
      StringBuilder sb = new StringBuilder();
      if (ownerguid != "")
      {
        IUniversalManager myManager = Manager.CreateManager();
        // With no preference name, every preference is listed as "name\tvalue\n" lines; for
        // example, two preferences give "a\t1\nb\t2\n".
        if (prefname == "")
        {
          UserPreferenceList lst = myManager.FillUserPreference(ownerguid);
          foreach (UserPreference usertpref in lst)
          {
            sb.Append(usertpref.Name + "\t" + usertpref.PreferenceValue + "\n");
          }
        }
        else
        {
          UserPreferenceList lst = myManager.FillUserPreference(ownerguid, prefname);
          int idx = 0;
          foreach (UserPreference usertpref in lst)
          {
            // A tab goes before each value after the first, so the values 1 and 2 become "1\t2".
            if (idx > 0)
              sb.Append("\t");
            sb.Append(usertpref.PreferenceValue);
            idx++;
          }
        }
        // The name is compared without regard to case, and the fixed default is used only when
        // nothing was found.
        if (sb.Length == 0 && string.Compare(prefname, "defaultbrand", true) == 0)
        {
          sb.Append("Alleria");
        }
      }
      return (sb.ToString());
    }

    protected String PreferenceValue = "";

    protected override void Load()
    {
      base.Load();

      // A request for another user's GUID leaves PreferenceValue empty.
      if (this["userguid"] != "" && this["userguid"] == State.SessionInformation.UserGUID)
      {
        this.PreferenceValue = GetPreferenceValue(this["userguid"], this["prefname"]);
      }
    }

    public IDocument Render()
    {
      TextDocument tDoc = new TextDocument { Text = PreferenceValue };
      return (tDoc);
    }
  }
}
