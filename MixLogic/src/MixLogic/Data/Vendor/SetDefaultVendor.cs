/*
 * Makes the vendor whose GUID equals the guid value the account's default, clears the flag on all
 * others, and saves the list. A guid that matches nothing leaves every vendor non-default, and
 * Render returns an empty document.
 */
using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;

namespace MixLogic.Data.Vendor
{
    class SetDefaultVendor : StandardPage, IUIPage
    {
        #region Load

        protected override void Load()
        {
            base.Load();

            IUserData data = ManagerFactory.GetManager();
            ao.VendorList vendors = data.FillVendors(this.Account.GUID, "", "");
            foreach (ao.Vendor v in vendors)
                v.IsDefault = v.GUID == this["guid"];

            data.SaveVendors(vendors);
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
