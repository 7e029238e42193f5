/*
 * Builds JavaScript in Render that fills a $Vendors array with one object per vendor of the page
 * account, while Load only runs the base load. Each vendor is written into a freshly created v
 * object by JavaScriptInit and then pushed. An account without vendors yields only the empty array
 * declaration.
 */
using System;
using System.Text;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;

namespace MixLogic.Data.Vendor
{
    class GetVendors : StandardPage, IUIPage
    {
        #region Load

        protected override void Load()
        {
            
            base.Load();
        }

        #endregion

        #region Render

        public IDocument Render()
        {
            TextDocument doc = new TextDocument();
            StringBuilder script = new StringBuilder();

            IUserData data = ManagerFactory.GetManager();
            ao.VendorList vendors = data.FillVendors(this.Account.GUID, "", "");

            script.Append("$Vendors = new Array();\r\n");

            foreach (ao.Vendor vendor in vendors)
            {
                script.Append("var v = new Object();\r\n");
                script.Append(vendor.JavaScriptInit("v"));
                script.Append("$Vendors.push(v);\r\n");
            }

            doc.Text = script.ToString();
            return doc;
        }
        #endregion
    }
}
