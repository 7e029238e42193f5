/*
 * Lists the account's spray booths at render time, while Load only runs the base load. With Type
 * EcoMix, each booth is written as its zipped UU-encoded form, and the booths are joined by tabs.
 * Any other type produces JavaScript that fills a $SprayBooths array with one object per booth.
 */
using System;
using System.Text;

using XHTML;
using MixLogic.App;

using AppObject;

using ao = caldafen;

using ApplicationManagement;

namespace MixLogic.Data.SprayBooth
{
    class GetSprayBooths : StandardPage, IUIPage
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
            ao.SprayBoothList booths = data.FillSprayBooths(this.Account.GUID, "", "", "");

            if (this["Type"] == "EcoMix")
            {
                foreach (ao.SprayBooth sprayBooth in booths)
                {
                    // Tabs go only between booths, so an empty list gives empty text and one booth
                    // gives no tab.
                    if (script.Length > 0)
                        script.Append("\t");
                    script.Append(sprayBooth.ConvertToZippedUUEncode());

                }
            }
            else
            {
                script.Append("$SprayBooths = new Array();\r\n");
                foreach (ao.SprayBooth sprayBooth in booths)
                {
                    // The script redeclares sb for each booth, and each push stores the object
                    // created just before it.
                    script.Append("var sb = new Object();\r\n");
                    script.Append(sprayBooth.JavaScriptInit("sb"));
                    script.Append("$SprayBooths.push(sb);\r\n");
                }
            }

            doc.Text = script.ToString();
            return doc;
        }
        #endregion
    }
}
