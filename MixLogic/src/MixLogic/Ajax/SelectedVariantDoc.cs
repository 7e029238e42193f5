using System;
using System.Collections.Generic;
using System.Text;

using AppObject;
using UniversalObject;
using caldafen;

using XHTML;

namespace MixLogic.Ajax
{
    /// <summary>
    /// This page returns the names of the documentations of the account
    /// that belong to the brand held in the session.
    /// </summary>
    class SelectedVariantDoc : MixLogic.UI.SettingsBase, AppObject.IUIPage
    {
        private List<Documentation> _lstSelectedDocumentations = new List<Documentation>();

        /// <summary>
        /// Lists the documentation names separated by '~'.
        /// </summary>
        /// <returns>A document object which is used to write
        /// html code to the browser.</returns>
        public XHTML.IDocument Render()
        {
            string brand = GetStateObject(PageState.SessionInformation.SessionGUID + "_Brand") as string ?? string.Empty;


            StringBuilder sb = new StringBuilder();
            foreach (Documentation doc in _lstSelectedDocumentations)
            {
                if (string.Compare(doc.Brand.Name, brand, true) == 0)
                {
                    sb.Append(doc.Name + "~");
                }
            }
                

            TextDocument td = new TextDocument();

            td.Text = sb.ToString().TrimEnd('~');

            return td;
        }

        protected override void Load()
        {
            base.Load();

            IUserData m = ApplicationManagement.ManagerFactory.GetManager();
            _lstSelectedDocumentations = m.FillDocumentations(this.Account.GUID);
        }
    }
}
