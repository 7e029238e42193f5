/*
 * Refreshes an account's feature settings from color data and returns the raw account information
 * string. Load fetches the session's account, and SetAccountInformation looks up the string by the
 * account's login. FillAccountInfo parses that string into the account settings, and the account
 * is saved before the request is written to the sync log. Render returns the fetched string, or
 * "N/A" if the lookup never finished.
 */
using System;
using AppObject;
using ApplicationManagement;
using XHTML;
using Logger;
using MixLogicData;
using MixLogic.App;
using ao = caldafen;


namespace MixLogic.SyncLogic
{
    internal partial class GetAccountInformation : AppPage, AppObject.IUIPage
    {

        private string _accountInformation = "N/A";
        private ao.Account _account;

        /// <summary>
        /// Parses a tab-separated string of exactly four fields: name, language name, a third field
        /// and a '~'-separated feature list; any other field count leaves acct unchanged. Example:
        /// "Shop\tEnglish\tX\tStockMgt~RegisterUse" sets HasStockManagement and HasRegisterUse to
        /// true and the other two flags to false.
        /// </summary>
        public static void FillAccountInfo(ao.Account acct, string accountinfo)
        {
            // get the ReportLanguage guid since the Account Info Contains the Language Name!!!!
            string[] vals = accountinfo.Split('\t');
            if (vals.Length == 4)
            {
                string accountname = vals[0];
                string accountlanguagename = vals[1];
                string custom = vals[2];
                string[] parts = vals[3].Split('~');

                // fill the guid of the account Report Language so it can be saved - only once
                if (acct.Settings.ReportLanguage.Name == "")
                {
                    // Filled only when the report language Name is empty; both GUID and Name
                    // receive the language name from the string.
                    acct.Settings.ReportLanguage.GUID = vals[1];
                    acct.Settings.ReportLanguage.Name = vals[1];
                }

                // All four flags are cleared first, so a feature missing from the list is switched
                // off.
                acct.Settings.HasAutomatchic = false;
                acct.Settings.HasReadyToSpray = false;
                acct.Settings.HasRegisterUse = false;
                acct.Settings.HasStockManagement = false;

                foreach (string acctinfo in parts)
                {
                    // Tokens are compared in lowercase, so "StockMgt" and "stockmgt" both match;
                    // unknown tokens are ignored.
                    switch (acctinfo.ToLower())
                    {
                        case "stockmgt":
                            acct.Settings.HasStockManagement = true;
                            break;
                        case "automatchic":
                            acct.Settings.HasAutomatchic = true;
                            break;
                        case "readytospray":
                            acct.Settings.HasReadyToSpray = true;
                            break;
                        case "registeruse":
                            acct.Settings.HasRegisterUse = true;
                            break;
                    }
                }
            }
        }

        public void SetAccountInformation(ao.Account acct)
        {
            IUserData mgr = ManagerFactory.GetManager();
            ColorData cData = new ColorData();
            this._accountInformation = cData.GetAccountInformation(acct.Login);

            FillAccountInfo(acct, this._accountInformation);

            // Saving after parsing persists the changed settings.
            mgr.SaveAccounts(acct);
        }

        protected override void Load()
        {
            try
            {
                IUserData mgr = ManagerFactory.GetManager();
                // Uses the first account returned for the session's account GUID; an empty result
                // throws and is logged as an error.
                this._account = mgr.FillAccounts("", this.PageState.SessionInformation.AccountGUID, "", "")[0] as ao.Account;
                this.SetAccountInformation(this._account);

                new ColorData().WriteToSyncLog(this["account_number"], "GetAccountInformation", "Request for Account Information", this.PostedData, this._accountInformation, "Information", "");
            }
            catch (Exception e)
            {
                Logger.LogNet.Exception(e);
                // On failure the logged reply is empty, while Render still returns whatever
                // _accountInformation holds.
                new ColorData().WriteToSyncLog(this["account_number"], "GetAccountInformation", "Request for Account Information", this.PostedData, "", "Error", e.Message + e.StackTrace);
            }
        }


        public IDocument Render()
        {
            XHTML.TextDocument doc = new XHTML.TextDocument();
            doc.Text = this._accountInformation;
            return doc;
        }


    }
}
