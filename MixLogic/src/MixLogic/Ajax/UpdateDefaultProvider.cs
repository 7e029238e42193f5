/*
 * Moves the default work provider flag from one provider to another for the current account. Load
 * clears the flag on the provider posted as cp, when one is given, then sets it on the provider
 * posted as np. Each change is saved separately, and Render returns empty text.
 */
using System; 
using System.IO.Compression;
using System.Security.Cryptography;

using AppObject;
using UniversalObject;
using ApplicationManagement;
using ao = caldafen;
using MixLogic.App;


namespace MixLogic.Ajax
{
    class UpdateDefaultProvider : AppObject.AppPage,AppObject.IUIPage
    {
        protected string currentDefaultProviderGuid;
        protected string newDefaultProviderGuid;
        protected override void Load()
        {

            base.Load();

            currentDefaultProviderGuid = this.State["cp"];
            newDefaultProviderGuid = this.State["np"];
            IUserData m_Manager = ApplicationManagement.ManagerFactory.GetManager();

            ao.WorkProviderList wpl;

            //Mark current default as not default
            if (!currentDefaultProviderGuid.Equals(string.Empty))
            {
                // The old default is cleared first, so when both GUIDs name the same provider it
                // still ends up as the default.
                wpl = m_Manager.FillWorkProvider(currentDefaultProviderGuid, this.State.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty);
                wpl[0].IsDefaultProvider = false;
                m_Manager.SaveWorkProvider(wpl);
            }

            //Mark new default as default
            wpl = m_Manager.FillWorkProvider(newDefaultProviderGuid, this.State.SessionInformation.AccountGUID, string.Empty, string.Empty, string.Empty, string.Empty);
            // The lookup must return at least one provider; only the first entry is changed.
            wpl[0].IsDefaultProvider = true;
            m_Manager.SaveWorkProvider(wpl);




        }

        public XHTML.IDocument Render()
        {
            return new XHTML.TextDocument { Text = string.Empty };
        }

    }
}
