/*
 * Extends the logic object map so that most object getters tag the object returned by the base map
 * with reference names before handing it out. Each overridden getter takes the base result and
 * passes it, with one or more property names, to the static
 * UniversalObject.ObjectExtension.ObjectMap helpers, choosing AddOwnerReferenceNames or
 * AddSharedReferenceNames per type. Account and AccountSettings come back with no tagging.
 * UniversalObjectMap goes the other way, answering its Account, AccountGroup, User and Workstation
 * getters from the static caldafen.ObjectMap.ActiveMap, so those objects depend on whichever map
 * is active when they are read.
 */
using System;
using BaseObject;
using UniversalObject;

namespace caldafen.ObjectExtension
{
    public class ObjectMap : global::caldafen.ObjectMap
    {
        #region object shares

        /// <summary>
        /// Virtual hooks let a further subclass change which names a type gets without overriding
        /// the property itself; each hook is called only from the matching getter below, right
        /// after the base getter returns.
        /// </summary>
        protected virtual void AddUserShared(User u)
        {
            UniversalObject.ObjectExtension.ObjectMap.AddSharedReferenceNames(u, "RoleAuthorizations");
        }

        protected virtual void AddRoleShared(Role r)
        {
            UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(r, "RoleAuthorizationGroups");
        }

        protected virtual void AddRoleAuthorizationGroupShared(RoleAuthorizationGroup rag)
        {
            UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(rag, "RoleAuthorizations");
        }

        protected virtual void AddAccountGroupShared(AccountGroup ag)
        {
            UniversalObject.ObjectExtension.ObjectMap.AddSharedReferenceNames(ag, "SoftwareFeatures");
        }

        protected virtual void AddWorkstationShared(Workstation ws)
        {
            // Two names go in one call, so both Settings and MixingScales are marked as owner
            // references of the workstation.
            UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(ws, "Settings", "MixingScales");
        }

        protected virtual void AddWorkstationSettingsShared(WorkstationSettings wss)
        {
            UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(wss, "LabelSelections");
        }

        #endregion object shares

        /// <summary>
        /// The hook runs on every read of the property, not once per object, so the same names are
        /// passed again each time User is read.
        /// </summary>
        public override User User
        {
            get
            {
                User a = base.User;
                AddUserShared(a);
                return a;
            }
        }

        public override Role Role
        {
            get
            {
                Role a = base.Role;
                AddRoleShared(a);
                return a;
            }
        }

        public override RoleAuthorizationGroup RoleAuthorizationGroup
        {
            get
            {
                RoleAuthorizationGroup a = base.RoleAuthorizationGroup;
                AddRoleAuthorizationGroupShared(a);
                return a;
            }
        }

        public override AccountGroup AccountGroup
        {
            get
            {
                AccountGroup a = base.AccountGroup;
                AddAccountGroupShared(a);
                return a;
            }
        }

        /// <summary>
        /// The base result is passed straight through, so no reference names are added here.
        /// </summary>
        public override caldafen.Account Account
        {
            get
            {
                caldafen.Account a = base.Account;
                //don't shared anything with account...it gets complicated and won't be used
                return a;
            }
        }

        public override AccountSettings AccountSettings
        {
            get
            {
                AccountSettings a = base.AccountSettings;
                //don't shared anything with account...it gets complicated and won't be used
                return a;
            }
        }

        public override Workstation Workstation
        {
            get
            {
                Workstation a = base.Workstation;
                AddWorkstationShared(a);
                return a;
            }
        }

        public override WorkstationSettings WorkstationSettings
        {
            get
            {
                WorkstationSettings a = base.WorkstationSettings;
                AddWorkstationSettingsShared(a);
                return a;
            }
        }

        /// <summary>
        /// The names are passed inline rather than through a virtual hook, so a subclass must
        /// override the whole property to change them.
        /// </summary>
        public override ReportGroup ReportGroup
        {
            get
            {
                ReportGroup a = base.ReportGroup;
                UniversalObject.ObjectExtension.ObjectMap.AddSharedReferenceNames(
                    a, "Members", "ReportingFeatures");
                return a;
            }
        }

        public override MixingScale MixingScale
        {
            get
            {
                MixingScale a = base.MixingScale;
                UniversalObject.ObjectExtension.ObjectMap.AddSharedReferenceNames(a, "ScaleType");
                return a;
            }
        }

        #region FavoriteRatio

        public override FavoriteRatio FavoriteRatio
        {
            get
            {
                FavoriteRatio a = base.FavoriteRatio;
                UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(a, "Ratio");
                return a;
            }
        }

        #endregion FavoriteRatio

        #region QueueItem

        public override QueueItem QueueItem
        {
            get
            {
                QueueItem a = base.QueueItem;
                // Routes unknown properties on the item to the item's own SetUnknownProperty,
                // replacing any handler set earlier.
                a.HandleUnknownProperty = new BaseObject.PropertyObject.UnknownPropertyHandler(a.SetUnknownProperty);
                // ListOrder is the current time in 100-nanosecond ticks as a string, so a later
                // item gets a larger value; for example "638400000000000000" sorts before
                // "638400000000000001" as text because both have the same digit count. Two items
                // made within the same tick get the same ListOrder.
                a.ListOrder = DateTime.Now.Ticks.ToString();
                // OwnColor below passes the same two names, Formula and Usage.
                UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(a, "Formula", "Usage");
                return a;
            }
        }

        #endregion QueueItem

        #region OwnColor

        public override OwnColor OwnColor
        {
            get
            {
                OwnColor a = base.OwnColor;
                UniversalObject.ObjectExtension.ObjectMap.AddOwnerReferenceNames(a, "Formula", "Usage");
                return a;
            }
        }

        #endregion OwnColor
    }

    public class UniversalObjectMap : UniversalObject.ObjectExtension.ObjectMap
    {
        //back communication to logic object map for the account, etc.
        #region Account

        public override UniversalObject.Account Account
        {
            get
            {
                // The value comes from the static ActiveMap at call time; when that map is the
                // subclass above, its getter runs first, so for User and AccountGroup the shared
                // names are already added, while Account comes back untagged.
                return global::caldafen.ObjectMap.ActiveMap.Account;
            }
        }

        public override UniversalObject.AccountGroup AccountGroup
        {
            get
            {
                return global::caldafen.ObjectMap.ActiveMap.AccountGroup;
            }
        }

        public override UniversalObject.User User
        {
            get
            {
                return global::caldafen.ObjectMap.ActiveMap.User;
            }
        }

        public override UniversalObject.Workstation Workstation
        {
            get
            {
                return global::caldafen.ObjectMap.ActiveMap.Workstation;
            }
        }

        #endregion Account
    }
}
