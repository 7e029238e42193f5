/*
 * Creates or updates a work provider from request values and answers "ok". It loads an existing
 * provider when the "guid" value matches one, otherwise takes ObjectMap.ActiveMap.WorkProvider. It
 * then copies the form fields and the session account onto the provider and saves it.
 */
using AppObject;
using UniversalObject;
using PaintObject;
using XHTML;

using Translation;


namespace MixLogic.Ajax
{
    /// <summary>
    /// This page saves a work provider of the account.
    /// </summary>
    class SaveWorkProvider : AppPage, AppObject.IUIPage
    {
        protected caldafen.WorkProvider wp;

        protected override void Load()
        {
            base.Load();

            IUserData um = ApplicationManagement.ManagerFactory.GetManager();

            if (this.State["guid"].Length > 0)
            {
                caldafen.WorkProviderList l = um.FillWorkProvider(this.State["guid"], string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                if (l.Count > 0)
                {
                    this.wp = l[0];
                }
            }

            // Reached when the guid is empty or no provider matches it.
            if (this.wp == null)
            {
                this.wp = caldafen.ObjectMap.ActiveMap.WorkProvider;
            }

            this.wp.AccountGUID = this.State.SessionInformation.AccountGUID;
            this.wp.Name = this.State["provider"];
            this.wp.Contact = this.State["contact"];
            this.wp.Phone = this.State["contactPhone"];
            this.wp.ContractNumber = this.State["contractNumber"];
            this.wp.EndDate = this.State["endDate"];
            // The GUID is always overwritten with the posted value, so a new provider keeps the
            // posted guid, even an empty one.
            this.wp.GUID = this.State["guid"];
            this.wp.OwnerGUID = this.PageState.SessionInformation.AccountGUID;

            // Save the work provider
            um.SaveWorkProvider(this.wp);
        }

        public XHTML.IDocument Render()
        {
            XHTML.TextDocument td = new XHTML.TextDocument();
            td.Text = "ok";
            return td;
        }
    }
}
