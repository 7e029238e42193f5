/*
 * Shows the normal NewLogin page and adds a startup alert saying that the account's market
 * database is unavailable.
 */
using AccountLogin.UI;
using XHTML;

namespace MixLogic.UI
{
  class NoMarketDB : NewLogin
  {
    public override IDocument Render()
    {
      XHTMLDocument surface = (XHTMLDocument)base.Render();
      Script init = new Script(null);
      init.scb.Append("alert('The market database for this account is not available.');");
      surface.InitScripts.Add(init);

      return surface;
    }
  }
}
