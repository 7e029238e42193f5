/*
 * Sends the account's work providers to the client as a script. Load fetches every provider for
 * the session's account with all other filters empty. Render builds a JavaScript array with one
 * object per provider and hands it to $WoProviders.LoadGrid.
 */
using System; 
using System.IO.Compression;
using System.Security.Cryptography;

using AppObject;
using UniversalObject;
using ApplicationManagement;
using ao = caldafen;

namespace MixLogic.Ajax
{
    class GetWorkOrderProviders : AppObject.AppPage,AppObject.IUIPage
    {
        protected ao.WorkProviderList LstProviders;
        protected override void Load()
        {
            base.Load();
            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();
            LstProviders = m_Manager.FillWorkProvider(string.Empty, this.State.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty); 
            

        }

        public XHTML.IDocument Render()
        {

            XHTML.TextDocument retTD = new XHTML.TextDocument();


            XHTML.Scripts.ScriptBuilder script = new XHTML.Scripts.ScriptBuilder();
            script.Append("var o;");
            script.Append("var arWoProviders = new Array();");

            foreach (ao.WorkProvider provider in LstProviders)
            {
                script.Append("o = new Object();");
                script.JSSetValue("o.guid", provider.GUID);
                script.JSSetValue("o.provider", provider.Name);
                script.JSSetValue("o.contact", provider.Contact);
                script.JSSetValue("o.contractNumber", provider.ContractNumber);
                script.JSSetValue("o.contactPhone", provider.Phone);

                // When EndDate does not parse, endDate stays at DateTime.MinValue, so the client
                // receives that date and a tick count of 0.
                DateTime endDate;
                DateTime.TryParse(provider.EndDate, out endDate);
                // The end date is sent as three backtick-separated parts: the date formatted with
                // the session's short date pattern, the same text again, and the raw tick count.
                script.JSSetValue("o.endDate", endDate.ToString(this.PageState.SessionInformation.LocalShortDatePattern) + "`" + endDate.ToString(this.PageState.SessionInformation.LocalShortDatePattern) + "`" + endDate.Ticks);
                script.JSSetValue("o.isDefaultProvider", provider.IsDefaultProvider);
                script.Append("arWoProviders.push(o);");
            }
            // Runs only after every provider object has been pushed, so the grid receives the
            // complete array in one call.
            script.Append("$WoProviders.LoadGrid(arWoProviders)");


            retTD.Text = script.ToString();

            return retTD;
        }
    }
}
