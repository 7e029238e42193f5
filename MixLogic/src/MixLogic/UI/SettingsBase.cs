/*
 * A base settings page that loads the signed-in user, the account group's software features and
 * the account's queues for subclasses to use. Load calls base.Load and then the overridable
 * LoadInfo, which fills the protected fields through the data manager. Account and AccountQueues
 * stay null when no account group or no account matches the session.
 */
using System;
using System.Collections.Generic;
using AppObject;
using XHTML;
using ApplicationManagement;
using UniversalObject;

namespace MixLogic.UI
{
    class SettingsBase : AppPage
    {
        #region Data

        public SettingsBase()
        {
        }

        /// <summary>
        /// GUIDs of the group's features that the account has switched on. This list is filled only
        /// when both the group and the account are found.
        /// </summary>
        protected List<string> ActiveFeatureGUID = new List<string>();
        protected List<caldafen.SoftwareFeature> AvailableFeatures = new List<caldafen.SoftwareFeature>();
        protected caldafen.Account Account = null;
        protected caldafen.User User = null;
        protected caldafen.QueueList AccountQueues = null;

        #endregion Data

        #region Methods

        protected override void Load()
        {
            base.Load(); //required    
            //get data
            LoadInfo();                    
        }

        /// <summary>
        /// The user is taken as the first FillUsers result for the session's UserGUID. Both feature
        /// lists are only ever appended to, so each call adds its entries again.
        /// </summary>
        protected virtual void LoadInfo()
        {
            IUserData dataManager = ManagerFactory.GetManager();

            //fill and add user
            User = dataManager.FillUsers(string.Empty, PageState.SessionInformation.UserGUID)[0] as caldafen.User;
            dataManager.AddAllReferences(User);

            //fill and add accgroup
            AccountGroupList accgroupList =
                dataManager.FillAccountGroups(String.Empty, State.SessionInformation.AccountGroupGUID);

            if (accgroupList.Count > 0)
            {
                //get accgroup
                caldafen.AccountGroup accountGroup = accgroupList[0] as caldafen.AccountGroup;

                //add all references
                dataManager.AddAllReferences(accountGroup);

                //add data to lists
                foreach (caldafen.SoftwareFeature feature in accountGroup.SoftwareFeatures)
                    AvailableFeatures.Add(feature);

                //fill and add acc
                AccountList accountList = dataManager.FillAccounts(State.SessionInformation.AccountGroupGUID
                                                            , State.SessionInformation.AccountGUID
                                                            , String.Empty, String.Empty);

                if (accountList.Count > 0)
                {
                    //populate page
                    Account = accountList[0] as caldafen.Account;
                    dataManager.AddAllReferences(Account);

                    //populate features
                    foreach (caldafen.SoftwareFeature feature in accountGroup.SoftwareFeatures)
                    {
                        // A feature counts as active when the account's value under its
                        // SettingReference prints as "true" in any letter case, for example
                        // "True". Any other text leaves the feature out.
                        string available = (Account.SoftwareFeature[feature.SettingReference]).ToString();
                        if (available.ToLower() == "true")
                            ActiveFeatureGUID.Add(feature.GUID);
                    }
                }
            }

            //fill account queues
            if (Account != null)
                AccountQueues = dataManager.FillQueues(Account.GUID);
        }

        #endregion Methods
    }
}
