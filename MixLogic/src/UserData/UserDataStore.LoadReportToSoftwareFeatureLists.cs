/*
 * Reads report, role, role authorization group, role authorization and software feature rows
 * through the Manager Select methods and turns them into the list objects of the caldafen
 * namespace, aliased as ao. Each loader passes its filter arguments to Select, follows the
 * returned rows by their Next link until it reaches null, copies each column onto an object taken
 * from ObjectMap.ActiveMap, stores the row id as Internal_Id and adds the object to a list from
 * the same map. Role loading nests: each role loads its undeleted authorization groups, and each
 * group loads its undeleted authorizations, with the parent's GUID as owner.
 */
using ao = caldafen;

namespace UserData
{
    // List loaders for reports, roles, role authorization groups, role authorizations and software
    // features, written after the other xLoad*List pieces and the matching xSave*/xLoad* methods.
    public partial class UserDataStore
    {
        /// <summary>
        /// Only OwnerGUID and Context are required; the other filters default to null and go to
        /// Report.Select unchanged.
        /// </summary>
        private ao.ReportList xLoadReportList(string OwnerGUID, string Context, string Name = null, string AccountGUID = null, string CreateDate = null, string Document = null,
            string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            // If Select returns null, the loop body never runs and this list is returned with
            // nothing added by this method.
            ao.ReportList items = ao.ObjectMap.ActiveMap.ListReport;
            // Select gives the first matching row, and each row links to the next through Next, so
            // the loop visits the rows in the order Select chained them.
            for (Manager.Report result = Manager.Report.Select(OwnerGUID: OwnerGUID, Context: Context, Name: Name, AccountGUID: AccountGUID, CreateDate: CreateDate, Document: Document,
                     GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
                 result != null; result = result.Next)
            {
                // The item is fetched from the active map inside the loop, once per row, before
                // any field is set on it.
                ao.Report item = ao.ObjectMap.ActiveMap.Report;
                item.Name = result.Name;
                item.AccountGUID = result.AccountGUID;
                item.CreateDate = result.CreateDate;
                item.Document = result.Document;
                item.GUID = result.GUID;
                item.OwnerGUID = result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = result.DateCreated;
                item.DateChanged = result.DateChanged;
                item.DateDeleted = result.DateDeleted;
                item.RecordType = result.RecordType;
                ((BaseObject.PropertyObject)item).Internal_Id = result.Report_Id;
                // The item is added only after every column and the row key have been copied onto
                // it; the key goes into Internal_Id through the PropertyObject base class.
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Each role returned here also carries its authorization groups, and each group carries
        /// its authorizations, so one call loads three levels.
        /// </summary>
        private ao.RoleList xLoadRoleList(string OwnerGUID, string Context, string Name = null,
            string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            ao.RoleList items = ao.ObjectMap.ActiveMap.ListRole;
            for (Manager.Role result = Manager.Role.Select(OwnerGUID: OwnerGUID, Context: Context, Name: Name,
                     GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
                 result != null; result = result.Next)
            {
                ao.Role item = ao.ObjectMap.ActiveMap.Role;
                item.Name = result.Name;
                // By position, this call filters on OwnerGUID set to the role's GUID, Context set
                // to RoleAuthorizationGroups, Name and GUID null and Deleted false, so only
                // undeleted groups owned by this role are loaded. For example, 3 roles with 2
                // groups each cost 1 + 3 + 6 = 10 Select calls.
                item.RoleAuthorizationGroups = xLoadRoleAuthorizationGroupList(result.GUID, RoleAuthorizationGroups, null, null, false, null, null, null, null);
                // The nested load above reads result.GUID directly, so it does not depend on
                // item.GUID being set first.
                item.GUID = result.GUID;
                item.OwnerGUID = result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = result.DateCreated;
                item.DateChanged = result.DateChanged;
                item.DateDeleted = result.DateDeleted;
                item.RecordType = result.RecordType;
                ((BaseObject.PropertyObject)item).Internal_Id = result.Role_Id;
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// When called from xLoadRoleList, OwnerGUID is a role's GUID and Deleted is false.
        /// </summary>
        private ao.RoleAuthorizationGroupList xLoadRoleAuthorizationGroupList(string OwnerGUID, string Context, string Name = null,
            string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            ao.RoleAuthorizationGroupList items = ao.ObjectMap.ActiveMap.ListRoleAuthorizationGroup;
            for (Manager.RoleAuthorizationGroup result = Manager.RoleAuthorizationGroup.Select(OwnerGUID: OwnerGUID, Context: Context, Name: Name,
                     GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
                 result != null; result = result.Next)
            {
                ao.RoleAuthorizationGroup item = ao.ObjectMap.ActiveMap.RoleAuthorizationGroup;
                item.Name = result.Name;
                // Deleted false sits in sixth place here because this loader has the extra
                // SettingReference parameter before GUID. OwnerGUID is the group's GUID and
                // Context is RoleAuthorizations.
                item.RoleAuthorizations = xLoadRoleAuthorizationList(result.GUID, RoleAuthorizations, null, null, null, false, null, null, null, null);
                item.GUID = result.GUID;
                item.OwnerGUID = result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = result.DateCreated;
                item.DateChanged = result.DateChanged;
                item.DateDeleted = result.DateDeleted;
                item.RecordType = result.RecordType;
                ((BaseObject.PropertyObject)item).Internal_Id = result.RoleAuthorizationGroup_Id;
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Authorizations are the innermost level and load no child lists.
        /// </summary>
        private ao.RoleAuthorizationList xLoadRoleAuthorizationList(string OwnerGUID, string Context, string Name = null, string SettingReference = null,
            string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            ao.RoleAuthorizationList items = ao.ObjectMap.ActiveMap.ListRoleAuthorization;
            for (Manager.RoleAuthorization result = Manager.RoleAuthorization.Select(OwnerGUID: OwnerGUID, Context: Context, Name: Name, SettingReference: SettingReference,
                     GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
                 result != null; result = result.Next)
            {
                ao.RoleAuthorization item = ao.ObjectMap.ActiveMap.RoleAuthorization;
                item.Name = result.Name;
                // SettingReference is copied as stored. Nothing in this loader interprets it.
                item.SettingReference = result.SettingReference;
                item.GUID = result.GUID;
                item.OwnerGUID = result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = result.DateCreated;
                item.DateChanged = result.DateChanged;
                item.DateDeleted = result.DateDeleted;
                item.RecordType = result.RecordType;
                ((BaseObject.PropertyObject)item).Internal_Id = result.RoleAuthorization_Id;
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Software features carry Description where the other loaders carry Name, and they load no
        /// child lists.
        /// </summary>
        private ao.SoftwareFeatureList xLoadSoftwareFeatureList(string OwnerGUID, string Context, string Description = null, string SettingReference = null,
            string GUID = null, bool? Deleted = null, string DateCreated = null, string DateChanged = null, string DateDeleted = null, string RecordType = null)
        {
            ao.SoftwareFeatureList items = ao.ObjectMap.ActiveMap.ListSoftwareFeature;
            for (Manager.SoftwareFeature result = Manager.SoftwareFeature.Select(OwnerGUID: OwnerGUID, Context: Context, Description: Description, SettingReference: SettingReference,
                     GUID: GUID, Deleted: Deleted, DateCreated: DateCreated, DateChanged: DateChanged, DateDeleted: DateDeleted, RecordType: RecordType);
                 result != null; result = result.Next)
            {
                ao.SoftwareFeature item = ao.ObjectMap.ActiveMap.SoftwareFeature;
                item.Description = result.Description;
                item.SettingReference = result.SettingReference;
                item.GUID = result.GUID;
                item.OwnerGUID = result.OwnerGUID;
                item.Deleted = result.Deleted;
                item.DateCreated = result.DateCreated;
                item.DateChanged = result.DateChanged;
                item.DateDeleted = result.DateDeleted;
                item.RecordType = result.RecordType;
                ((BaseObject.PropertyObject)item).Internal_Id = result.SoftwareFeature_Id;
                // As in the other loaders, the row key is stored as Internal_Id before the item is
                // added.
                items.Add(item);
            }
            return items;
        }
    }
}
