/*
 * Makes the booth whose GUID equals the guid value the account's default and clears the flag on
 * every other booth, then saves the whole list. If the guid matches no booth, every booth ends up
 * non-default. Render returns an empty document.
 */
using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;

namespace MixLogic.Data.SprayBooth
{
    class SetDefaultSprayBooth : StandardPage, IUIPage
    {
        #region Load

        protected override void Load()
        {
            
            base.Load();

            IUserData data = ManagerFactory.GetManager();
            ao.SprayBoothList booths = data.FillSprayBooths(this.Account.GUID, "", "", "");
            foreach (ao.SprayBooth s in booths)
                s.IsDefault = (s.GUID == this["guid"]);

            data.SaveSprayBooths(booths);
        }
        #endregion
        #region IUIPage Members

        public  XHTML.IDocument Render()
        {
            TextDocument doc = new TextDocument();
            return doc;
        }

        #endregion
    }
}
