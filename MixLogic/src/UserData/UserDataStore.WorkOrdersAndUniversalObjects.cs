namespace UserData
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using ao = caldafen;
    using BaseObject;
    using DataStore;
    using MixLogic;
    using ML = MixLogic;
    using MixLogicData;
    using PaintObject;
    using System.Linq;
    using UniversalManagement;
    using UniversalObject;

    public partial class UserDataStore : ML.IUserData, UniversalManagement.IUniversalManager, ML.IUserData_Database
    {
        /// <summary>
        /// Record-type names used as table or owner keys; a rename must match the names the store
        /// already holds.
        /// </summary>
#if DUPLICATE_NAME_CONSTANTS // these names are declared once, in UserDataStore.cs
        public const string Colorants = "Colorants";
        public const string Formula = "Formula";
        public const string Ingredients = "Ingredients";
        public const string Language = "Language";
        public const string Measure = "Measure";
        public const string ProductIngredient = "ProductIngredient";
        public const string Ratio = "Ratio";
        public const string StockItem = "StockItem";
#endif

        /// <summary>
        /// Searches work orders on the field named by whichLike, matched case-insensitively. Every
        /// other criterion still passes through as a filter. An unknown whichLike, or a null
        /// result, returns an empty dictionary rather than null.
        /// </summary>
        public Dictionary<string, int> geSearchWorkOrder(string whichLike, string workorderguid, string accountguid, string WorkProviderName, string Number, string Status, string VehicleMake, string VehicleModel, string VehicleYear, string LicensePlate, string DueDate, string Price, long CreateDateStart, long CreateDateEnd, string CloseDate, string RGBColor, string Customer, string VehicleIdentificationNumber, string VehicleColorCode)
        {
            string s_Guid = xGetString(workorderguid);
            string account = xGetString(accountguid);
            string workProvider = xGetString(WorkProviderName);
            string number = xGetString(Number);
            string status = xGetString(Status);
            string make = xGetString(VehicleMake);
            string model = xGetString(VehicleModel);
            string year = xGetString(VehicleYear);
            string licensePlate = xGetString(LicensePlate);
            string dueDate = xGetString(DueDate);
            string price = xGetString(Price);
            string closeDateFrom = xGetString(CloseDate);
            string rGBColor = xGetString(RGBColor);
            string customer = xGetString(Customer);
            string vehicleIdentificationNumber = xGetString(VehicleIdentificationNumber);
            string vehicleColorCode = xGetString(VehicleColorCode);
            // Ticks are clamped by FixSQLDate before the DateTime constructors, so out-of-range
            // values such as DateTime.MaxValue.Ticks are adjusted by that method rather than
            // handed on unchanged.
            CreateDateStart = FixSQLDate(CreateDateStart);
            CreateDateEnd = FixSQLDate(CreateDateEnd);
            // ToShortDateString follows the current culture, so the date strings passed on change
            // format with the machine's regional settings.
            string createDateFrom = new DateTime(CreateDateStart).ToShortDateString();
            string createDateTo = new DateTime(CreateDateEnd).ToShortDateString();
            Dictionary<string, int> dictionary = null;
            bool? nullable;
            // whichLike must not be null, or ToLower throws before any search runs.
            switch (whichLike.ToLower())
            {
                case "workordernumber":
                    // Only the field being searched has its asterisks stripped. The other criteria
                    // keep any asterisks they carry.
                    number = number.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geNumber(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;

                case "workorderstatus":
                    status = status.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geStatus(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;

                case "make":
                    make = make.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geVehicleMake(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;

                case "model":
                    model = model.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geVehicleModel(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;

                case "customer":
                    customer = customer.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geCustomer(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;

                case "vehicleyear":
                    year = year.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geVehicleYear(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;

                case "licenseplate":
                    licensePlate = licensePlate.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geLicensePlate(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;

                case "workprovider":
                    workProvider = workProvider.Replace("*", "");
                    nullable = false;
                    dictionary = Manager.geWorkOrder.geWorkProviderName(account, null, number, status, make, model, year, licensePlate, dueDate, price, closeDateFrom, rGBColor, customer, vehicleIdentificationNumber, vehicleColorCode, createDateFrom, createDateTo, workProvider, null, nullable);
                    break;
            }
            // Callers always get a dictionary, never null.
            if (dictionary != null)
            {
                return dictionary;
            }
            return new Dictionary<string, int>();
        }

        public ao.WorkOrderList FillWorkOrderbyNumber(string accountguid, string Number)
        {
            // The create-date range covers all ticks, so the number is the only narrowing
            // criterion besides the account.
            return FillWorkOrder("", accountguid, "", Number, "", "", "", "", "", "", "", DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks, "", "", "", "", "");
        }

        /// <summary>
        /// Report query limited to account, provider, status and a create-date tick range. All
        /// other criteria are null, which leaves them unset.
        /// </summary>
        public ao.WorkOrderList FillWorkOrderForReport(string accountguid, string WorkProviderGUID, string Status, long fromDateTicks, long toDateTicks)
        {
            string account = xGetString(accountguid);
            string workProvider = xGetString(WorkProviderGUID);
            string status = xGetString(Status);
            // Both bounds are clamped before being wrapped as nullable longs. A caller's MinValue
            // or MaxValue still ends up as a value, never null.
            fromDateTicks = FixSQLDate(fromDateTicks);
            toDateTicks = FixSQLDate(toDateTicks);
            return xLoadSearchWorkOrderList("WorkOrder", null, account, workProvider, null, status, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, null, null, null, null, new long?(fromDateTicks), new long?(toDateTicks));
        }

        public ao.WorkOrderList FillWorkOrderbyToFromDate(string accountguid, long fromDateTicks, long toDateTicks)
        {
            // Passing null provider and status reuses the report query with only the date range.
            return FillWorkOrderForReport(accountguid, null, null, fromDateTicks, toDateTicks);
        }

        /// <summary>
        /// Stamps every provider with the given account before saving, overwriting any account it
        /// already had.
        /// </summary>
        public void SaveWorkProvider(string accountguid, ao.WorkProviderList lst)
        {
            foreach (ao.WorkProvider provider in lst)
            {
                provider.AccountGUID = accountguid;
                xSaveWorkProvider("WorkProvider", "USER", 0, provider);
            }
        }

        /// <summary>
        /// Saves providers with whatever AccountGUID they already carry.
        /// </summary>
        public void SaveWorkProvider(ao.WorkProviderList lst)
        {
            foreach (ao.WorkProvider provider in lst)
            {
                xSaveWorkProvider("WorkProvider", "USER", 0, provider);
            }
        }

        /// <summary>
        /// Every order is saved under the given account, replacing the account it held.
        /// </summary>
        public void SaveWorkOrder(string accountguid, ao.WorkOrderList lst)
        {
            foreach (ao.WorkOrder order in lst)
            {
                order.AccountGUID = accountguid;
                xSaveWorkOrder("WorkOrder", "USER", 0, order);
            }
        }

        public void SaveWorkOrder(ao.WorkOrderList lst)
        {
            foreach (ao.WorkOrder order in lst)
            {
                xSaveWorkOrder("WorkOrder", "USER", 0, order);
            }
        }

        /// <summary>
        /// Always returns an empty list; the normalised arguments and the criteria are not used.
        /// </summary>
        public System.Collections.Generic.List<string> GetRecordGuids(string ownerguid, string recordtype, params SearchCriteria[] criteria)
        {
            System.Collections.Generic.List<string> guids = new System.Collections.Generic.List<string>();
            ownerguid = xGetString(ownerguid);
            recordtype = xGetString(recordtype);
            return guids;
        }

        public DomainList FillDomainList(string ownerguid, string domainGUID)
        {
            string owner = xGetString(ownerguid);
            string s_Guid = xGetString(domainGUID);
            return xLoadDomainList(owner, null, null, s_Guid, false, null, null, null, null);
        }

        public WorkstationControllerList FillWorkStationControllers(string accountGUID, string workstationcontrollerGUID)
        {
            string account = xGetString(accountGUID);
            string s_Guid = xGetString(workstationcontrollerGUID);
            return xLoadWorkstationControllerList(account, null, s_Guid, false, null, null, null, null);
        }

        public LanguageList FillLanguages()
        {
            return FillLanguages(null);
        }

        public LanguageList FillLanguages(string guid)
        {
            string s_Guid = xGetString(guid);
            return xLoadLanguageList("Language", null, null, null, null, null, s_Guid, false, null, null, null, null);
        }

        public LocaleList FillLocales()
        {
            return FillLocales(null);
        }

        public LocaleList FillLocales(string recordguid)
        {
            string guid = xGetString(recordguid);
            return xLoadLocaleList("Locale", null, null, null, null, guid, false, null, null, null, null);
        }

        public MeasureList FillMeasures()
        {
            return FillMeasures(null);
        }

        public MeasureList FillMeasures(string guid)
        {
            string s_Guid = xGetString(guid);
            return xLoadMeasureList("Measure", null, null, null, null, null, null, null, null, s_Guid, false, null, null, null, null);
        }

        public UserParametersList FillUserParameters(string guid)
        {
            string s_Guid = xGetString(guid);
            // User parameters load under the fixed owner "MASTER", while saves use each item's
            // OwnerGUID with "SYS".
            return xLoadUserParametersList("MASTER", null, null, null, null, null, null, null, null, null, null, s_Guid, false, null, null, null, null);
        }

        public UserPreferenceList FillUserPreference(string userguid, string preferencename)
        {
            // The preference list fetched here is not used; the method returns the loaded list
            // instead.
            UserPreferenceList preferences = UniversalObject.ObjectMap.ActiveMap.ListUserPreference;
            string s_Guid = xGetString(userguid);
            string name = xGetString(preferencename);
            return xLoadUserPreferenceList(s_Guid, null, name, null, null, false, null, null, null, null);
        }

        public UserPreferenceList FillUserPreference(string ownerguid)
        {
            string guid = xGetString(ownerguid);
            // A null preference name asks for all preferences of the owner.
            return FillUserPreference(guid, null);
        }

        public MessageList FillMessages(string accountguid, string recordguid)
        {
            string account = xGetString(accountguid);
            string record = xGetString(recordguid);
            return xLoadMessageList("Message", null, account, null, null, null, null, null, record, false, null, null, null, null);
        }

        /// <summary>
        /// Deletes by Internal_Id one at a time. Every item must be a Message, or the cast throws.
        /// </summary>
        public void DeleteMessages(MessageList lst)
        {
            foreach (BaseObject.PropertyObject item in lst)
            {
                UniversalObject.Message message = (UniversalObject.Message)item;
                Manager.Message.Delete(message.Internal_Id, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
        }

        /// <summary>
        /// Builds one message with its owner fixed to "Message", matching the owner FillMessages
        /// loads by. The creation time is stored as a tick string.
        /// </summary>
        public void SaveMessage(string accountguid, string workstationguid, string userguid, string title, string message, string action)
        {
            // The message comes from the active object map, and its fields are overwritten before
            // the save.
            UniversalObject.Message msg = UniversalObject.ObjectMap.ActiveMap.Message;
            msg.OwnerGUID = "Message";
            msg.AccountGUID = accountguid;
            msg.WorkStationGUID = workstationguid;
            msg.UserGUID = userguid;
            msg.MessageTitle = title;
            msg.MessageText = message;
            msg.Action = action;
            msg.DateCreated = DateTime.Now.Ticks.ToString();
            xSaveMessage(msg.OwnerGUID, "USER", 0, msg);
        }

        /// <summary>
        /// The reference hooks below have no body in this class.
        /// </summary>
        public void AddAllReferences(SysObject so)
        {
        }

        public void AddSharedReferences(BaseObject.IPropertyObjectList pol)
        {
        }

        public void AddSharedReferences(SysObject so)
        {
        }

        public void AddOwnerReferences(BaseObject.IPropertyObjectList pol)
        {
        }

        public void AddOwnerReferences(SysObject so)
        {
        }

        public void SaveDomains(DomainList dl)
        {
            foreach (UniversalObject.Domain domain in dl)
            {
                // Domains, languages, locales, measures, user parameters and preferences save as
                // "SYS". Providers, orders, controllers and workstations save as "USER".
                xSaveDomain(domain.OwnerGUID, "SYS", 0, domain);
            }
        }

        public void SaveWorkStationControllers(WorkstationControllerList wcl)
        {
            foreach (UniversalObject.WorkstationController controller in wcl)
            {
                xSaveWorkstationController(controller.OwnerGUID, "USER", 0, controller);
            }
        }

        public void SaveWorkStations(WorkstationList wl)
        {
            foreach (ao.Workstation workstation in wl)
            {
                // The workstation's controller link is set from its owner, so OwnerGUID must hold
                // the controller's guid.
                workstation.WorkstationControllerGUID = workstation.OwnerGUID;
                xSaveWorkstation(workstation.OwnerGUID, "USER", 0, workstation);
            }
        }

        public void SaveLanguages(LanguageList lst)
        {
            foreach (UniversalObject.Language language in lst)
            {
                xSaveLanguage(language.OwnerGUID, "SYS", 0, language);
            }
        }

        public void SaveLocales(LocaleList lst)
        {
            foreach (UniversalObject.Locale locale in lst)
            {
                xSaveLocale(locale.OwnerGUID, "SYS", 0, locale);
            }
        }

        public void SaveMeasures(MeasureList lst)
        {
            foreach (UniversalObject.Measure measure in lst)
            {
                xSaveMeasure(measure.OwnerGUID, "SYS", 0, measure);
            }
        }

        public void SaveUserParameters(UserParametersList lst)
        {
            foreach (UserParameters parameters in lst)
            {
                xSaveUserParameters(parameters.OwnerGUID, "SYS", 0, parameters);
            }
        }

        public void SaveUserPreferences(UserPreferenceList lst)
        {
            foreach (UserPreference preference in lst)
            {
                xSaveUserPreference(preference.OwnerGUID, "SYS", 0, preference);
            }
        }

        /// <summary>
        /// Loads paint stock items for the product numbers and overlays the shop's own cost, price
        /// and quantities from inventory rows with the same marketing item number.
        /// </summary>
        public StockItemList FillStockItems(string acctGuid, List<string> ProductNumbers)
        {
            string guid = xGetString(acctGuid);
            // The paint data set is fixed to "1", and the first two filters are empty strings.
            List<StockItem> paintData = MixLogicData.ColorData.GetPaintData("1").GetStockItems("", "", ProductNumbers);
            List<string> itemNumbers = new List<string>();
            // Each marketing item number is collected once, so inventory is queried once per
            // distinct number.
            foreach (StockItem item in paintData)
            {
                if (!itemNumbers.Contains(item.MarketingItemNumber))
                {
                    itemNumbers.Add(item.MarketingItemNumber);
                }
            }
            InventoryItemList listInventoryItem = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
            foreach (string itemNumber in itemNumbers)
            {
                // Empty item numbers are skipped, since they cannot be matched to inventory.
                if (itemNumber.Length > 0)
                {
                    bool? found = false;
                    foreach (InventoryItem loaded in xLoadInventoryItemList(guid, "USER", itemNumber, null, null, null, null, null, null, null, null, null, found, null, null, null, null))
                    {
                        listInventoryItem.Add(loaded);
                    }
                }
            }
            StockItemList stockItems = PaintObject.ObjectMap.ActiveMap.ListStockItem;
            foreach (StockItem stockItem in paintData)
            {
                // Stock items with an empty marketing number are left out of the result entirely,
                // not just left unmerged.
                if (stockItem.MarketingItemNumber != "")
                {
                    stockItems.Add(stockItem);
                    // Each stock item gets its own match list, fetched from the object map.
                    InventoryItemList matches = PaintObject.ObjectMap.ActiveMap.ListInventoryItem;
                    foreach (InventoryItem inventoryItem in listInventoryItem)
                    {
                        // The first pass matches exactly. The second compare ignores case, but it
                        // only ever sees exact matches, so it always succeeds for them.
                        if (stockItem.MarketingItemNumber == inventoryItem.MarketingItemNumber)
                        {
                            matches.Add(inventoryItem);
                        }
                    }
                    foreach (InventoryItem match in matches)
                    {
                        // With several matching inventory rows, the last one's values win. For
                        // example, two rows with costs 5 and 7 leave OwnCost at 7.
                        if (string.Compare(stockItem.MarketingItemNumber, match.MarketingItemNumber, true) == 0)
                        {
                            stockItem.OwnCost = match.OwnCost;
                            stockItem.OwnPrice = match.OwnPrice;
                            // Quantity on hand is stored on the stock item as text.
                            stockItem.QuantityOnHand = match.QuantityOnHand.ToString();
                            stockItem.IsStockingUnit = match.IsStockingUnit;
                            stockItem.IsSelected = match.IsSelected;
                            stockItem.OpenQuantity = match.OpenQuantity;
                            stockItem.DesiredQuantity = match.DesiredQuantity;
                            stockItem.OnOrderQuantity = match.OnOrderQuantity;
                        }
                    }
                }
            }
            return stockItems;
        }

        /// <summary>
        /// Gathers product ids from the formula's colorants, the ratio's product ingredient and the
        /// ratio's ingredients, then loads stock for them. Duplicates are passed through as is.
        /// </summary>
        public StockItemList FillStockItems(string acctGuid, Formula f)
        {
            List<string> ProductNumbers = new List<string>();
            foreach (FormulaColorant colorant in f.Colorants)
            {
                ProductNumbers.Add(colorant.ProductId);
            }
            // IngredientNr must not be null here. An empty number is simply left out.
            if (f.Ratio.ProductIngredient.IngredientNr != "")
            {
                ProductNumbers.Add(f.Ratio.ProductIngredient.IngredientNr);
            }
            foreach (RTSIngredient ingredient in f.Ratio.Ingredients)
            {
                ProductNumbers.Add(ingredient.ProductId);
            }
            // An empty formula returns an empty list from the object map without querying paint
            // data.
            if (ProductNumbers.Count == 0)
            {
                return PaintObject.ObjectMap.ActiveMap.ListStockItem;
            }
            return this.FillStockItems(acctGuid, ProductNumbers);
        }
    }
}
