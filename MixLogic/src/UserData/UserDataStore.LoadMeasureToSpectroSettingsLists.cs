/*
 * Loads stored records of several kinds and turns each into an object from the active object map.
 * Every method follows the same path: it calls the matching manager type's Select with an owner, a
 * context and optional field filters, then walks the returned chain through Next until it reaches
 * null. For each record it copies the fields, stores the record's own id in Internal_Id, and adds
 * the object to a list that also comes from the active map. The first six methods build
 * UniversalObject types that carry GUID, deletion and date fields, while the last five build
 * caldafen types that hold only their own fields and the id. The UOM and line-item loaders also
 * load one referenced record per row, through xLoadMeasure and xLoadStockItem.
 */
using System;
using MixLogic;
using UniversalManagement;
using caldafen;
using ao = UniversalObject;
namespace UserData
{
    public partial class UserDataStore : IUserData, IUniversalManager, IUserData_Database
    {
        /// <summary>
        /// Builds the list of measures that match the given filters. OwnerGUID and Context are
        /// required, and every other parameter defaults to null and goes to Select by name
        /// unchanged. Select alone decides how a null filter is treated, so this method adds no
        /// filtering of its own and keeps the order of the chain.
        /// </summary>
        private ao.MeasureList xLoadMeasureList(
            string OwnerGUID,
            string Context,
            string Name = null,
            string TypeOfMeasure = null,
            string Singular = null,
            string Plural = null,
            string AbbreviationSingular = null,
            string AbbreviationPlural = null,
            decimal? ConversionToBase = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            // The list is taken from the active map before any record is read. A filter that
            // matches nothing therefore still returns this list, and the loop adds nothing to it.
            ao.MeasureList aoListMeasure = ao.ObjectMap.ActiveMap.ListMeasure;
            // Select hands back the first record of a linked chain rather than a collection. A
            // null result means there is nothing to copy, and the loop below is skipped.
            Manager.Measure managerMeasure = Manager.Measure.Select(OwnerGUID: OwnerGUID, Context: Context, Name: Name, TypeOfMeasure: TypeOfMeasure, Singular: Singular, Plural: Plural, AbbreviationSingular: AbbreviationSingular, AbbreviationPlural: AbbreviationPlural, ConversionToBase: ConversionToBase, GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
            // The loop stops only when Next yields null. A chain of three records runs three
            // passes and adds three objects, in the order Select linked them.
            while (managerMeasure != null)
            {
                // A measure object is taken from the active map on each pass, and every field
                // below is set from the current record before it is added.
                ao.Measure aoMeasure = ao.ObjectMap.ActiveMap.Measure;
                aoMeasure.Name = managerMeasure.Name;
                aoMeasure.TypeOfMeasure = managerMeasure.TypeOfMeasure;
                aoMeasure.Singular = managerMeasure.Singular;
                aoMeasure.Plural = managerMeasure.Plural;
                aoMeasure.AbbreviationSingular = managerMeasure.AbbreviationSingular;
                aoMeasure.AbbreviationPlural = managerMeasure.AbbreviationPlural;
                // The explicit cast turns the record's numeric value into a double. Digits beyond
                // double precision are rounded, so a ratio stored with many decimal places may not
                // come back exactly.
                aoMeasure.ConversionToBase = (Double)managerMeasure.ConversionToBase;
                aoMeasure.GUID = managerMeasure.GUID;
                aoMeasure.OwnerGUID = managerMeasure.OwnerGUID;
                aoMeasure.Deleted = managerMeasure.Deleted;
                aoMeasure.DateCreated = managerMeasure.DateCreated;
                aoMeasure.DateChanged = managerMeasure.DateChanged;
                aoMeasure.DateDeleted = managerMeasure.DateDeleted;
                aoMeasure.RecordType = managerMeasure.RecordType;
                // Internal_Id gets the record's own Measure_Id, which is separate from the GUID
                // copied above, so the object holds both values.
                aoMeasure.Internal_Id = managerMeasure.Measure_Id;
                aoListMeasure.Add(aoMeasure);
                // Stepping to Next before the loop test is what moves the walk forward. Without
                // it, the same record would be copied and added again on every pass.
                managerMeasure = managerMeasure.Next;
            }
            // The returned list holds one object per record in the chain and nothing else added by
            // this method.
            return aoListMeasure;
        }
        /// <summary>
        /// Builds the list of messages that match the filters, following the same select-and-walk
        /// pattern as the measure loader. Context serves only as a filter and is never copied onto
        /// a message.
        /// </summary>
        private ao.MessageList xLoadMessageList(
            string OwnerGUID,
            string Context,
            string AccountGUID = null,
            string WorkStationGUID = null,
            string UserGUID = null,
            string MessageTitle = null,
            string MessageText = null,
            string Action = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            ao.MessageList aoListMessage = ao.ObjectMap.ActiveMap.ListMessage;
            // The account, workstation and user GUIDs act as filters here, and they are also
            // copied onto each message as plain strings. No related objects are loaded for them.
            Manager.Message managerMessage = Manager.Message.Select(OwnerGUID: OwnerGUID, Context: Context, AccountGUID: AccountGUID, WorkStationGUID: WorkStationGUID, UserGUID: UserGUID, MessageTitle: MessageTitle, MessageText: MessageText, Action: Action, GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
            while (managerMessage != null)
            {
                // A message object is taken from the active map on each pass and filled from the
                // current record before it goes into the list.
                ao.Message aoMessage = ao.ObjectMap.ActiveMap.Message;
                aoMessage.AccountGUID = managerMessage.AccountGUID;
                aoMessage.WorkStationGUID = managerMessage.WorkStationGUID;
                aoMessage.UserGUID = managerMessage.UserGUID;
                aoMessage.MessageTitle = managerMessage.MessageTitle;
                aoMessage.MessageText = managerMessage.MessageText;
                aoMessage.Action = managerMessage.Action;
                aoMessage.GUID = managerMessage.GUID;
                aoMessage.OwnerGUID = managerMessage.OwnerGUID;
                aoMessage.Deleted = managerMessage.Deleted;
                aoMessage.DateCreated = managerMessage.DateCreated;
                aoMessage.DateChanged = managerMessage.DateChanged;
                aoMessage.DateDeleted = managerMessage.DateDeleted;
                aoMessage.RecordType = managerMessage.RecordType;
                // Internal_Id comes from Message_Id, and the GUID is copied separately.
                aoMessage.Internal_Id = managerMessage.Message_Id;
                aoListMessage.Add(aoMessage);
                // Moving to Next ends the walk once the last linked record has been handled.
                managerMessage = managerMessage.Next;
            }
            return aoListMessage;
        }
        /// <summary>
        /// Builds the list of units of measure. Unlike the two loaders above, each unit also has
        /// its measure loaded by id, so a chain of N records makes N calls to xLoadMeasure.
        /// </summary>
        private ao.UOMList xLoadUOMList(
            string OwnerGUID,
            string Context,
            decimal? Units = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            ao.UOMList aoListUOM = ao.ObjectMap.ActiveMap.ListUOM;
            // Only Units and the shared identity, deletion and date fields can narrow the
            // selection. The measure a unit belongs to is not among the filters.
            Manager.UOM managerUOM = Manager.UOM.Select(OwnerGUID: OwnerGUID, Context: Context, Units: Units, GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
            while (managerUOM != null)
            {
                ao.UOM aoUOM = ao.ObjectMap.ActiveMap.UOM;
                // Units goes through the same explicit conversion to double as ConversionToBase,
                // so any precision beyond a double is rounded.
                aoUOM.Units = (Double)managerUOM.Units;
                // The measure is resolved for each record from its Measure_Id, not taken from a
                // list built by xLoadMeasureList. Two units that name the same Measure_Id each
                // make their own xLoadMeasure call.
                aoUOM.Measure = xLoadMeasure(managerUOM.Measure_Id);
                aoUOM.GUID = managerUOM.GUID;
                aoUOM.OwnerGUID = managerUOM.OwnerGUID;
                aoUOM.Deleted = managerUOM.Deleted;
                aoUOM.DateCreated = managerUOM.DateCreated;
                aoUOM.DateChanged = managerUOM.DateChanged;
                aoUOM.DateDeleted = managerUOM.DateDeleted;
                aoUOM.RecordType = managerUOM.RecordType;
                // Internal_Id comes from UOM_Id. The Measure_Id read above is used only to load
                // the measure and is not stored on the unit.
                aoUOM.Internal_Id = managerUOM.UOM_Id;
                aoListUOM.Add(aoUOM);
                managerUOM = managerUOM.Next;
            }
            // Each unit in the returned list already carries its loaded measure, so callers need
            // no second step to resolve it.
            return aoListUOM;
        }
        /// <summary>
        /// Builds the list of user-parameter records, which hold password and login limits. Each
        /// nullable int can narrow the selection on one limit, and all other filters behave as in
        /// the loaders above.
        /// </summary>
        private ao.UserParametersList xLoadUserParametersList(
            string OwnerGUID,
            string Context,
            int? PasswordExpireDays = null,
            int? PasswordMinLength = null,
            int? PasswordMaxLength = null,
            int? PasswordMinSpecialCharacters = null,
            int? PasswordMinNumbers = null,
            int? PasswordMinCapitalLetters = null,
            int? PasswordNumberOfAttempts = null,
            int? LoginMinLength = null,
            int? LoginMaxLength = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            ao.UserParametersList aoListUserParameters = ao.ObjectMap.ActiveMap.ListUserParameters;
            // Every limit is passed as a separate named filter, so a caller can match on, for
            // example, PasswordMinLength alone and leave the rest null.
            Manager.UserParameters managerUserParameters = Manager.UserParameters.Select(OwnerGUID: OwnerGUID, Context: Context, PasswordExpireDays: PasswordExpireDays, PasswordMinLength: PasswordMinLength, PasswordMaxLength: PasswordMaxLength, PasswordMinSpecialCharacters: PasswordMinSpecialCharacters, PasswordMinNumbers: PasswordMinNumbers, PasswordMinCapitalLetters: PasswordMinCapitalLetters, PasswordNumberOfAttempts: PasswordNumberOfAttempts, LoginMinLength: LoginMinLength, LoginMaxLength: LoginMaxLength, GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
            while (managerUserParameters != null)
            {
                ao.UserParameters aoUserParameters = ao.ObjectMap.ActiveMap.UserParameters;
                // The password and login limits are copied one to one. Any relationship between a
                // minimum and its maximum is whatever the stored record holds, because nothing
                // here compares them.
                aoUserParameters.PasswordExpireDays = managerUserParameters.PasswordExpireDays;
                aoUserParameters.PasswordMinLength = managerUserParameters.PasswordMinLength;
                aoUserParameters.PasswordMaxLength = managerUserParameters.PasswordMaxLength;
                aoUserParameters.PasswordMinSpecialCharacters = managerUserParameters.PasswordMinSpecialCharacters;
                aoUserParameters.PasswordMinNumbers = managerUserParameters.PasswordMinNumbers;
                aoUserParameters.PasswordMinCapitalLetters = managerUserParameters.PasswordMinCapitalLetters;
                aoUserParameters.PasswordNumberOfAttempts = managerUserParameters.PasswordNumberOfAttempts;
                aoUserParameters.LoginMinLength = managerUserParameters.LoginMinLength;
                aoUserParameters.LoginMaxLength = managerUserParameters.LoginMaxLength;
                aoUserParameters.GUID = managerUserParameters.GUID;
                aoUserParameters.OwnerGUID = managerUserParameters.OwnerGUID;
                aoUserParameters.Deleted = managerUserParameters.Deleted;
                aoUserParameters.DateCreated = managerUserParameters.DateCreated;
                aoUserParameters.DateChanged = managerUserParameters.DateChanged;
                aoUserParameters.DateDeleted = managerUserParameters.DateDeleted;
                aoUserParameters.RecordType = managerUserParameters.RecordType;
                // Internal_Id comes from UserParameters_Id, following the same pattern as the
                // other loaders.
                aoUserParameters.Internal_Id = managerUserParameters.UserParameters_Id;
                aoListUserParameters.Add(aoUserParameters);
                managerUserParameters = managerUserParameters.Next;
            }
            return aoListUserParameters;
        }
        /// <summary>
        /// Builds the list of user preferences, each a Name and PreferenceValue pair. Nothing here
        /// removes records that share a Name, so each record in the chain becomes its own entry.
        /// </summary>
        private ao.UserPreferenceList xLoadUserPreferenceList(
            string OwnerGUID,
            string Context,
            string Name = null,
            string PreferenceValue = null,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            ao.UserPreferenceList aoListUserPreference = ao.ObjectMap.ActiveMap.ListUserPreference;
            // Name and PreferenceValue can both narrow the selection alongside the owner, context
            // and common identity fields.
            Manager.UserPreference managerUserPreference = Manager.UserPreference.Select(OwnerGUID: OwnerGUID, Context: Context, Name: Name, PreferenceValue: PreferenceValue, GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
            while (managerUserPreference != null)
            {
                ao.UserPreference aoUserPreference = ao.ObjectMap.ActiveMap.UserPreference;
                // The preference value is copied as the stored string, with no parsing or
                // conversion here.
                aoUserPreference.Name = managerUserPreference.Name;
                aoUserPreference.PreferenceValue = managerUserPreference.PreferenceValue;
                aoUserPreference.GUID = managerUserPreference.GUID;
                aoUserPreference.OwnerGUID = managerUserPreference.OwnerGUID;
                aoUserPreference.Deleted = managerUserPreference.Deleted;
                aoUserPreference.DateCreated = managerUserPreference.DateCreated;
                aoUserPreference.DateChanged = managerUserPreference.DateChanged;
                aoUserPreference.DateDeleted = managerUserPreference.DateDeleted;
                aoUserPreference.RecordType = managerUserPreference.RecordType;
                // Internal_Id comes from UserPreference_Id.
                aoUserPreference.Internal_Id = managerUserPreference.UserPreference_Id;
                aoListUserPreference.Add(aoUserPreference);
                managerUserPreference = managerUserPreference.Next;
            }
            return aoListUserPreference;
        }
        /// <summary>
        /// Builds the list of workstation controllers. Their records carry only the identity,
        /// deletion and date fields, so the filters and the copied values are limited to those plus
        /// the id.
        /// </summary>
        private ao.WorkstationControllerList xLoadWorkstationControllerList(
            string OwnerGUID,
            string Context,
            string GUID = null,
            bool? Deleted = null,
            string DateCreated = null,
            string DateChanged = null,
            string DateDeleted = null,
            string RecordType = null)
        {
            ao.WorkstationControllerList aoListWorkstationController = ao.ObjectMap.ActiveMap.ListWorkstationController;
            Manager.WorkstationController managerWorkstationController = Manager.WorkstationController.Select(OwnerGUID: OwnerGUID, Context: Context, GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
            while (managerWorkstationController != null)
            {
                // A controller object is taken from the active map on each pass and given the
                // common fields of the current record.
                ao.WorkstationController aoWorkstationController = ao.ObjectMap.ActiveMap.WorkstationController;
                aoWorkstationController.GUID = managerWorkstationController.GUID;
                aoWorkstationController.OwnerGUID = managerWorkstationController.OwnerGUID;
                aoWorkstationController.Deleted = managerWorkstationController.Deleted;
                aoWorkstationController.DateCreated = managerWorkstationController.DateCreated;
                aoWorkstationController.DateChanged = managerWorkstationController.DateChanged;
                aoWorkstationController.DateDeleted = managerWorkstationController.DateDeleted;
                aoWorkstationController.RecordType = managerWorkstationController.RecordType;
                aoWorkstationController.Internal_Id = managerWorkstationController.WorkstationController_Id;
                aoListWorkstationController.Add(aoWorkstationController);
                managerWorkstationController = managerWorkstationController.Next;
            }
            // An empty chain returns the list without additions, as in the other loaders.
            return aoListWorkstationController;
        }
        /// <summary>
        /// Builds the list of purchase-order line items as caldafen types, which carry no GUID or
        /// date fields. Beyond owner and context, only OrderQuantity can narrow the selection.
        /// </summary>
        private caldafen.POLineItemList xLoadPOLineItemList(
            string OwnerGUID,
            string Context,
            decimal? OrderQuantity = null)
        {
            caldafen.POLineItemList aoListPOLineItem = caldafen.ObjectMap.ActiveMap.ListPOLineItem;
            // Only three filters reach this Select, so line items cannot be picked by stock item
            // here.
            Manager.POLineItem managerPOLineItem = Manager.POLineItem.Select(OwnerGUID: OwnerGUID, Context: Context, OrderQuantity: OrderQuantity);
            while (managerPOLineItem != null)
            {
                caldafen.POLineItem aoPOLineItem = caldafen.ObjectMap.ActiveMap.POLineItem;
                // The stock item is loaded once per line item from StockItem_Id. Five line items
                // make five xLoadStockItem calls, even when they point at the same stock item.
                aoPOLineItem.StockItem = xLoadStockItem(managerPOLineItem.StockItem_Id);
                // The order quantity is explicitly converted to double, so precision beyond a
                // double is rounded.
                aoPOLineItem.OrderQuantity = (Double)managerPOLineItem.OrderQuantity;
                // Internal_Id from POLineItem_Id is the only identifier these objects keep from
                // their record.
                aoPOLineItem.Internal_Id = managerPOLineItem.POLineItem_Id;
                aoListPOLineItem.Add(aoPOLineItem);
                managerPOLineItem = managerPOLineItem.Next;
            }
            return aoListPOLineItem;
        }
        /// <summary>
        /// Builds the list of role authorization settings, each a set of twenty-two permission
        /// flags. Every flag is also an optional nullable filter, passed to Select by name.
        /// </summary>
        private caldafen.RoleAuthorizationSettingList xLoadRoleAuthorizationSettingList(
            string OwnerGUID,
            string Context,
            bool? ManageUsers = null,
            bool? ManageDevices = null,
            bool? ManageShopPreferences = null,
            bool? ManageProducts = null,
            bool? ChangeMixOwner = null,
            bool? ChangeWorkOrderAssignment = null,
            bool? CreateReports = null,
            bool? OrganizeRatioFavorites = null,
            bool? ManuallyRegisterNewMixes = null,
            bool? ManuallyRegisterMixUsage = null,
            bool? ManageWorkOrders = null,
            bool? PreviewColorFormula = null,
            bool? QueueMixes = null,
            bool? StartMix = null,
            bool? CreateWorkOrders = null,
            bool? AssignNewMixesToOtherPainters = null,
            bool? UseAllRatios = null,
            bool? RegisterMixUsage = null,
            bool? ManageInventory = null,
            bool? CreateColorStockMixes = null,
            bool? ManageColorDocumentation = null,
            bool? DeleteOwnColors = null)
        {
            caldafen.RoleAuthorizationSettingList aoListRoleAuthorizationSetting = caldafen.ObjectMap.ActiveMap.ListRoleAuthorizationSetting;
            // All twenty-two flags are forwarded as named arguments. A caller that sets only
            // ManageUsers leaves the other twenty-one as null.
            Manager.RoleAuthorizationSetting managerRoleAuthorizationSetting = Manager.RoleAuthorizationSetting.Select(OwnerGUID: OwnerGUID, Context: Context, ManageUsers: ManageUsers, ManageDevices: ManageDevices, ManageShopPreferences: ManageShopPreferences, ManageProducts: ManageProducts, ChangeMixOwner: ChangeMixOwner, ChangeWorkOrderAssignment: ChangeWorkOrderAssignment, CreateReports: CreateReports, OrganizeRatioFavorites: OrganizeRatioFavorites, ManuallyRegisterNewMixes: ManuallyRegisterNewMixes, ManuallyRegisterMixUsage: ManuallyRegisterMixUsage, ManageWorkOrders: ManageWorkOrders, PreviewColorFormula: PreviewColorFormula, QueueMixes: QueueMixes, StartMix: StartMix, CreateWorkOrders: CreateWorkOrders, AssignNewMixesToOtherPainters: AssignNewMixesToOtherPainters, UseAllRatios: UseAllRatios, RegisterMixUsage: RegisterMixUsage, ManageInventory: ManageInventory, CreateColorStockMixes: CreateColorStockMixes, ManageColorDocumentation: ManageColorDocumentation, DeleteOwnColors: DeleteOwnColors);
            while (managerRoleAuthorizationSetting != null)
            {
                caldafen.RoleAuthorizationSetting aoRoleAuthorizationSetting = caldafen.ObjectMap.ActiveMap.RoleAuthorizationSetting;
                // The flags are copied by name in the same order as the parameters. A new
                // permission must be added to the parameter list, the Select call and this block;
                // otherwise it can be neither filtered on nor loaded.
                aoRoleAuthorizationSetting.ManageUsers = managerRoleAuthorizationSetting.ManageUsers;
                aoRoleAuthorizationSetting.ManageDevices = managerRoleAuthorizationSetting.ManageDevices;
                aoRoleAuthorizationSetting.ManageShopPreferences = managerRoleAuthorizationSetting.ManageShopPreferences;
                aoRoleAuthorizationSetting.ManageProducts = managerRoleAuthorizationSetting.ManageProducts;
                aoRoleAuthorizationSetting.ChangeMixOwner = managerRoleAuthorizationSetting.ChangeMixOwner;
                aoRoleAuthorizationSetting.ChangeWorkOrderAssignment = managerRoleAuthorizationSetting.ChangeWorkOrderAssignment;
                aoRoleAuthorizationSetting.CreateReports = managerRoleAuthorizationSetting.CreateReports;
                aoRoleAuthorizationSetting.OrganizeRatioFavorites = managerRoleAuthorizationSetting.OrganizeRatioFavorites;
                aoRoleAuthorizationSetting.ManuallyRegisterNewMixes = managerRoleAuthorizationSetting.ManuallyRegisterNewMixes;
                aoRoleAuthorizationSetting.ManuallyRegisterMixUsage = managerRoleAuthorizationSetting.ManuallyRegisterMixUsage;
                aoRoleAuthorizationSetting.ManageWorkOrders = managerRoleAuthorizationSetting.ManageWorkOrders;
                aoRoleAuthorizationSetting.PreviewColorFormula = managerRoleAuthorizationSetting.PreviewColorFormula;
                aoRoleAuthorizationSetting.QueueMixes = managerRoleAuthorizationSetting.QueueMixes;
                aoRoleAuthorizationSetting.StartMix = managerRoleAuthorizationSetting.StartMix;
                aoRoleAuthorizationSetting.CreateWorkOrders = managerRoleAuthorizationSetting.CreateWorkOrders;
                aoRoleAuthorizationSetting.AssignNewMixesToOtherPainters = managerRoleAuthorizationSetting.AssignNewMixesToOtherPainters;
                aoRoleAuthorizationSetting.UseAllRatios = managerRoleAuthorizationSetting.UseAllRatios;
                aoRoleAuthorizationSetting.RegisterMixUsage = managerRoleAuthorizationSetting.RegisterMixUsage;
                aoRoleAuthorizationSetting.ManageInventory = managerRoleAuthorizationSetting.ManageInventory;
                aoRoleAuthorizationSetting.CreateColorStockMixes = managerRoleAuthorizationSetting.CreateColorStockMixes;
                aoRoleAuthorizationSetting.ManageColorDocumentation = managerRoleAuthorizationSetting.ManageColorDocumentation;
                aoRoleAuthorizationSetting.DeleteOwnColors = managerRoleAuthorizationSetting.DeleteOwnColors;
                // Internal_Id comes from RoleAuthorizationSetting_Id. These records carry no GUID,
                // owner or deletion fields on the resulting object.
                aoRoleAuthorizationSetting.Internal_Id = managerRoleAuthorizationSetting.RoleAuthorizationSetting_Id;
                aoListRoleAuthorizationSetting.Add(aoRoleAuthorizationSetting);
                managerRoleAuthorizationSetting = managerRoleAuthorizationSetting.Next;
            }
            return aoListRoleAuthorizationSetting;
        }
        /// <summary>
        /// Builds the list of software feature settings. Only two flags exist on these records, and
        /// each serves both as an optional filter and as a copied value.
        /// </summary>
        private caldafen.SoftwareFeatureSettingList xLoadSoftwareFeatureSettingList(
            string OwnerGUID,
            string Context,
            bool? RTSForColor = null,
            bool? RTSForProduct = null)
        {
            caldafen.SoftwareFeatureSettingList aoListSoftwareFeatureSetting = caldafen.ObjectMap.ActiveMap.ListSoftwareFeatureSetting;
            Manager.SoftwareFeatureSetting managerSoftwareFeatureSetting = Manager.SoftwareFeatureSetting.Select(OwnerGUID: OwnerGUID, Context: Context, RTSForColor: RTSForColor, RTSForProduct: RTSForProduct);
            while (managerSoftwareFeatureSetting != null)
            {
                caldafen.SoftwareFeatureSetting aoSoftwareFeatureSetting = caldafen.ObjectMap.ActiveMap.SoftwareFeatureSetting;
                // Both flags are copied as stored, with no defaulting applied here.
                aoSoftwareFeatureSetting.RTSForColor = managerSoftwareFeatureSetting.RTSForColor;
                aoSoftwareFeatureSetting.RTSForProduct = managerSoftwareFeatureSetting.RTSForProduct;
                // Internal_Id comes from SoftwareFeatureSetting_Id.
                aoSoftwareFeatureSetting.Internal_Id = managerSoftwareFeatureSetting.SoftwareFeatureSetting_Id;
                aoListSoftwareFeatureSetting.Add(aoSoftwareFeatureSetting);
                managerSoftwareFeatureSetting = managerSoftwareFeatureSetting.Next;
            }
            return aoListSoftwareFeatureSetting;
        }
        /// <summary>
        /// Builds the list of spectro measurements. Every stored field can be a filter, including
        /// MeasurementDateTicks as a long and CoarsenessEffectType as an int.
        /// </summary>
        private caldafen.SpectroMeasurementList xLoadSpectroMeasurementList(
            string OwnerGUID,
            string Context,
            string DeviceSerialNumber = null,
            string DateLastCalibrated = null,
            string DeviceType = null,
            string FirmwareVersion = null,
            long? MeasurementDateTicks = null,
            string Rank = null,
            string MixLogicCode = null,
            int? CoarsenessEffectType = null,
            string RGBColor = null,
            string MeasurementInfo = null)
        {
            caldafen.SpectroMeasurementList aoListSpectroMeasurement = caldafen.ObjectMap.ActiveMap.ListSpectroMeasurement;
            // The device fields and the measurement fields are all forwarded by name. Leaving one
            // out of this call would make that field impossible to filter on, even though it is
            // still copied below.
            Manager.SpectroMeasurement managerSpectroMeasurement = Manager.SpectroMeasurement.Select(OwnerGUID: OwnerGUID, Context: Context, DeviceSerialNumber: DeviceSerialNumber, DateLastCalibrated: DateLastCalibrated, DeviceType: DeviceType, FirmwareVersion: FirmwareVersion, MeasurementDateTicks: MeasurementDateTicks, Rank: Rank, MixLogicCode: MixLogicCode, CoarsenessEffectType: CoarsenessEffectType, RGBColor: RGBColor, MeasurementInfo: MeasurementInfo);
            while (managerSpectroMeasurement != null)
            {
                caldafen.SpectroMeasurement aoSpectroMeasurement = caldafen.ObjectMap.ActiveMap.SpectroMeasurement;
                aoSpectroMeasurement.DeviceSerialNumber = managerSpectroMeasurement.DeviceSerialNumber;
                // DateLastCalibrated is a string, both as a filter and as a copied value, like the
                // date fields of the other loaders.
                aoSpectroMeasurement.DateLastCalibrated = managerSpectroMeasurement.DateLastCalibrated;
                aoSpectroMeasurement.DeviceType = managerSpectroMeasurement.DeviceType;
                aoSpectroMeasurement.FirmwareVersion = managerSpectroMeasurement.FirmwareVersion;
                // MeasurementDateTicks is copied as the raw tick count, and no conversion to a
                // date happens here.
                aoSpectroMeasurement.MeasurementDateTicks = managerSpectroMeasurement.MeasurementDateTicks;
                aoSpectroMeasurement.Rank = managerSpectroMeasurement.Rank;
                aoSpectroMeasurement.MixLogicCode = managerSpectroMeasurement.MixLogicCode;
                aoSpectroMeasurement.CoarsenessEffectType = managerSpectroMeasurement.CoarsenessEffectType;
                aoSpectroMeasurement.RGBColor = managerSpectroMeasurement.RGBColor;
                aoSpectroMeasurement.MeasurementInfo = managerSpectroMeasurement.MeasurementInfo;
                // Internal_Id comes from SpectroMeasurement_Id. No GUID or owner field is set on
                // these objects.
                aoSpectroMeasurement.Internal_Id = managerSpectroMeasurement.SpectroMeasurement_Id;
                aoListSpectroMeasurement.Add(aoSpectroMeasurement);
                managerSpectroMeasurement = managerSpectroMeasurement.Next;
            }
            return aoListSpectroMeasurement;
        }
        /// <summary>
        /// Builds the list of spectrophotometer settings, whose only field besides the id is the
        /// communications port. A null CommunicationsPort filter goes to Select like every other
        /// optional filter.
        /// </summary>
        private caldafen.SpectrophotometerSettingsList xLoadSpectrophotometerSettingsList(
            string OwnerGUID,
            string Context,
            string CommunicationsPort = null)
        {
            caldafen.SpectrophotometerSettingsList aoListSpectrophotometerSettings = caldafen.ObjectMap.ActiveMap.ListSpectrophotometerSettings;
            Manager.SpectrophotometerSettings managerSpectrophotometerSettings = Manager.SpectrophotometerSettings.Select(OwnerGUID: OwnerGUID, Context: Context, CommunicationsPort: CommunicationsPort);
            while (managerSpectrophotometerSettings != null)
            {
                caldafen.SpectrophotometerSettings aoSpectrophotometerSettings = caldafen.ObjectMap.ActiveMap.SpectrophotometerSettings;
                // The port is copied as the stored string, with no parsing or validation here.
                aoSpectrophotometerSettings.CommunicationsPort = managerSpectrophotometerSettings.CommunicationsPort;
                aoSpectrophotometerSettings.Internal_Id = managerSpectrophotometerSettings.SpectrophotometerSettings_Id;
                aoListSpectrophotometerSettings.Add(aoSpectrophotometerSettings);
                // The walk ends when Next is null. The returned list then holds one settings
                // object per record in the chain.
                managerSpectrophotometerSettings = managerSpectrophotometerSettings.Next;
            }
            return aoListSpectrophotometerSettings;
        }
    }
}
