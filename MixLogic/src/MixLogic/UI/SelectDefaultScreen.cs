/*
 * Renders a small dialog for choosing the user's default screen. Load reads the user's saved
 * DefaultScreen preference, and Render lists the screens this account and user may use in the
 * cmbScreen select, preselecting the saved one, with OK and Cancel buttons below.
 */
using System.Collections.Generic;
using MixLogic.App;



namespace MixLogic.UI
{
  internal class SelectDefaultScreen : StandardPage, AppObject.IUIPage
  {
    /// <summary>
    /// Stays empty when the user has no saved preference, so no option is marked selected.
    /// </summary>
    protected string CurrentDefaultScreen = "";

    protected override void Load()
    {
      base.Load();
      UniversalObject.UserPreferenceList prefs =
        ApplicationManagement.ManagerFactory.GetManager().FillUserPreference(User.GUID, "DefaultScreen");
      // If several preference entries come back, only the first one is used.
      if (prefs.Count > 0)
      {
        CurrentDefaultScreen = prefs[0].PreferenceValue;
      }
    }

    public XHTML.IDocument Render()
    {
      XHTML.XHTMLDocument theDocument = new XHTML.XHTMLDocument("Set Default Screen");
      theDocument.AddInternalStyle("body {margin: 0px; display: none;Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; line-height: 22px; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");

      theDocument.AddScriptFromResource("standard.js");
      theDocument.AddScriptFromResource(MixLogicConfiguration.ConfigJSFile);
      theDocument.AddScriptFromResource("SelectDefaultScreen.js");

      XHTML.Div mainbody = new XHTML.Div(null);
      mainbody.Style.height_pct(100);
      theDocument.AddElement(mainbody);

      XHTML.Element intro = new XHTML.Div(mainbody);
      intro.Style.paddingtop_len("10px");
      intro.Style.paddingleft_len("90px");

      XHTML.Label lb = new XHTML.Label(intro,"Default Screen");
      intro.AddBreak();

      XHTML.Select cmbScreen = new XHTML.Select(intro, "cmbScreen");
      cmbScreen.Style.width_len("125px");

      // The order of additions is the display order. Colors and Mixes are always offered; the
      // others depend on account features, settings or role rights. For example, Work Orders needs
      // work orders enabled plus either the manage or the create right.
      List<string> screens = new List<string>();
      screens.Add("Colors");
      if (Account.SoftwareFeature.RTSForProduct)
      {
        screens.Add("Primers & Clearcoats");
      }

      if(Account.Settings.QueuesEnabled)
      {
        screens.Add("Mixing Queues");
      }

      screens.Add("Mixes");

      if (Account.Settings.WorkOrdersEnabled)
      {
        if (User.Settings.RoleAuthorizationSetting.ManageWorkOrders || User.Settings.RoleAuthorizationSetting.CreateWorkOrders)
        {
          screens.Add("Work Orders");
        }
      }

      if (User.Settings.RoleAuthorizationSetting.ManageInventory)
      {
        screens.Add("Stock");
      }

      if (Account.Settings.HasAutomatchic && Account.TypeOfSpectro.Name != "")
      {
        screens.Add("Measurements");
      }

      foreach (string s in screens.ToArray())
      {
        XHTML.Option opt = new XHTML.Option(cmbScreen, "cmbScreen", s, s);
        // This is an exact, case-sensitive match, so a saved screen that is no longer offered
        // leaves no option marked selected.
        if (s == CurrentDefaultScreen) opt.Selected = true;
      }

      XHTML.Div dv = new XHTML.Div(mainbody);
      dv.Style.textalign_center();
      dv.Style.paddingtop_len("24px");

      XHTML.Element btnOK = new XHTML.Button(dv, "OK");
      btnOK.Style.width_len("75px");
      btnOK.Style.height_len("23px");
      btnOK.attrID = "btnOK";

      XHTML.Element btnCancel = new XHTML.Button(dv, "Cancel");
      btnCancel.Style.width_len("75px");
      btnCancel.Style.height_len("23px");
      btnCancel.attrID = "btnCancel";

      return theDocument;
    }
  }
}
