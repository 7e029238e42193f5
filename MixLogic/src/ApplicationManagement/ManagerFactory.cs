/*
 * Picks the user data backend. GetManager inspects the configured connection string and records
 * its choice in IsOldDataStore, while the other two methods each return one fixed backend without
 * touching that flag.
 */
using System;

using MixLogic;
using System.Threading;

namespace ApplicationManagement
{
    public class ManagerFactory
    {
        /// <summary>
        /// This stays null until GetManager has run once.
        /// </summary>
        public static bool? IsOldDataStore;

        public static ManualResetEvent NetworkScaleInterfaceIxteraNetwork = new ManualResetEvent(false);
        public static ManualResetEvent NetworkScaleInterfaceFillonDaisyWheel = new ManualResetEvent(false);

        public static IUserData GetManager()
        {
            // When "UserData" appears in the connection string after its first character, the
            // store name is set and the SQL handlers are registered before the UserDataStore is
            // created. Otherwise the older Manager is used.
            if (MixLogicSettings.Settings.gs.DataStoreConnectionString.IndexOf("UserData") > 0)
            {
                IsOldDataStore = false;
                MixLogicSettings.Settings.gs.DataStoreName = "UserData";
                UserData.SQLServerLayer.SetupHandlers();
                return new UserData.UserDataStore();
            }
            else
            {
                IsOldDataStore = true;
                return Manager.Instantiate();
            }
        }
        public static IUserData GetDataStoreManager()
        {
            return Manager.Instantiate();
        }
        public static IUserData GetUserDataManager()
        {
            UserData.SQLServerLayer.SetupHandlers();
            return new UserData.UserDataStore();
        }
    }
}
