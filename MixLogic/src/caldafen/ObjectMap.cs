/*
 * Acts as the program's factory for blank domain objects and empty typed lists. For each type
 * there is a getter named after it and a List-prefixed getter for its list. List and object
 * classes ask ObjectMap.ActiveMap for new instances, as OwnColor, OwnColorList, Package and
 * MixingScaleTypeList do, and each getter forwards to that type's static Create method. The map
 * holds no state beyond ActiveMap, and every getter is virtual, so storing a subclass in ActiveMap
 * changes how any chosen type is created across the program.
 */
using System.Collections.Generic;
namespace caldafen
{
    /// <summary>
    /// The class is not sealed and has only the implicit public parameterless constructor, so a
    /// derived map can override selected getters and be assigned to ActiveMap.
    /// </summary>
    public class ObjectMap
    {
        /// <summary>
        /// ActiveMap is a plain public static field, not readonly, created when the class is first
        /// used. Reassigning it affects only objects requested afterwards; anything already created
        /// keeps what it got. Code holding its own reference to the old map keeps using that map.
        /// </summary>
        public static ObjectMap ActiveMap = new ObjectMap();

        /// <summary>
        /// Each single-object getter names its type with the caldafen prefix because the property
        /// has the same name as the type; the prefix makes plain that the static factory is called.
        /// The List getters need no prefix since their names differ from their types.
        /// </summary>
        public virtual AccountGroup AccountGroup
        {
            get { return caldafen.AccountGroup.CreateAccountGroup(); }
        }

        /// <summary>
        /// This is a getter, not a cached field: every read calls the factory again. Where the
        /// factory is one shown here, such as OwnColor.CreateOwnColor, two reads give two different
        /// objects, so keep the result if one instance is needed.
        /// </summary>
        public virtual AccountGroupList ListAccountGroup
        {
            get { return AccountGroupList.CreateAccountGroupList(); }
        }

        public virtual Account Account
        {
            get { return caldafen.Account.CreateAccount(); }
        }

        public virtual AccountList ListAccount
        {
            get { return AccountList.CreateAccountList(); }
        }

        /// <summary>
        /// Overriding a single-object getter does not change the matching List getter; override
        /// both when a type's items and lists must come from the same source.
        /// </summary>
        public virtual User User
        {
            get { return caldafen.User.CreateUser(); }
        }

        public virtual UserList ListUser
        {
            get { return UserList.CreateUserList(); }
        }

        public virtual AccountSettings AccountSettings
        {
            get { return caldafen.AccountSettings.CreateAccountSettings(); }
        }

        public virtual AccountSettingsList ListAccountSettings
        {
            get { return AccountSettingsList.CreateAccountSettingsList(); }
        }

        public virtual UserSettings UserSettings
        {
            get { return caldafen.UserSettings.CreateUserSettings(); }
        }

        public virtual UserSettingsList ListUserSettings
        {
            get { return UserSettingsList.CreateUserSettingsList(); }
        }

        public virtual TimeStamp TimeStamp
        {
            get { return caldafen.TimeStamp.CreateTimeStamp(); }
        }

        public virtual TimeStampList ListTimeStamp
        {
            get { return TimeStampList.CreateTimeStampList(); }
        }

        /// <summary>
        /// Because these are properties, merely reading one, for instance in a debugger watch
        /// window, runs the factory and creates an object.
        /// </summary>
        public virtual Workstation Workstation
        {
            get { return caldafen.Workstation.CreateWorkstation(); }
        }

        public virtual WorkstationList ListWorkstation
        {
            get { return WorkstationList.CreateWorkstationList(); }
        }

        public virtual WorkstationSettings WorkstationSettings
        {
            get { return caldafen.WorkstationSettings.CreateWorkstationSettings(); }
        }

        public virtual WorkstationSettingsList ListWorkstationSettings
        {
            get { return WorkstationSettingsList.CreateWorkstationSettingsList(); }
        }

        public virtual ReportGroup ReportGroup
        {
            get { return caldafen.ReportGroup.CreateReportGroup(); }
        }

        public virtual ReportGroupList ListReportGroup
        {
            get { return ReportGroupList.CreateReportGroupList(); }
        }

        public virtual Feature Feature
        {
            get { return caldafen.Feature.CreateFeature(); }
        }

        public virtual FeatureList ListFeature
        {
            get { return FeatureList.CreateFeatureList(); }
        }

        public virtual ReportingFeature ReportingFeature
        {
            get { return caldafen.ReportingFeature.CreateReportingFeature(); }
        }

        public virtual ReportingFeatureList ListReportingFeature
        {
            get { return ReportingFeatureList.CreateReportingFeatureList(); }
        }

        public virtual SoftwareFeature SoftwareFeature
        {
            get { return caldafen.SoftwareFeature.CreateSoftwareFeature(); }
        }

        public virtual SoftwareFeatureList ListSoftwareFeature
        {
            get { return SoftwareFeatureList.CreateSoftwareFeatureList(); }
        }

        public virtual RoleAuthorization RoleAuthorization
        {
            get { return caldafen.RoleAuthorization.CreateRoleAuthorization(); }
        }

        public virtual RoleAuthorizationList ListRoleAuthorization
        {
            get { return RoleAuthorizationList.CreateRoleAuthorizationList(); }
        }

        public virtual RoleAuthorizationGroup RoleAuthorizationGroup
        {
            get { return caldafen.RoleAuthorizationGroup.CreateRoleAuthorizationGroup(); }
        }

        public virtual RoleAuthorizationGroupList ListRoleAuthorizationGroup
        {
            get { return RoleAuthorizationGroupList.CreateRoleAuthorizationGroupList(); }
        }

        /// <summary>
        /// No getter depends on another, so their order in the class has no effect, and overrides
        /// can be written for any subset.
        /// </summary>
        public virtual Role Role
        {
            get { return caldafen.Role.CreateRole(); }
        }

        public virtual RoleList ListRole
        {
            get { return RoleList.CreateRoleList(); }
        }

        public virtual RoleAuthorizationSetting RoleAuthorizationSetting
        {
            get { return caldafen.RoleAuthorizationSetting.CreateRoleAuthorizationSetting(); }
        }

        public virtual RoleAuthorizationSettingList ListRoleAuthorizationSetting
        {
            get { return RoleAuthorizationSettingList.CreateRoleAuthorizationSettingList(); }
        }

        public virtual SoftwareFeatureSetting SoftwareFeatureSetting
        {
            get { return caldafen.SoftwareFeatureSetting.CreateSoftwareFeatureSetting(); }
        }

        public virtual SoftwareFeatureSettingList ListSoftwareFeatureSetting
        {
            get { return SoftwareFeatureSettingList.CreateSoftwareFeatureSettingList(); }
        }

        /// <summary>
        /// Package.CreatePackage makes a new Package, which Package's string-array conversion then
        /// fills. Its UnitSize and Price defaults come from the UniversalObject map, so overriding
        /// this getter does not change how those parts are built.
        /// </summary>
        public virtual Package Package
        {
            get { return caldafen.Package.CreatePackage(); }
        }

        /// <summary>
        /// Package.EmptyList reads this getter, so an override here changes what Package reports as
        /// its empty list.
        /// </summary>
        public virtual PackageList ListPackage
        {
            get { return PackageList.CreatePackageList(); }
        }

        public virtual FavoriteRatio FavoriteRatio
        {
            get { return caldafen.FavoriteRatio.CreateFavoriteRatio(); }
        }

        public virtual FavoriteRatioList ListFavoriteRatio
        {
            get { return FavoriteRatioList.CreateFavoriteRatioList(); }
        }

        /// <summary>
        /// MixingScaleTypeList takes a fresh item from here for every child node in FromNode and
        /// every AddFromStrings call, and fills it in place. An override returning one shared
        /// instance would make all those entries point at a single object holding the last values.
        /// </summary>
        public virtual MixingScaleType MixingScaleType
        {
            get { return caldafen.MixingScaleType.CreateMixingScaleType(); }
        }

        /// <summary>
        /// CreateMixingScaleTypeList returns a new empty list, which MixingScaleTypeList's
        /// single-item conversion relies on to build a one-element list. An override returning a
        /// shared list would make every conversion append to it.
        /// </summary>
        public virtual MixingScaleTypeList ListMixingScaleType
        {
            get { return MixingScaleTypeList.CreateMixingScaleTypeList(); }
        }

        public virtual MixingScale MixingScale
        {
            get { return caldafen.MixingScale.CreateMixingScale(); }
        }

        public virtual MixingScaleList ListMixingScale
        {
            get { return MixingScaleList.CreateMixingScaleList(); }
        }

        public virtual Queue Queue
        {
            get { return caldafen.Queue.CreateQueue(); }
        }

        public virtual QueueList ListQueue
        {
            get { return QueueList.CreateQueueList(); }
        }

        public virtual Billing Billing
        {
            get { return caldafen.Billing.CreateBilling(); }
        }

        public virtual BillingList ListBilling
        {
            get { return BillingList.CreateBillingList(); }
        }

        /// <summary>
        /// OwnColor derives from QueueItem, but this getter and the OwnColor getter are separate,
        /// so overriding one does not change the objects the other produces.
        /// </summary>
        public virtual QueueItem QueueItem
        {
            get { return caldafen.QueueItem.CreateQueueItem(); }
        }

        public virtual QueueItemList ListQueueItem
        {
            get { return QueueItemList.CreateQueueItemList(); }
        }

        /// <summary>
        /// CreateOwnColor returns a new OwnColor. OwnColor's string-array conversion and
        /// OwnColorList's FromNode and AddFromStrings write into the result at once, so an override
        /// must not return null or those callers fail with NullReferenceException.
        /// </summary>
        public virtual OwnColor OwnColor
        {
            get { return caldafen.OwnColor.CreateOwnColor(); }
        }

        /// <summary>
        /// Read by OwnColor.EmptyList and by OwnColorList's conversion from a single OwnColor;
        /// CreateOwnColorList returns a new empty list for both.
        /// </summary>
        public virtual OwnColorList ListOwnColor
        {
            get { return OwnColorList.CreateOwnColorList(); }
        }

        public virtual Documentation Documentation
        {
            get { return caldafen.Documentation.CreateDocumentation(); }
        }

        public virtual DocumentationList ListDocumentation
        {
            get { return DocumentationList.CreateDocumentationList(); }
        }

        public virtual WorkProvider WorkProvider
        {
            get { return caldafen.WorkProvider.CreateWorkProvider(); }
        }

        public virtual WorkProviderList ListWorkProvider
        {
            get { return WorkProviderList.CreateWorkProviderList(); }
        }

        public virtual WorkOrder WorkOrder
        {
            get { return caldafen.WorkOrder.CreateWorkOrder(); }
        }

        public virtual WorkOrderList ListWorkOrder
        {
            get { return WorkOrderList.CreateWorkOrderList(); }
        }

        public virtual AccountIncrementNumbers AccountIncrementNumbers
        {
            get { return caldafen.AccountIncrementNumbers.CreateAccountIncrementNumbers(); }
        }

        public virtual AccountIncrementNumbersList ListAccountIncrementNumbers
        {
            get { return AccountIncrementNumbersList.CreateAccountIncrementNumbersList(); }
        }

        public virtual Report Report
        {
            get { return caldafen.Report.CreateReport(); }
        }

        public virtual ReportList ListReport
        {
            get { return ReportList.CreateReportList(); }
        }

        public virtual SprayBooth SprayBooth
        {
            get { return caldafen.SprayBooth.CreateSprayBooth(); }
        }

        public virtual SprayBoothList ListSprayBooth
        {
            get { return SprayBoothList.CreateSprayBoothList(); }
        }

        public virtual Vendor Vendor
        {
            get { return caldafen.Vendor.CreateVendor(); }
        }

        public virtual VendorList ListVendor
        {
            get { return VendorList.CreateVendorList(); }
        }

        public virtual PurchaseOrder PurchaseOrder
        {
            get { return caldafen.PurchaseOrder.CreatePurchaseOrder(); }
        }

        public virtual PurchaseOrderList ListPurchaseOrder
        {
            get { return PurchaseOrderList.CreatePurchaseOrderList(); }
        }

        public virtual POLineItem POLineItem
        {
            get { return caldafen.POLineItem.CreatePOLineItem(); }
        }

        public virtual POLineItemList ListPOLineItem
        {
            get { return POLineItemList.CreatePOLineItemList(); }
        }

        public virtual SpectrophotometerType SpectrophotometerType
        {
            get { return caldafen.SpectrophotometerType.CreateSpectrophotometerType(); }
        }

        public virtual SpectrophotometerTypeList ListSpectrophotometerType
        {
            get { return SpectrophotometerTypeList.CreateSpectrophotometerTypeList(); }
        }

        /// <summary>
        /// Getters take no arguments, so every object starts from its factory defaults; callers set
        /// fields afterwards, as the string-array conversions do through the indexers.
        /// </summary>
        public virtual SpectrophotometerSettings SpectrophotometerSettings
        {
            get { return caldafen.SpectrophotometerSettings.CreateSpectrophotometerSettings(); }
        }

        public virtual SpectrophotometerSettingsList ListSpectrophotometerSettings
        {
            get { return SpectrophotometerSettingsList.CreateSpectrophotometerSettingsList(); }
        }

        public virtual SpectroMeasurement SpectroMeasurement
        {
            get { return caldafen.SpectroMeasurement.CreateSpectroMeasurement(); }
        }

        public virtual SpectroMeasurementList ListSpectroMeasurement
        {
            get { return SpectroMeasurementList.CreateSpectroMeasurementList(); }
        }

        public virtual SpectroWorkItem SpectroWorkItem
        {
            get { return caldafen.SpectroWorkItem.CreateSpectroWorkItem(); }
        }

        public virtual SpectroWorkItemList ListSpectroWorkItem
        {
            get { return SpectroWorkItemList.CreateSpectroWorkItemList(); }
        }

        public virtual SynchronizationInformation SynchronizationInformation
        {
            get { return caldafen.SynchronizationInformation.CreateSynchronizationInformation(); }
        }

        public virtual SynchronizationInformationList ListSynchronizationInformation
        {
            get { return SynchronizationInformationList.CreateSynchronizationInformationList(); }
        }

        public virtual SyncAccountInformation SyncAccountInformation
        {
            get { return caldafen.SyncAccountInformation.CreateSyncAccountInformation(); }
        }

        public virtual SyncAccountInformationList ListSyncAccountInformation
        {
            get { return SyncAccountInformationList.CreateSyncAccountInformationList(); }
        }

        public virtual SyncLicenseSettings SyncLicenseSettings
        {
            get { return caldafen.SyncLicenseSettings.CreateSyncLicenseSettings(); }
        }

        public virtual SyncLicenseSettingsList ListSyncLicenseSettings
        {
            get { return SyncLicenseSettingsList.CreateSyncLicenseSettingsList(); }
        }

        public virtual SyncAMSettings SyncAMSettings
        {
            get { return caldafen.SyncAMSettings.CreateSyncAMSettings(); }
        }

        public virtual SyncAMSettingsList ListSyncAMSettings
        {
            get { return SyncAMSettingsList.CreateSyncAMSettingsList(); }
        }

        public virtual SyncConnectionStrings SyncConnectionStrings
        {
            get { return caldafen.SyncConnectionStrings.CreateSyncConnectionStrings(); }
        }

        public virtual SyncConnectionStringsList ListSyncConnectionStrings
        {
            get { return SyncConnectionStringsList.CreateSyncConnectionStringsList(); }
        }

        public virtual SyncInstallerSettings SyncInstallerSettings
        {
            get { return caldafen.SyncInstallerSettings.CreateSyncInstallerSettings(); }
        }

        public virtual SyncInstallerSettingsList ListSyncInstallerSettings
        {
            get { return SyncInstallerSettingsList.CreateSyncInstallerSettingsList(); }
        }

        public virtual SyncPatches SyncPatches
        {
            get { return caldafen.SyncPatches.CreateSyncPatches(); }
        }

        public virtual SyncPatchesList ListSyncPatches
        {
            get { return SyncPatchesList.CreateSyncPatchesList(); }
        }

        public virtual SyncProxySettings SyncProxySettings
        {
            get { return caldafen.SyncProxySettings.CreateSyncProxySettings(); }
        }

        public virtual SyncProxySettingsList ListSyncProxySettings
        {
            get { return SyncProxySettingsList.CreateSyncProxySettingsList(); }
        }

        public virtual SyncSQLServer SyncSQLServer
        {
            get { return caldafen.SyncSQLServer.CreateSyncSQLServer(); }
        }

        public virtual SyncSQLServerList ListSyncSQLServer
        {
            get { return SyncSQLServerList.CreateSyncSQLServerList(); }
        }

        public virtual SyncSyncLogic SyncSyncLogic
        {
            get { return caldafen.SyncSyncLogic.CreateSyncSyncLogic(); }
        }

        public virtual SyncSyncLogicList ListSyncSyncLogic
        {
            get { return SyncSyncLogicList.CreateSyncSyncLogicList(); }
        }

        public virtual SyncUpSync SyncUpSync
        {
            get { return caldafen.SyncUpSync.CreateSyncUpSync(); }
        }

        public virtual SyncUpSyncList ListSyncUpSync
        {
            get { return SyncUpSyncList.CreateSyncUpSyncList(); }
        }

        public virtual RegistryData RegistryData
        {
            get { return caldafen.RegistryData.CreateRegistryData(); }
        }

        public virtual RegistryDataList ListRegistryData
        {
            get { return RegistryDataList.CreateRegistryDataList(); }
        }

        /// <summary>
        /// A type built like Package or OwnColor refers to both of its getters here, so adding such
        /// a type means adding a pair like this one.
        /// </summary>
        public virtual SystemData SystemData
        {
            get { return caldafen.SystemData.CreateSystemData(); }
        }

        public virtual SystemDataList ListSystemData
        {
            get { return SystemDataList.CreateSystemDataList(); }
        }

   } 
}
