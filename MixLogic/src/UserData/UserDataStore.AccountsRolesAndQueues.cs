/*
 * Loads and saves account-scoped records (inventory and stock, spray booths, vendors, account
 * groups, accounts, users, workstations, roles, queues, synchronization rows and queue items) by
 * turning each caller's string arguments into criteria for the partial class's xLoad… and xSave…
 * methods. Fill methods convert their inputs with xGetString, xGetBool or xGetInt, pass false as
 * the autoload flag and leave the other criteria null; several then wrap, filter, decipher or sort
 * the loaded list. Save methods walk a list and call the matching xSave method once per item, with
 * "USER" and 0 as the second and third arguments, sometimes rewriting OwnerGUID or the password
 * first. SaveStockItems merges stock items onto inventory lines before saving them. Queue item
 * searches and mix counts call UpdateNetworkScaleQueue before querying whenever an account GUID is
 * given.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MixLogic;
using PaintObject;
using ao = caldafen;
using UniversalObject;
using caldafen;

namespace UserData
{
    public partial class UserDataStore : IUserData, UniversalManagement.IUniversalManager, IUserData_Database
    {
         /// <summary>
         /// Each Must… flag only switches a criterion on: true sends Decimal.Zero for the four
         /// quantity criteria or true for the selected and stocking-unit criteria, and false sends
         /// null. How a zero or true criterion narrows the search is decided inside
         /// xLoadSearchInventoryItemList.
         /// </summary>
         public PaintObject.InventoryItemList FillInventoryItems(string acctguid, string marketingitemnumber, bool MustHaveOnOrderQuantity, bool MustHaveDesiredQuantity, bool MustHaveQuantityOnHand, bool MustHaveOpenQuantity, bool MustBeSelected, bool MustBeStockingUnit)
        {
            String aACCTGUID = xGetString(acctguid);

            String aMARKETINGITEMNUMBER = xGetString(marketingitemnumber);

            Boolean aMUSTHAVEONORDERQUANTITY = MustHaveOnOrderQuantity;

            Boolean aMUSTHAVEDESIREDQUANTITY = MustHaveDesiredQuantity;

            Boolean aMUSTHAVEQUANTITYONHAND = MustHaveQuantityOnHand;

            Boolean aMUSTHAVEOPENQUANTITY = MustHaveOpenQuantity;

            Boolean aMUSTBESELECTED = MustBeSelected;

            Boolean aMUSTBESTOCKINGUNIT = MustBeStockingUnit;

            bool? aAUTOLOAD_PAINTBRAND = false;

            PaintObject.InventoryItemList lst = null;

            // The criteria are not passed in parameter order; for example, the quantity-on-hand
            // criterion comes before the selected and stocking-unit flags, and the on-order
            // criterion comes last of the quantity group. Keep these positions matched to the
            // loader's signature when adding a flag.
            lst = xLoadSearchInventoryItemList(aACCTGUID, null, aMARKETINGITEMNUMBER, null, null, aMUSTHAVEQUANTITYONHAND ? Decimal.Zero : (decimal?)null, aMUSTBESELECTED ? true : (bool?)null, aMUSTBESTOCKINGUNIT ? true : (bool?)null, aMUSTHAVEOPENQUANTITY ? Decimal.Zero : (decimal?)null, aMUSTHAVEDESIREDQUANTITY ? Decimal.Zero : (decimal?)null, aMUSTHAVEONORDERQUANTITY ? Decimal.Zero : (decimal?)null, null, aAUTOLOAD_PAINTBRAND, null, null, null, null);

            return lst;
        }

        public PaintObject.StockItemList OldFillAllStockItemsByGuid(string acctGuid, string recordguid)
        {
            // Returns the stock item list taken from ObjectMap.ActiveMap; the two converted GUID
            // strings in the inner block are not passed to anything, so the result does not depend
            // on the arguments.
            PaintObject.StockItemList lst = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            {
                String aACCTGUID = xGetString(acctGuid);
                String aRECORDGUID = xGetString(recordguid);
            }
            return lst;
        }

        /// <summary>
        /// Folds each stock item onto the account's inventory lines that share its
        /// MarketingItemNumber, creating a line when none exists, and then saves every line
        /// gathered in lstInvAll through xSaveInventoryItem. Saving uses the raw acctGuid argument,
        /// not the converted aACCTGUID.
        /// </summary>
        public void SaveStockItems(string acctGuid, PaintObject.StockItemList lst)
        {
            String aACCTGUID = xGetString(acctGuid);

            PaintObject.InventoryItemList lstInvAll = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            List<string> lstDown = new List<string>();
            foreach (PaintObject.StockItem pp in lst)
            {
                if (!lstDown.Contains(pp.MarketingItemNumber))
                {
                    lstDown.Add(pp.MarketingItemNumber);
                }
            }
            bool? aAUTOLOAD_PAINTBRAND = false;

            // Loads all inventory for the account with no other criteria, so every match below is
            // made in memory against this single list.
            PaintObject.InventoryItemList lstInvDownloaded = xLoadInventoryItemList(aACCTGUID, null, null, null, null, null, null, null, null, null, null, null, aAUTOLOAD_PAINTBRAND, null, null, null, null);

            {
                PaintObject.StockItemList lstDownload = PaintObject.ObjectMap.ActiveMap.ListStockItem;

                List<string> listItemNumbers = new List<string>();

                // Keeps only the first stock item for each MarketingItemNumber; a later duplicate
                // with the same number is dropped and its values are never written. Example: stock
                // items A12, B7, A12 leave lstDownload holding A12 (the first one) and B7.
                foreach (PaintObject.StockItem item in lst)
                {
                    if (!listItemNumbers.Contains(item.MarketingItemNumber))
                    {
                        listItemNumbers.Add(item.MarketingItemNumber);

                        lstDownload.Add(item);
                    }
                }
                foreach (PaintObject.StockItem si in lstDownload)
                {
                    // A blank item number is skipped entirely: it gets no inventory line and
                    // nothing is saved for it.
                    if (si.MarketingItemNumber != "")
                    {
                        PaintObject.InventoryItemList lstLineDown = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
                        #region Downloaded inventory items are all that has a particular stock number
                        // This lookup uses exact, case-sensitive equality, so an inventory line
                        // stored as "a12" is not found for stock number "A12", and a new line is
                        // created below instead.
                        foreach (PaintObject.InventoryItem aa in lstInvDownloaded)
                        {
                            if (si.MarketingItemNumber == aa.MarketingItemNumber)
                                lstLineDown.Add(aa);
                        }
                        #endregion
                        #region Verify there is at least one record to update Inventory for an existing part or create one.
                        // When no inventory line exists for this number, a new InventoryItem owned
                        // by the account is created so the stock values always have a line to land
                        // on.
                        if (lstLineDown.Count == 0)
                        {
                            PaintObject.InventoryItem ii = PaintObject.ObjectMap.ActiveMap.InventoryItem;
                            ii.OwnerGUID = acctGuid;
                            ii.MarketingItemNumber = si.MarketingItemNumber;
                            lstLineDown.Add(ii);
                        }
                        #endregion
                        #region Copy the stock information onto the matching inventory lines
                        foreach (PaintObject.InventoryItem aa in lstLineDown)
                        {
                            // Every line in lstLineDown already matches the number, so this
                            // case-insensitive comparison passes for all of them and each line
                            // receives the same stock values.
                            if (String.Compare(si.MarketingItemNumber, aa.MarketingItemNumber, true) == 0)
                            {
                                aa.OwnCost = si.OwnCost;
                                aa.OwnPrice = si.OwnPrice;
                                double d = 0;
                                // QuantityOnHand arrives as a string; when double.TryParse fails,
                                // d is set to 0, so text such as "n/a" is saved as a quantity of
                                // 0.
                                double.TryParse(si.QuantityOnHand, out d);
                                aa.QuantityOnHand = d;
                                aa.IsSelected = si.IsSelected;
                                // A line is marked as a stocking unit only when the stock item is
                                // both selected and a stocking unit; an unselected item always
                                // clears the flag.
                                aa.IsStockingUnit = (si.IsSelected && si.IsStockingUnit);
                                aa.OpenQuantity = si.OpenQuantity;
                                aa.DesiredQuantity = si.DesiredQuantity;
                                aa.OnOrderQuantity = si.OnOrderQuantity;
                            }
                        }
                        #endregion
                        #region Mark extra inventory lines as deleted
                        // Only the first matching line stays live. Example: three lines for A12
                        // all get the copied values, then lines at index 1 and 2 get Deleted =
                        // true, and all three are still added to lstInvAll and saved.
                        if (lstLineDown.Count > 1)
                        {
                            for (int i = 1; i < lstLineDown.Count; i++)
                            {
                                lstLineDown[i].Deleted = true;
                            }
                        }
                        #endregion
                        #region add inventory to masterlist
                        lstInvAll.AddRange(lstLineDown);
                        #endregion
                    }
                }

                #region Save Inventory For the station
                // Saves whatever lstInvAll holds, that is, the lines it started with from
                // ActiveMap plus every line appended above, one xSaveInventoryItem call each.
                foreach (PaintObject.InventoryItem ii in lstInvAll)
                {
                    xSaveInventoryItem(acctGuid, "USER", 0, ii);
                }
                #endregion

            }
        }

        #region SprayBooth

        /// <summary>
        /// Searches booths by account, record GUID, name, permit number and default flag; isDefault
        /// is text that xGetBool turns into a nullable criterion, so a null string leaves the
        /// default flag unfiltered.
        /// </summary>
        public SprayBoothList FillSprayBooths(string accountguid, string recordguid, string name, string permitnumber, string isDefault)
        {
            String aACCOUNTGUID = xGetString(accountguid);
            String aRECORDGUID = xGetString(recordguid);
            String aNAME = xGetString(name);
            String aPERMITNUMBER = xGetString(permitnumber);
            bool? aISDEFUALT = xGetBool(isDefault);


            bool? aAUTOLOAD_PAINTBRAND = false;

            SprayBoothList lst = null;

            lst = xLoadSprayBoothList(aACCOUNTGUID, null, aNAME, null, aPERMITNUMBER, aISDEFUALT, aRECORDGUID, aAUTOLOAD_PAINTBRAND, null, null, null, null);

            return lst;
        }
        /// <summary>
        /// Routes a real bool through its text form ("True" or "False") so that the string overload
        /// does the conversion through xGetBool.
        /// </summary>
        public SprayBoothList FillSprayBooths(string accountguid, string recordguid, string name, string permitnumber, bool isDefault)
        {
            return FillSprayBooths(accountguid, recordguid, name, permitnumber, isDefault.ToString());
        }

        public SprayBoothList FillSprayBooths(string accountguid, string recordguid, string name, string permitnumber)
        {
            // The cast to string selects the string overload and passes null, which leaves the
            // default-flag criterion unset.
            return FillSprayBooths(accountguid, recordguid, name, permitnumber, (string)null);
        }
        public void SaveSprayBooths(SprayBoothList lst)
        {
            // Each booth's OwnerGUID is overwritten with its AccountGUID before saving, so the
            // caller's objects are changed as a side effect.
            foreach (SprayBooth sb in lst)
            {
                sb.OwnerGUID = sb.AccountGUID;
                xSaveSprayBooth(sb.OwnerGUID, "USER", 0, sb);
            }

        }

        #endregion

        #region Vendor

        /// <summary>
        /// Searches by name first; when that finds nothing, reloads the account's vendors without a
        /// name criterion and keeps those whose name and the requested name overlap in either
        /// direction.
        /// </summary>
        public VendorList FillVendors(string accountguid, string recordguid, string name)
        {
            String aACCOUNTGUID = xGetString(accountguid);
            String aRECORDGUID = xGetString(recordguid);
            String aNAME = xGetString(name);

            VendorList lst = null;
            bool? aAUTOLOAD_SHOPCONTROL = false;

            lst = xLoadVendorList(aACCOUNTGUID, null, null, aNAME, null, null, null, null, null, null, null, aRECORDGUID, aAUTOLOAD_SHOPCONTROL, null, null, null, null);
            if (lst.Count == 0)
            {
                //Maybe the user spelled the vendor entirely different than the file record?
                {
                    aAUTOLOAD_SHOPCONTROL = false;
                    lst = xLoadVendorList(aACCOUNTGUID, null, null, null, null, null, null, null, null, null, null, aRECORDGUID, aAUTOLOAD_SHOPCONTROL, null, null, null, null);
                    ao.VendorList lstRet = ao.ObjectMap.ActiveMap.ListVendor;
                    foreach (Vendor v in lst)
                    {
                        // The match ignores case and succeeds when either string contains the
                        // other. Example: a search for "acme" keeps "Acme Supply", and a search
                        // for "Acme Supply Co" also keeps "Acme Supply".
                        if (v.VendorName.ToLower().IndexOf(name.ToLower()) >= 0 || name.ToLower().IndexOf(v.VendorName.ToLower()) >= 0)
                        {
                            lstRet.Add(v);
                        }
                    }
                    // The fallback result replaces lst even when it is empty, so the caller gets
                    // an empty list rather than the unfiltered reload.
                    lst = lstRet;                  
                }
            }
            return lst;
        }
        public void SaveVendors(VendorList lst)
        {
            foreach (Vendor v in lst)
            {

                // As with spray booths, OwnerGUID is reset from AccountGUID on the caller's object
                // before each save.
                v.OwnerGUID = v.AccountGUID;
                xSaveVendor(v.OwnerGUID, "USER", 0, v);
            }

        }


        #endregion


        #region Synchronization Data Transfer

        /// <summary>
        /// Looks for a file named {accountNumber}_{lastSyncDateEnd}.zip in a SyncUpload folder
        /// under the common application data folder, creating that folder first if it is missing.
        /// Example: account "1001" with ticks 638000 looks for "1001_638000.zip".
        /// </summary>
        public bool SyncUploadFileExists(String accountNumber, long lastSyncDateEnd)
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\SyncUpload");

            if (!di.Exists)
                di.Create();

            return System.IO.File.Exists(di.FullName + "\\" + accountNumber + "_" + lastSyncDateEnd.ToString() + ".zip");
    }

        /// <summary>
        /// Builds the same path as SyncUploadFileExists, also creating the folder when needed, and
        /// returns the full path when the file exists or an empty string when it does not, so
        /// callers test for "" rather than null.
        /// </summary>
        public string SyncUploadFileName(String accountNumber, long lastSyncDateEnd)
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\SyncUpload");

            if (!di.Exists)
                di.Create();

            String fn = di.FullName + "\\" + accountNumber + "_" + lastSyncDateEnd.ToString() + ".zip";

            if (System.IO.File.Exists(fn))
            {
                return fn;
            }
            else
            {
                return "";
            }
        }

        #endregion

        #region AccountGroup

        /// <summary>
        /// The loaded list is passed to the UniversalObject.AccountGroupList constructor, so the
        /// caller receives that type rather than the loader's own list type.
        /// </summary>
        public UniversalObject.AccountGroupList FillAccountGroups(string domainGUID, string accountGroupGUID)
        {
            String aDOMAINGUID = xGetString(domainGUID);

            String aACCOUNTGROUPGUID = xGetString(accountGroupGUID);

            bool? aAUTOLOAD_STATION = false;

            UniversalObject.AccountGroupList lst = null;

            lst = new UniversalObject.AccountGroupList(xLoadAccountGroupList(aDOMAINGUID, null, null, aACCOUNTGROUPGUID, aAUTOLOAD_STATION, null, null, null, null));

            return lst;
        }

        public void SaveAccountGroups(UniversalObject.AccountGroupList agl)
        {
            // Saves each group under its existing OwnerGUID; unlike booths and vendors, nothing is
            // rewritten before the save.
            foreach (ao.AccountGroup ag in agl)
            {
                xSaveAccountGroup(ag.OwnerGUID, "USER", 0, ag);
            }
        }
        #endregion

        #region Account

        /// <summary>
        /// Loads accounts by group, account GUID, name and login, then passes each stored password
        /// through Encryptor.Decipher with the key string "account", so the returned accounts carry
        /// the deciphered form.
        /// </summary>
        public UniversalObject.AccountList FillAccounts(string accountGroupGUID, string accountGUID, string name, string login)
        {

            String aACCOUNTGROUPGUID = xGetString(accountGroupGUID);
            String aACCOUNTGUID = xGetString(accountGUID);
            String aNAME = xGetString(name);
            String aLOGIN = xGetString(login);
            

            int? aSPRAYBOOTHLIMIT = null;
            int? aPRIMARYQUEUELIMIT = null;
            int? aSECONDARYQUEUELIMIT = null;
            int? aHISTORYQUEUELIMIT = null;
            bool? aSECURITYCONTROLPROGRAMACCESS = null;
            bool? aSECURITYCANMODIFYQUEUE = null;
            string aPASSWORD = null;
            bool? aAUTOLOAD_ACCOUNT = false;
            ao.AccountList lst = null;

            lst = xLoadAccountList(aACCOUNTGROUPGUID, null, aSPRAYBOOTHLIMIT, aPRIMARYQUEUELIMIT, aSECONDARYQUEUELIMIT, aHISTORYQUEUELIMIT, aSECURITYCANMODIFYQUEUE, aNAME, aLOGIN, null, aPASSWORD, aACCOUNTGUID, aAUTOLOAD_ACCOUNT, null, null, null, null);

            foreach (ao.Account ac in lst)
            {
                ac.Password = Encryptor.Decipher(ac.Password, "account");
            }
            return new UniversalObject.AccountList(lst);
        }
        
        /// <summary>
        /// Searches by login alone, with every other criterion null, and deciphers passwords the
        /// same way as the four-argument overload.
        /// </summary>
        public UniversalObject.AccountList FillAccounts(string accountlogin)
        {
            String aLOGIN = xGetString(accountlogin);

            bool? aAUTOLOAD_ACCOUNT = false;
            ao.AccountList lst = null;

            lst = xLoadAccountList(null, null, null, null, null, null, null, null, aLOGIN, null, null, null, aAUTOLOAD_ACCOUNT, null, null, null, null);

            foreach (ao.Account ac in lst)
            {
                ac.Password = Encryptor.Decipher(ac.Password, "account");
            }
           
            return new UniversalObject.AccountList(lst);
        }

        /// <summary>
        /// Each password is enciphered just before xSaveAccount and deciphered right after it, with
        /// the same "account" key as the Fill methods, so the stored value is the enciphered one.
        /// Provided the two calls undo each other, the caller's object ends the loop holding the
        /// value it had before the save.
        /// </summary>
        public void SaveAccounts(UniversalObject.AccountList al)
        {
            foreach (ao.Account a in al)
            {
                a.Password = Encryptor.Encipher(a.Password, "account");
                xSaveAccount(a.OwnerGUID, "USER", 0, a);
                a.Password = Encryptor.Decipher(a.Password, "account");
            }

        }
        #endregion

        #region User
        /// <summary>
        /// Mirrors SaveAccounts, but with the key string "user"; that key must match the one
        /// FillUsers uses to decipher, or loaded passwords will not round-trip.
        /// </summary>
        public void SaveUsers(UniversalObject.UserList ul)
        {
            foreach (ao.User u in ul)
            {
                u.Password = Encryptor.Encipher(u.Password, "user");
                xSaveUser(u.OwnerGUID, "USER", 0, u);
                u.Password = Encryptor.Decipher(u.Password, "user");
            }

        }

        /// <summary>
        /// Loads users by account group and user GUID and deciphers each password with the "user"
        /// key before wrapping the list in UniversalObject.UserList.
        /// </summary>
        public UniversalObject.UserList FillUsers(string accountGroupGUID, string userGUID)
        {
            String aACCOUNTGROUPGUID = xGetString(accountGroupGUID);
            String aUSERGUID = xGetString(userGUID);
            int? aSPRAYBOOTHLIMIT = null;
            int? aPRIMARYQUEUELIMIT = null;
            int? aSECONDARYQUEUELIMIT = null;
            int? aHISTORYQUEUELIMIT = null;
            bool? aSECURITYCONTROLPROGRAMACCESS = null;
            bool? aSECURITYCANMODIFYQUEUE = null;
            bool? aAUTOLOAD_USER = false;
            ao.UserList lst = null;

            lst = xLoadUserList(aACCOUNTGROUPGUID, null, null, null, null, null, aSECURITYCANMODIFYQUEUE, aSECURITYCONTROLPROGRAMACCESS, aUSERGUID, aAUTOLOAD_USER, null, null, null, null);

            foreach (ao.User u in lst)
            {
                u.Password = Encryptor.Decipher(u.Password, "user");
            }

            return new UniversalObject.UserList(lst);
        }

        /// <summary>
        /// Runs the same user search as FillUsers but returns only the logins of users whose
        /// RoleAuthorizationSetting.StartMix is true; passwords are not deciphered because only
        /// logins leave this method.
        /// </summary>
        public List<string> FillPainters(string accountGroupGUID, string userGUID)
        {
            List<string> painterLogins = new List<string>();
            String aACCOUNTGROUPGUID = xGetString(accountGroupGUID);
            String aUSERGUID = xGetString(userGUID);
            int? aSPRAYBOOTHLIMIT = null;
            int? aPRIMARYQUEUELIMIT = null;
            int? aSECONDARYQUEUELIMIT = null;
            int? aHISTORYQUEUELIMIT = null;
            bool? aSECURITYCONTROLPROGRAMACCESS = null;
            bool? aSECURITYCANMODIFYQUEUE = null;
            bool? aAUTOLOAD_USER = false;
            ao.UserList lst = null;

            lst = xLoadUserList(aACCOUNTGROUPGUID, null, null, null, null, null, aSECURITYCANMODIFYQUEUE, aSECURITYCONTROLPROGRAMACCESS, aUSERGUID, aAUTOLOAD_USER, null, null, null, null);

            foreach (ao.User u in lst)
            {
                // Reads Settings.RoleAuthorizationSetting on every user, so each loaded user must
                // carry non-null Settings and RoleAuthorizationSetting for this loop to finish.
                if (u.Settings.RoleAuthorizationSetting.StartMix)
                {
                    painterLogins.Add(u.Login);
                }
            }

            return painterLogins;
        }

        #endregion

        #region Workstation

        /// <summary>
        /// Loads workstations under a controller GUID, optionally narrowed to one workstation, and
        /// wraps the result in UniversalObject.WorkstationList.
        /// </summary>
        public UniversalObject.WorkstationList FillWorkStations(string workstationcontrollerGUID, string workstationGUID)
        {
            String aWORKSTATIONCONTROLLERGUID = xGetString(workstationcontrollerGUID);

            String aWORKSTATIONGUID = xGetString(workstationGUID);

            bool? aAUTOLOAD_PAINTBRAND = false;

            UniversalObject.WorkstationList lst = null;

            lst = new UniversalObject.WorkstationList(xLoadWorkstationList(aWORKSTATIONCONTROLLERGUID, null, null, null, null, aWORKSTATIONGUID, aAUTOLOAD_PAINTBRAND, null, null, null, null));
            return lst;
        }
        #endregion

        #region RoleManager
        #region Roles
        /// <summary>
        /// Roles, their authorization groups and the authorizations inside each group are loaded
        /// level by level: a role GUID from this result feeds FillRoleAuthorizationGroups, and a
        /// group GUID from that result feeds FillRoleAuthorizations.
        /// </summary>
        public RoleList FillRoles(string ownerGUID, string roleGUID)
        {
            String aOWNERGUID = xGetString(ownerGUID);
            String aROLEGUID = xGetString(roleGUID);
            bool? aAUTOLOAD_ROLE = false;
            RoleList lst = null;
            lst = xLoadRoleList(aOWNERGUID, null, null, aROLEGUID, aAUTOLOAD_ROLE, null, null, null, null);
            return lst;
        }
        #endregion Roles
        #region RoleAuthorizationGroup
        /// <summary>
        /// Loads authorization groups under a role GUID; a group GUID narrows the result to one
        /// group.
        /// </summary>
        public RoleAuthorizationGroupList FillRoleAuthorizationGroups(string roleGUID, string roleAuthorizationGroupGUID)
        {
            String aROLEGUID = xGetString(roleGUID);

            String aROLEAUTHORIZATIONGROUPGUID = xGetString(roleAuthorizationGroupGUID);
            bool? aAUTOLOAD_GROUP = false;

            RoleAuthorizationGroupList lst = null;

            lst = xLoadRoleAuthorizationGroupList(aROLEGUID, null, null, aROLEAUTHORIZATIONGROUPGUID, aAUTOLOAD_GROUP, null, null, null, null);
            return lst;
        }
        #endregion RoleAuthorizationGroups
        #region RoleAuthorization
        /// <summary>
        /// Loads authorizations under a group GUID; an authorization GUID narrows the result to one
        /// authorization.
        /// </summary>
        public RoleAuthorizationList FillRoleAuthorizations(string roleAuthorizationGroupGUID, string roleAuthorizationGUID)
        {
            String aROLEAUTHORIZATIONGROUPGUID = xGetString(roleAuthorizationGroupGUID);
            String aROLEAUTHORIZATIONGUID = xGetString(roleAuthorizationGUID);
            bool? aAUTOLOAD_AUTHORIZATION = false;
            RoleAuthorizationList lst = xLoadRoleAuthorizationList(aROLEAUTHORIZATIONGROUPGUID, null, null, null, aROLEAUTHORIZATIONGUID, aAUTOLOAD_AUTHORIZATION, null, null, null, null);
            return lst;
        }
        #endregion RoleAuthorizations
        #endregion RoleManager

        #region Queue
        /// <summary>
        /// Returns every queue of the account; the two-argument overload adds a queue GUID
        /// criterion to fetch a single queue.
        /// </summary>
        public QueueList FillQueues(string AcctGuid)
        {
            string aACCTGUID = xGetString(AcctGuid);
            bool? aAUTOLOAD_QUEUE = false;
            QueueList lst = xLoadQueueList(aACCTGUID, null, null, null, null, null, null, aAUTOLOAD_QUEUE, null, null, null, null);

            return lst;
        }
        public QueueList FillQueues(string AcctGuid, string QueueGUID)
        {
            string aACCTGUID = xGetString(AcctGuid);
            string aQUEUEGUID = xGetString(QueueGUID);
            bool? aAUTOLOAD_QUEUE = false;
            QueueList lst = xLoadQueueList(aACCTGUID, null, null, null, null, null, aQUEUEGUID, aAUTOLOAD_QUEUE, null, null, null, null);
            return lst;
        }
        #endregion

        #region Synchronization
        /// <summary>
        /// Every criterion is null, so this loads all synchronization rows regardless of owner,
        /// machine or action.
        /// </summary>
        public SynchronizationInformationList FillSynchronizationInformation()
        {
            long? aLASTSYNCDATESTART = null;
            string aMIXLOGICCODE = null;
            string aOWNERGUID = null;
            bool? aAUTOLOAD_SYNCINFO = false;
            string aLANG = null;
            string aMACHINENAME = null;
            string aACTION = null;
            string aSYNCID = null;
            SynchronizationInformationList lst = xLoadSynchronizationInformationList(aOWNERGUID, null, aLASTSYNCDATESTART, aMIXLOGICCODE, aACTION, aAUTOLOAD_SYNCINFO, aLANG, aMACHINENAME, aSYNCID, null);

            return lst;
        }
        public void SaveSynchronizationInformation(SynchronizationInformationList lst)
        {
            foreach (SynchronizationInformation s in lst)
            {
                // OwnerGUID is forced to "SYSTEM" on every row before saving, overwriting any
                // owner the row carried.
                s.OwnerGUID = "SYSTEM";
                xSaveSynchronizationInformation(s.OwnerGUID, "USER", 0, s);
            }
        }
        #endregion
		
		#region Get
        #region CountPastSearch
        /// <summary>
        /// Counts past mixes matching the criteria and returns 0 when the count dictionary is null
        /// or empty. When an account GUID is given, UpdateNetworkScaleQueue runs first, so the
        /// count reflects queue state after that update.
        /// </summary>
        public int CountSearchPastMixes(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, string MixProduct, string CreatedBy, string MixType, string MixStatus, string MixOwner, string BillingType, string BillingNumber, string MixLogicCode, long LastMixedTicks, long ToMixedTicks, string CombinedMixDescription, string Registered)
        {
            if (!string.IsNullOrEmpty(AccountGUID))
            {
                UpdateNetworkScaleQueue(AccountGUID);
            }
            string aACCOUNTGUID = xGetString(AccountGUID);

            string aQUEUEITEMGUID = xGetString(QueueItemGUID);

            string aQUEUEGUID = xGetString(QueueGUID);

            string aMIXNUMBER = xGetString(MixNumber);

            string aMIXPRODUCT = xGetString(MixProduct);

            string aCREATEDBY = xGetString(CreatedBy);

            string aMIXTYPE = xGetString(MixType);

            string aMIXSTATUS = xGetString(MixStatus);

            string aMIXOWNER = xGetString(MixOwner);

            string aBILLINGTYPE = xGetString(BillingType);

            string aBILLINGNUMBER = xGetString(BillingNumber);

            string aMIXLOGICCODE = xGetString(MixLogicCode);

            string aCOMBINEDMIXDESCRIPTION = xGetString(CombinedMixDescription);

            bool? aREGISTERED = xGetBool(Registered);

            LastMixedTicks = FixSQLDate(LastMixedTicks);

            ToMixedTicks = FixSQLDate(ToMixedTicks);

            // The tick bounds go through FixSQLDate and are then turned into short date strings,
            // which follow the current culture's date format, so the time of day is dropped before
            // the counter sees them.
            string aSTARTDATESTRING = new DateTime(LastMixedTicks).ToShortDateString();

            string aENDDATESTRING = new DateTime(ToMixedTicks).ToShortDateString();
			{
            bool? aAUTOLOAD_QUEUEITEM = false;


            // AccountGUID and QueueGUID are passed as received rather than their converted forms.
            // The counter is asked for the key "QueueItemCount", and the same key is read back
            // below.
            var lstNDicCount=          Manager.geQueueItem.geQueueItemCount(AccountGUID, QueueGUID, aMIXNUMBER, aMIXPRODUCT, aCREATEDBY, aMIXTYPE, aMIXSTATUS, aMIXOWNER, aBILLINGTYPE, aBILLINGNUMBER, aMIXLOGICCODE, aCOMBINEDMIXDESCRIPTION, aREGISTERED, aSTARTDATESTRING, aENDDATESTRING, "QueueItemCount", aAUTOLOAD_QUEUEITEM);

            if (lstNDicCount != null && lstNDicCount.Count > 0)
                return lstNDicCount["QueueItemCount"];
            }
                return 0;

        }
        #endregion CountPastSearch

        #region Count by Owner, Status, Time

        /// <summary>
        /// Counts work orders matching the criteria, where the creation range is taken as ticks and
        /// sent as short date strings. The result is read from the "WorkOrderCount" entry, and 0 is
        /// returned when the dictionary has no entries.
        /// </summary>
        public int CountWorkOrders(string workorderguid, string accountguid, string WorkProviderGUID, string Number, string Status, string VehicleMake, string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, long CreateDateStart, long CreateDateEnd, string CloseDate, string RGBColor, string Customer, string VehicleIdentificationNumber, string VehicleColorCode)
        {
 
            string aWORKORDERGUID = xGetString(workorderguid);

            string aACCOUNTGUID = xGetString(accountguid);

            string aWORKPROVIDERGUID = xGetString(WorkProviderGUID);

            string aNUMBER = xGetString(Number);

            string aSTATUS = xGetString(Status);

            string aVEHICLEMAKE = xGetString(VehicleMake);

            string aVEHICLEMODEL = xGetString(VehicleModel);

            string aVEHICLEYEAR = xGetString(VehicleYear);

            string aLICENSEPLATE = xGetString(LicensePlate);

            string aDUEDATE = xGetString(DueDate);

            string aPRICE = xGetString(Price);

            string aCLOSEDATE = xGetString(CloseDate);

            string aRGBCOLOR = xGetString(RGBColor);

            string aCUSTOMER = xGetString(Customer);

            string aVEHICLEIDENTIFICATIONNUMBER = xGetString(VehicleIdentificationNumber);

            string aVEHICLECOLORCODE = xGetString(VehicleColorCode);

            CreateDateStart = FixSQLDate(CreateDateStart);

            CreateDateEnd = FixSQLDate(CreateDateEnd);

            string aCREATEDATESTART = new DateTime(CreateDateStart).ToShortDateString();

            string aCREATEDATEEND = new DateTime(CreateDateEnd).ToShortDateString();
            Dictionary<string, int> lstNDicCount = null;
            {
                lstNDicCount = Manager.geWorkOrder.geWorkOrderCount(aACCOUNTGUID, aWORKPROVIDERGUID, aNUMBER, aSTATUS, aVEHICLEMAKE, aVEHICLEMODEL, aVEHICLEYEAR, aLICENSEPLATE, aDUEDATE, aPRICE, aCLOSEDATE, aRGBCOLOR, aCUSTOMER, aVEHICLEIDENTIFICATIONNUMBER, aVEHICLECOLORCODE, aCREATEDATESTART, aCREATEDATEEND, null, "WorkOrderCount", null);
                if (lstNDicCount.Count > 0)
                    return lstNDicCount["WorkOrderCount"];
            }
           
            return 0;
        }

        /// <summary>
        /// Counts an account's work orders created in a tick range by passing empty strings for
        /// every other criterion.
        /// </summary>
        public int CountWorkOrderbyToFromDate(string accountguid, long fromDateTicks, long toDateTicks)
        {
            return CountWorkOrders("", accountguid, "", "", "", "", "", "", "", "", "", fromDateTicks, toDateTicks, "", "", "", "", "");
        }
        #endregion Count by Owner, Status, Time
        #region Load QueueItem

        /// <summary>
        /// Searches queue items and sorts the result with QueueItemSorter("ListOrder") before
        /// returning it. When an account GUID is given, UpdateNetworkScaleQueue runs first.
        /// </summary>
        public ao.QueueItemList FillQueueItems(string AccountGUID, string QueueItemGUID, string QueueGUID, string MixNumber, string MixProduct, string MixType, string MixStatus, string BillingType, string MixLogicCode, long LastMixedTicks, long ToMixedTicks)
        {
            if (!string.IsNullOrEmpty(AccountGUID))
            {
                UpdateNetworkScaleQueue(AccountGUID);
            }
            String aACCOUNTGUID = xGetString(AccountGUID);

            String aQUEUEITEMGUID = xGetString(QueueItemGUID);

            String aQUEUEGUID = xGetString(QueueGUID);

            // MixNumber arrives as text and is turned into a nullable int through xGetString then
            // xGetInt before it becomes a criterion.
            int? aMIXNUMBER = xGetInt(xGetString(MixNumber));

            String aMIXPRODUCT = xGetString(MixProduct);

            String aMIXTYPE = xGetString(MixType);

            String aMIXSTATUS = xGetString(MixStatus);

            String aBILLINGTYPE = xGetString(BillingType);

            String aMIXLOGICCODE = xGetString(MixLogicCode);

            LastMixedTicks = FixSQLDate(LastMixedTicks);

            ToMixedTicks = FixSQLDate(ToMixedTicks);

            ao.QueueItemList lst;

            // The only difference between the two loader calls is the argument after the tick
            // range: 0 when no queue item GUID is given and the queue GUID is exactly "History",
            // null in every other case. Example: QueueItemGUID "" with QueueGUID "History" sends
            // 0, while the same call with QueueGUID "history" sends null.
            if (QueueItemGUID == "" && QueueGUID == "History")
            {
                bool? aAUTOLOAD_QUEUEITEM = false;

                lst = xLoadSearchQueueItemList(aACCOUNTGUID, null, null, aQUEUEGUID, null, null, aMIXPRODUCT, null, null, aBILLINGTYPE, null, null, aMIXTYPE, null, null, null, aMIXSTATUS, null, null, aMIXNUMBER, null, null, null, null, null, null, null, null, null, null, null, aMIXLOGICCODE, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, aQUEUEITEMGUID, aAUTOLOAD_QUEUEITEM, null, null, null, null, null, null, new Int64?(LastMixedTicks), new Int64?(ToMixedTicks), new Int32?(0), true);
            }
            else
            {

	            bool? aAUTOLOAD_QUEUEITEM = false;

	            lst = xLoadSearchQueueItemList(aACCOUNTGUID, null, null, aQUEUEGUID, null, null, aMIXPRODUCT, null, null, aBILLINGTYPE, null, null, aMIXTYPE, null, null, null, aMIXSTATUS, null, null, aMIXNUMBER, null, null, null, null, null, null, null, null, null, null, null, aMIXLOGICCODE, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, aQUEUEITEMGUID, aAUTOLOAD_QUEUEITEM, null, null, null, null, null, null, new Int64?(LastMixedTicks), new Int64?(ToMixedTicks), null, true);
			}
            // The sort is applied in place to the list returned by the loader, so callers always
            // receive the items in ListOrder order.
            lst.Sort(new ao.QueueItemList.QueueItemSorter("ListOrder"));
			
            return lst;
        }

        /// <summary>
        /// Fills the widest tick range, DateTime.MinValue to DateTime.MaxValue, and null for every
        /// criterion not exposed here, then delegates to the full search.
        /// </summary>
        public ao.QueueItemList FillQueueItems(string AccountGUID, string QueueItemGUID, string QueueGUID, [System.Runtime.InteropServices.OptionalAttribute]string MixType, [System.Runtime.InteropServices.OptionalAttribute]string MixStatus)
        {
            string xAccountGUID = AccountGUID;
            string xQueueItemGUID = QueueItemGUID;
            string xQueueGUID = QueueGUID;
            string xMixType = MixType;
            string xMixStatus = MixStatus;
            long xStartTicks = DateTime.MinValue.Ticks;
            long xEndTicks = DateTime.MaxValue.Ticks;

            return FillQueueItems(xAccountGUID, xQueueItemGUID, xQueueGUID, (string)null, (string)null, xMixType, xMixStatus, (string)null, (string)null, xStartTicks, xEndTicks);
        }

        /// <summary>
        /// The parameter order here is QueueGUID then QueueItemGUID, the reverse of the other
        /// overloads. The account GUID is "", so UpdateNetworkScaleQueue is skipped and no account
        /// criterion is set.
        /// </summary>
        public ao.QueueItemList FillQueueItems(string QueueGUID, string QueueItemGUID)
        {
            string xAccountGUID = "";
            string xQueueItemGUID = QueueItemGUID;
            string xQueueGUID = QueueGUID;
            long xStartTicks = DateTime.MinValue.Ticks;
            long xEndTicks = DateTime.MaxValue.Ticks;

            return FillQueueItems(xAccountGUID, xQueueItemGUID, xQueueGUID, (string)null, (string)null, (string)null, (string)null, (string)null, (string)null, xStartTicks, xEndTicks);
        }
        #endregion Load QueueItem
		#endregion Get
    }
}
