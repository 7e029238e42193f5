/*
 * Marks one work provider of the current account as deleted and answers "ok". Load reads the
 * posted guid, fetches the matching provider list, sets Deleted on the first entry and saves the
 * list back.
 */
using System.IO.Compression;
using System.Security.Cryptography;

using AppObject;
using UniversalObject;
using ApplicationManagement;
using ao = caldafen;

namespace MixLogic.Ajax
{
    class DeleteWorkOrderProvider : AppObject.AppPage,AppObject.IUIPage
    {
        protected ao.WorkProviderList lstProviders;
        protected string m_ProviderGuid;

        protected override void Load()
        {

            m_ProviderGuid = this.State["guid"];
            base.Load();

            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();
            lstProviders = m_Manager.FillWorkProvider(m_ProviderGuid, this.State.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty);
            // The lookup must return at least one provider; only the first entry is changed.
            lstProviders[0].Deleted = true;
            m_Manager.SaveWorkProvider(lstProviders);
        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = "ok" };
        }
    }
}
