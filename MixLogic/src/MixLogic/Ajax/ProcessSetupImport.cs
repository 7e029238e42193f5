/*
 * Imports stock item settings and favorite ratios from a line-based settings file, after checking
 * it against the version tag and XOR checksum built the same way as in ProcessSetupExport. A plain
 * request starts TheThread in the background and answers "OK" at once. The client then polls with
 * trxguid and gets back whatever status text the worker last stored with AddStateObject under the
 * StatusGuid it supplied. The worker reads the file, validates version and checksum, and passes
 * each data line to DoIt with this["command"] set from the latest section marker line. DoIt
 * collects the parsed objects in _importData, and its "end" case writes them to the account and
 * stores "DONE".
 */
namespace MixLogic.Ajax
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Threading;
    using ValtaDex;

    /// <summary>
    /// This page handles importing of data from the Setup screen
    /// </summary>
    internal class ProcessSetupImport : MixLogic.App.StandardPage, AppObject.IUIPage
    {
        #region ImportData Class
        /// <summary>
        /// Carries the import options and the objects parsed so far from one DoIt call to the next.
        /// The lists start empty from the active object map, and TheThread overwrites all four
        /// flags from request parameters.
        /// </summary>
        [Serializable]
        private class ImportData
        {
            /// <summary>
            /// Imported stock items are never saved themselves; at "end" they only supply values to
            /// the account's existing items with the same MarketingItemNumber.
            /// </summary>
            public PaintObject.StockItemList StockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            /// <summary>
            /// Saved at "end" as the account's complete new set of favorite ratios when
            /// LoadFavorite is set.
            /// </summary>
            public caldafen.FavoriteRatioList FavoriteRatios = caldafen.ObjectMap.ActiveMap.ListFavoriteRatio;
            public bool LoadFavorite = true;
            /// <summary>
            /// Gates both the deletion of all inventory and the copying of IsSelected at "end".
            /// </summary>
            public bool LoadStockItem = true;
            /// <summary>
            /// Gates copying OwnPrice and OwnCost at "end"; when false, OwnPrice is also zeroed
            /// while each stock item line is parsed.
            /// </summary>
            public bool LoadUserPrices = true;
            /// <summary>
            /// Gates copying DesiredQuantity at "end"; when false, DesiredQuantity is also zeroed
            /// while parsing.
            /// </summary>
            public bool LoadReorderPoints = true;
        }
        #endregion
        #region Fields

        /// <summary>
        /// Render turns an empty value into "OK".
        /// </summary>
        private string _returnStatus = "";
        /// <summary>
        /// Key under which outcomes are published for polling: "BadData", "wrongVersion",
        /// "CheckSumFailed" or "DONE", or "OK" right after checkratios.
        /// </summary>
        private string _statusGuid = string.Empty;
        private ImportData _importData;

        /// <summary>
        /// Both strings are copied from the globals on the request thread in Load and written back
        /// to the globals at the start of TheThread.
        /// </summary>
        private string _dataStoreConnectionString = "";
        private string _colorDbConnectionString = "";

        // thread static is needed in page
        // since we're not rerendering pege this instance variable is corrupted to anything that runs on this thread and not set to its
        // initial value because there is no rerender, DO NOT CHANGE until the pages handles this better and rerenders, if there is an error in the thread then
        // we need to fix anyway or the function will break constantly
        [ThreadStatic]
        private string _checkSumValue = string.Empty;

        #endregion

        #region Load

        /// <summary>
        /// Takes one of three paths: report stored status (trxguid), run checkratios synchronously,
        /// or start a background import.
        /// </summary>
        protected override void Load()
        {
            base.Load();

            if (this["trxguid"] != string.Empty)
            {
                // The poller receives whatever DoIt or TheThread last stored under this key; no
                // import work happens on this path.
                string returnValue = this.GetStateObject(base["trxguid"]) as string;
                _returnStatus = returnValue;
                return;
            }
            else if (this["command"] == "checkratios")
            {
                // checkratios does not touch _importData, so it can run without TheThread having
                // set it up.
                this.DoIt();
                return;
            }
            else
            {
                // The immediate answer is always "OK"; the real outcome is only available by
                // polling with this StatusGuid.
                _statusGuid = this["StatusGuid"];
                _returnStatus = "OK";
                Thread runningThread = new Thread(new ThreadStart(TheThread));
                // The worker is given the application's default culture instead of inheriting the
                // request thread's.
                runningThread.CurrentCulture = SetDefaultCulture.DefaultCulture;

                // Both values are captured before Start, so the fields are already set when the
                // worker reads them.
                _dataStoreConnectionString = AppObject.Globals.StandardDataStoreConnectionString;
                _colorDbConnectionString = ColorDB.Globals.ConnectionString;

                runningThread.Start();
            }
        }

        private void TheThread()
        {
            try
            {
                AppObject.Globals.StandardDataStoreConnectionString = _dataStoreConnectionString;
                ColorDB.Globals.ConnectionString = _colorDbConnectionString;


                // A flag is on only when its parameter is exactly "true"; an empty or differently
                // cased value turns it off.
                _importData = new ImportData()
                {
                    LoadFavorite = base["loadFavorite"] == "true",
                    LoadStockItem = base["loadStockItem"] == "true",
                    LoadUserPrices = base["loadUserPrices"] == "true",
                    LoadReorderPoints = base["loadReorderPoints"] == "true"
                };

                string[] lines = null;
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                // StreamReader(string) opens the value as a file path, so AllLines must name a
                // readable file. A failure to open it falls to the outer catch and gives
                // "BadData".
                using (System.IO.StreamReader sr = new System.IO.StreamReader(this["AllLines"]))
                {
                    string line;

                    // Read lines from the file until the end of 
                    // the file is reached.
                    while ((line = sr.ReadLine()) != null)
                    {
                        list.Add(line);
                    }
                    // This appended empty line is what makes the main loop issue "end" after the
                    // last data line.
                    list.Add(string.Empty);
                }
                lines = list.ToArray();

                byte checkSumValue = 0;
                bool checksumAvailable = false;

                // Every line up to, but not including, "CheckSum" is XORed byte by byte as UTF-16
                // with "\r\n" appended, matching ProcessSetupExport's checksumHolder. For example,
                // the line "a" gives bytes 0x61,0,0x0D,0,0x0A,0, which XOR to 0x66, i.e. 102.
                foreach (string line in lines)
                {
                    if (line == "CheckSum")
                    {
                        checksumAvailable = true;
                        break;
                    }
                    string text = line + "\r\n";
                    byte[] bytes = System.Text.Encoding.Unicode.GetBytes(text);

                    for (int index = 0; index < bytes.Length; ++index)
                    {
                        checkSumValue ^= bytes[index]; // ^ = exclusive-OR bitwise operator bits set in one bit but not the other. 
                    }
                }

                // The checksum is kept as decimal text, such as "102", so it can be compared with
                // the decoded CheckSum line.
                _checkSumValue = checkSumValue.ToString();

                // version check first
                bool versionCheckAvailable = false;
                // Only the first line equal to "version" (ignoring case) is checked, using the
                // line that follows it.
                for (int i = 0; i < lines.Length; ++i)
                {
                    if (string.Compare(lines[i], "version", true) == 0)
                    {
                        versionCheckAvailable = true;
                        try
                        {
                            bool versionOk = false;
                            // Only the part after the single underscore is compared with
                            // SettingExportFileVersionCheck; the assembly version before it is not
                            // checked. If no line follows, the index throws and the result is
                            // "BadData".
                            string[] splitString = lines[i + 1].Split('_');
                            if (splitString.Length == 2)
                            {
                                if (splitString[1] == ProcessSetupExport.SettingExportFileVersionCheck)
                                    versionOk = true;
                            }
                            else
                            {
                                this.AddStateObject(_statusGuid, "BadData");
                                _returnStatus = "BadData";
                                return;
                            }

                            if (versionOk == false)
                            {
                                this.AddStateObject(_statusGuid, "wrongVersion");
                                _returnStatus = "wrongVersion";
                                return;
                            }

                        }
                        catch (Exception)
                        {
                            this.AddStateObject(_statusGuid, "BadData");
                            _returnStatus = "BadData";
                            return;
                        }
                        break;
                    }
                }
                // Both a version marker and a CheckSum marker must be present before any data is
                // processed.
                if (false == versionCheckAvailable || false == checksumAvailable)
                {
                    this.AddStateObject(_statusGuid, "BadData");
                    _returnStatus = "BadData";
                    return;
                }

                // Decodes the line after "checksum" from base64 as UTF-16 and removes "91210"
                // before comparing. For example, "91210102" becomes "102". Invalid base64 or a
                // missing line gives "CheckSumFailed".
                for (int i = 0; i < lines.Length; ++i)
                {

                    try
                    {
                        if (string.Compare(lines[i], "checksum", true) == 0)
                        {
                            byte[] fromBase64String2 = Convert.FromBase64String(lines[i + 1]);
                            if (System.Text.Encoding.Unicode.GetString(fromBase64String2).Replace("91210", "") != _checkSumValue)
                            {
                                this.AddStateObject(_statusGuid, "CheckSumFailed");
                                _returnStatus = "CheckSumFailed";
                                return;
                            }

                            break;
                        }
                    }
                    catch (Exception)
                    {
                        this.AddStateObject(_statusGuid, "CheckSumFailed");
                        _returnStatus = "CheckSumFailed";
                        return;
                    }
                }

                // loop through the lines
                foreach (string line in lines)
                {
                    // Marker lines only switch the command and are not passed to DoIt, so the line
                    // after "Version" is re-checked as "version" and the line after "CheckSum" as
                    // "checksum".
                    if (line == "Version" || line == "StockItem" || line == "FavoriteRatio" || line == "CheckSum")
                    {
                        this["command"] = line;
                    }
                    else
                    {
                        this["ImportLine"] = line;
                        // Any empty line, not only the appended sentinel, runs the "end" step.
                        if (line == string.Empty)
                        {
                            this["command"] = "end";
                            this.DoIt();

                            // Processing stops at the first line whose DoIt outcome is not "OK".
                            if (_returnStatus != "OK")
                                break;
                        }
                        else
                        {
                            this.DoIt();
                            if (_returnStatus != "OK")
                                break;
                        }
                    }
                }

                if (checksumAvailable == false && _returnStatus == "OK")
                {
                    this.AddStateObject(_statusGuid, "CheckSumFailed");
                    _returnStatus = "CheckSumFailed";
                    return;
                }
            }
            catch (Exception)
            {
                // Any other exception, including a failure to read the file, is reported as
                // "BadData".
                this.AddStateObject(_statusGuid, "BadData");
                _returnStatus = "BadData";
                return;
            }
        }

        /// <summary>
        /// Handles one line according to this["command"]. It records failures under _statusGuid and
        /// leaves the outcome in _returnStatus, which TheThread checks after each call.
        /// </summary>
        protected void DoIt()
        {
            // Get a hold of our user data
            IUserData dbase = ApplicationManagement.ManagerFactory.GetManager();

            // pull out the arguments
            string command = this["command"];
            string importLine = this["ImportLine"];

            PaintObject.StockItem newObject;
            // look for setting version
            switch (command.ToLower())
            {
                case "checkratios":
                    // Creates a new status key seeded with "OK" and returns it after "~". The
                    // prefix is "OK" when the account already has favorite ratios and "None" when
                    // it has none.
                    _statusGuid = Guid.NewGuid().ToString();
                    this.AddStateObject(_statusGuid, "OK");
                    if (dbase.FillFavoriteRatios(State.SessionInformation.AccountGUID, string.Empty).Count > 0)
                    {
                        _returnStatus = "OK" + "~" + _statusGuid;
                    }
                    else
                    {
                        _returnStatus = "None" + "~" + _statusGuid;
                    }
                    break;
                // Applies the same version rule as the pre-check in TheThread.
                case "version":
                    bool versionOk = false;
                    
                    string[] splitString = this["ImportLine"].Split('_');
                    if (splitString.Length == 2)
                    {
                        if (splitString[1] == ProcessSetupExport.SettingExportFileVersionCheck)
                            versionOk = true;
                    }

                    if (versionOk == true)
                    {
                        _returnStatus = "OK";
                        break;
                    }
                    
                    this.AddStateObject(_statusGuid, "wrongVersion");
                    _returnStatus = "wrongVersion";
                    
                    break;
                // Compares against _checkSumValue computed in TheThread. A non-base64 line throws
                // out of DoIt and ends as "BadData" in TheThread's catch.
                case "checksum":
                    byte[] fromBase64String2 = Convert.FromBase64String(this["ImportLine"]);
                    if (System.Text.Encoding.Unicode.GetString(fromBase64String2).Replace("91210", "") == _checkSumValue)
                    {
                        _returnStatus = "OK";
                    }
                    else
                    {
                        this.AddStateObject(_statusGuid, "CheckSumFailed");
                        _returnStatus = "CheckSumFailed";
                    }
                    break;
                case "stockitem":
                    newObject = PaintObject.ObjectMap.ActiveMap.StockItem;
                    try
                    {
                        newObject.FromZippedUUEncode(importLine);
                        // Identity, owner and all quantity fields are reset, so only the catalog
                        // number, prices, reorder point and selection from the file matter at
                        // "end".
                        newObject.GUID = string.Empty;				
                        // just in case
                        newObject.OwnerGUID = string.Empty;
                        newObject.OwnerGUID = this.PageState.SessionInformation.AccountGUID;
                        
                        newObject.OnOrderQuantity = 0;
                        newObject.OpenQuantity = 0;
                        newObject.QuantityOnHand = "0";
                        newObject.IsStockingUnit = false;

                        // clear desired quantity if reorder points are not to be loaded
                        if (_importData.LoadReorderPoints == false)
                            newObject.DesiredQuantity = 0;

                        // clear own price if user prices are not to be loaded
                        if (_importData.LoadUserPrices == false)
                        {
                            // Items are collected even when LoadStockItem is false, because "end"
                            // also reads them for prices and reorder points.
                            newObject.OwnPrice = 0;
                        }

                        _importData.StockItems.Add(newObject);
                        _returnStatus = "OK";
                    }
                    catch (Exception)
                    {
                        this.AddStateObject(_statusGuid, "BadData");
                        _returnStatus = "BadData";
                    }
                    break;
                case "favoriteratio":
                    if (_importData.LoadFavorite == true)
                    {
                        caldafen.FavoriteRatio newRatio = caldafen.ObjectMap.ActiveMap.FavoriteRatio;
                        try
                        {
                            newRatio.FromZippedUUEncode(importLine);

                            // The decoded ratio is copied into a new FavoriteRatio from the active
                            // map before ownership is set.
                            caldafen.FavoriteRatio clone = caldafen.ObjectMap.ActiveMap.FavoriteRatio;
                            clone.CloneFromObject(newRatio);
                            newRatio = clone;

                            newRatio.OwnerGUID = this.PageState.SessionInformation.AccountGUID;

                            _returnStatus = "OK";
                            _importData.FavoriteRatios.Add(newRatio);
                        }
                        catch (Exception)
                        {
                            this.AddStateObject(_statusGuid, "BadData");
                            _returnStatus = "BadData";
                        }
                    }
                    else
                    {
                        // A skipped ratio line still answers "OK" so the line loop keeps going.
                        _returnStatus = "OK";
                    }
                    break;
                // Writes the collected data to the account.
                case "end":
                    // only touch the stock items when any of their data is to be loaded
                    if (_importData.LoadStockItem || _importData.LoadUserPrices || _importData.LoadReorderPoints)
                    {
                        // Deletion happens before FillAllStockItems, so the read-back reflects the
                        // wiped inventory.
                        if (_importData.LoadStockItem == true)
                        {
                            // delete all inventory
                            dbase.DeleteAllInventory(Account.GUID);
                        }

                        PaintObject.StockItemList allstockitems = dbase.FillAllStockItems(Account.GUID, string.Empty);
                        PaintObject.StockItemList newStockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;
                        // For each existing item, the first imported item with the same
                        // MarketingItemNumber supplies only non-zero or true values. For example,
                        // if imported OwnPrice is 0, OwnCost is 5 and DesiredQuantity is 3, with
                        // LoadUserPrices on and LoadReorderPoints off, only OwnCost 5 is copied.
                        foreach (PaintObject.StockItem base1 in allstockitems)
                        {
                            foreach (PaintObject.StockItem base2 in _importData.StockItems)
                            {
                                if (base2.MarketingItemNumber == base1.MarketingItemNumber)
                                {
                                    bool customDataFound = false;

                                    if (_importData.LoadUserPrices == true)
                                    {
                                        if (base2.OwnPrice != 0)
                                        {
                                            base1.OwnPrice = base2.OwnPrice;
                                            customDataFound = true;
                                        }

                                        if (base2.OwnCost != 0)
                                        {
                                            base1.OwnCost = base2.OwnCost;
                                            customDataFound = true;
                                        }
                                    }

                                    if (_importData.LoadReorderPoints == true && base2.DesiredQuantity != 0)
                                    {
                                        base1.DesiredQuantity = base2.DesiredQuantity;
                                        customDataFound = true;
                                    }

                                    if (_importData.LoadStockItem == true)
                                    {
                                        if (base2.IsSelected == true)
                                        {
                                            base1.IsSelected = true;
                                            customDataFound = true;
                                        }
                                    }

                                    if (customDataFound == true)
                                    {
                                        newStockItems.Add(base1);
                                    }

                                    break;
                                }
                            }
                        }

                        // Existing items that received no value, and imported items with no
                        // matching existing item, are not saved.
                        if (newStockItems.Count > 0)
                        {
                            dbase.SaveStockItems(Account.GUID, newStockItems);
                        }
                    }

                    // The old favorites are deleted before saving, so if the collected list is
                    // empty the account ends up with no favorite ratios.
                    if (_importData.LoadFavorite == true)
                    {
                        // delete all
                        dbase.dds_DeleteFavoriteRatios(Account.GUID);

                        // save all new favorites
                        dbase.SaveFavoriteRatios(this.PageState.SessionInformation.AccountGUID, _importData.FavoriteRatios);
                    }

                    _returnStatus = "OK";

                    // "DONE" is the value the poller reads to know the import finished.
                    this.AddStateObject(_statusGuid, "DONE");
                    break;
            }

        }

        #endregion

        #region Render

        public XHTML.IDocument Render()
        {
            XHTML.TextDocument retDocument = new XHTML.TextDocument();
            if (_returnStatus == "")
            {
                _returnStatus = "OK";
            }
            retDocument.Text = _returnStatus;
            return retDocument;
        }

        #endregion
    }
}
