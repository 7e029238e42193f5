/*
 * Shows a wait page while account defaults are being set up. Redirect turns true once
 * Account.NeedsInitialization is false, and RedirectPage names userlogin.cli as the target. Load
 * picks a translator from the stored language key, runs the base load and then copies any
 * non-empty InitMessage from session state into _message. Render prints _message under two fixed
 * notices.
 */
using System;
using BaseObject;
using AppObject;
using XHTML;

namespace MixLogic.UI
{
  class Initializing : App.StandardPage, IUIPage
  {

    // prevents redirect from being followed
    public override bool Redirect
    {
      get
      {
        // True exactly when NeedsInitialization is false, so the page stays in place while
        // initialization is still pending.
        return (Account.NeedsInitialization == false);
      }
    }

    // hook redirect address
    public override string RedirectPage
    {
      get
      {
        return "userlogin.cli";
      }
    }

    // page content message
    private static string _message = "Initializing Settings";

    // load current message content
    protected override void Load()
    {
      // An empty LanguageKey leaves the current translator unchanged; the switch happens before
      // base.Load runs.
      if (MixLogicSettings.Settings.gs.LanguageKey.Length > 0)
      {
        Translation.Translator.CurrentTranslator = Translation.Translator.GetTranslator(MixLogicSettings.Settings.gs.LanguageKey);

      }
      base.Load();

      try
      {
        // Null or empty InitMessage keeps the previous _message. Any exception while reading
        // session state is swallowed, with the same result.
        if ((PageState.SessionInformation["InitMessage"] != null) && (PageState.SessionInformation["InitMessage"].ToString() != ""))
        {
          _message = PageState.SessionInformation["InitMessage"] as string;
        }
      }
      catch (System.Exception)
      {
      }

    }

    // page load rendering
    #region IUIPage Members
    
    public XHTML.IDocument Render()
    {
      XHTMLDocument doc = new XHTMLDocument("Initializing Settings");

      // The body starts with display none; the document's last script shows it. FirstRun.js asks again.
      doc.AddInternalStyle("body {margin: 0px; display: none;Font-Family: Tahoma, Verdana, Arial; Font-Size: 8pt; background-color: " + MixLogicConfiguration.BackgroundColor + ";}");

      // FirstRun.js is the only script loaded on this page.
      doc.AddScriptFromResource("FirstRun.js");
      Div form1 = new Div(null);
      doc.AddElement(form1);
      form1.Style.marginleft_len("20px");
      form1.Style.marginright_len("20px");
      form1.Style.margintop_len("20px");

      Element lbl1 = new Label(form1, "Your application defaults including stock and inventory are now being set.  Please wait while the application completes this task.");
      lbl1.Style.fontsize_large();
      lbl1.Style.color_rgb("Blue");
      Break br = new Break(form1);

      Element lbl2 = new Label(form1, "You will be taken to the login screen as soon as this is complete.");
      lbl2.Style.fontsize_medium();
      lbl2.Style.color_rgb("Blue");
      br = new Break(form1);
      br = new Break(form1);

      // Shows whatever _message holds when Render runs, which is the initial text if no session
      // message was ever read.
      Label lblMessage = new Label(form1, _message);
      lblMessage.Style.color_rgb("black");
      return (doc);
    }

    #endregion
  }
}
