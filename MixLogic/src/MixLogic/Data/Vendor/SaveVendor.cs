/*
 * Creates or updates a vendor for the page account. An empty guid creates a non-default vendor,
 * which is rejected if the name is already used. Otherwise the vendor is loaded and a rename to a
 * used name is rejected. A rejection leaves a DoStandardAlert script in _message and saves
 * nothing, and Render returns that script or "CloseDialog();".
 */
using System;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;
using Translation;

namespace MixLogic.Data.Vendor
{
    class SaveVendor : StandardPage, IUIPage
    {
        #region Scriptable Methods
        private string _message = string.Empty;
        #endregion

        #region Load

        protected override void Load()
        {
            base.Load();

            string[] messages = { (strx)("That vendor name is already being used.") };
            string[] titles = { (strx)("Duplicates not permitted") };

            IUserData data = ManagerFactory.GetManager();

            ao.Vendor v = null;

            if (this["guid"] == "")
            {
                v = ao.ObjectMap.ActiveMap.Vendor;
                // A new vendor starts non-default, while an existing vendor keeps its flag.
                v.IsDefault = false;

                ao.VendorList vendors = data.FillVendors(this.Account.GUID, "", this["name"]);
                if (vendors.Count > 0)
                {
                    _message = string.Format("DoStandardAlert('{0}','{1}')", messages[0], titles[0]);
                    return;
                }
            }
            else
            {
                // When no vendor matches the guid, v stays null, nothing is saved, and Render
                // still closes the dialog.
                ao.VendorList vendors = data.FillVendors(this.Account.GUID, this["guid"], "");
                if (vendors.Count > 0)
                {
                    v = vendors[0];

                    // The trimmed stored name is compared exactly with the submitted name, so
                    // stored "Main " versus "Main" skips the lookup, but "Main" versus "main" runs
                    // it.
                    if (v.VendorName.Trim() != this["name"] && data.FillVendors(this.Account.GUID, "", this["name"]).Count > 0)
                    {
                        _message = string.Format("DoStandardAlert('{0}','{1}')", messages[0], titles[0]);
                        return;
                    }
                }
            }

            
            if( v != null)
            {
                // Every field is overwritten from the page values, including empty ones.
                v.VendorName = this["name"];
                v.Address = this["address"];
                v.AccountGUID = this.Account.GUID;
                v.City = this["city"];
                v.State = this["state"];
                v.PostalCode = this["postalcode"];
                v.Phone = this["phone"];
                v.Contact = this["contact"];
                data.SaveVendors(v);
            }
        }
        #endregion

        #region IUIPage Members

        public  XHTML.IDocument Render()
        {
            TextDocument doc = new TextDocument();
            doc.Text = this._message != "" ? this._message : "CloseDialog();";
            return doc;
        }

        #endregion
    }
}
