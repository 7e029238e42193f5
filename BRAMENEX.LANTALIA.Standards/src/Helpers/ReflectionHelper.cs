namespace BRAMENEX.LANTALIA.Standards.Helpers
{
	using	BRAMENEX.LANTALIA.Standards.BaseDO;
	using	BRAMENEX.LANTALIA.Standards.Construction;
    using   System;
    using   System.Reflection;
    using   System.Collections;

	/// <summary>
	/// Static reflection lookups for DataObject attributes, with per-type results cached in
	/// Hashtables that are never cleared.
	/// </summary>
	internal class ReflectionHelper
	{
		/// <summary>
		/// The private constructor prevents instances; every member is static.
		/// </summary>
		private ReflectionHelper () {}

        // hashtable indexed on type, returns info of all persistable members
        static Hashtable persistableMembersCache = new Hashtable ();

        // hashtable indexed on type, returns info of identity property
        static Hashtable identityMemberCache = new Hashtable ();

        // hashtable indexed on type, returns info of child info
        static Hashtable childMembersCache = new Hashtable ();

        // hashtable indexed on type, returns info of wrapped objects members
        static Hashtable WrappedObjectsMembersCache = new Hashtable ();

        // cache used in the HasWrappedObjectMembers()
        static Hashtable HasWrappedObjectMembersCache = new Hashtable ();

        #region Reflection Helpers
        
        // gets ALL public Properties AND Fields that are decorated
		// with any DataObject attribute info
		public static MemberInfo[] GetPersistableMembers (Type t) 
		{
            // First call per type scans by reflection; later calls return the same cached array,
            // so callers must not modify it.
            Hashtable cache = persistableMembersCache;
            if (cache.Contains (t)) 
				return (MemberInfo[]) cache[t];

			MemberInfo[] MIs = GetMembersWithAttribute( 
                t,
				typeof(DataColumn),
				typeof(ForeignKey),
				typeof (Identity));

			// The Hashtable is not locked, so two threads filling the same type at once can both
			// reach Add, and the second Add throws.
			cache.Add (t, MIs);
            return MIs;
		}

        // Gets identity property(cached)
        public static MemberInfo GetIdentityMember (Type t) 
        {
            if (identityMemberCache.Contains (t))
                return (MemberInfo) identityMemberCache[t];

            MemberInfo[] MIs = GetMembersWithAttribute (t, typeof (Identity));
            // Exactly one Identity member is required; zero or several throw instead of picking
            // one.
            if (MIs.Length != 1) throw new ApplicationException (
                string.Format ("Class '{0}' does not have a single integer Indentity property", t.Name));

            identityMemberCache.Add (t, MIs[0]);
            return MIs[0];
        }

        // Gets childInfo property(cached)
        public static MemberInfo[] GetChildMembers (Type t) 
        {
            Hashtable cache = childMembersCache;
            if (cache.Contains (t))
                return (MemberInfo[]) cache[t];

            MemberInfo[] infos = GetMembersWithAttribute( t, typeof(Children)); 					
            cache.Add (t, infos);
            return infos;
        }

        // iterates over ALL child properties of type'type' AND finds 
        // the Child property that maps to childtype (or null if not found)
        public static MemberInfo FindChildMember (Type type, Type childtype)
        {
            MemberInfo[] childinfos = GetChildMembers (type);
            foreach (MemberInfo mi in childinfos) {
                // Index 0 is safe because every member returned by GetChildMembers carries the
                // Children attribute.
                Children childinfo = (Children) mi.GetCustomAttributes(typeof(Children), false)[0];
                if (childinfo.ChildType == childtype) return mi;
            }
            return null;
        }

        // gets the Type of a given MemberInfo object Value
		public static Type GetMemberValueType (MemberInfo mi)
		{
			switch (mi.MemberType) {
				case MemberTypes.Field:    return ((FieldInfo) mi).FieldType;
				case MemberTypes.Property: return ((PropertyInfo) mi).PropertyType;
				// Members other than fields and properties give null here.
				default:				   return null;
			}
		}

        // gets the Value for given Member ThisType for given 'instance'
        public static object GetMemberValue (object instance, MemberInfo mi)
        {
            switch (mi.MemberType) {
                case MemberTypes.Field:    return ((FieldInfo) mi).GetValue (instance);
                case MemberTypes.Property: return ((PropertyInfo) mi).GetValue (instance, null);
				default:				   return null;
			}
        }


		// Values read from a data record arrive as strings; a Char member
		// takes the first character of that string.
		private static void PrepMemberValue (Type target, ref object val)
		{
			if (target == typeof (Char) && val is string) {
				string text = (string)val;
				// An empty string becomes the null character.
				val = text.Length > 0 ? text[0] : '\0';
			}
		}

		/// <summary>
		/// Sets the Value for given Member Type Properties for 'instance' to 'Value' 
		/// </summary>
		/// <remarks>
		/// For Properties we do a special hack that allows us to set 'ReadOnly' properties
		/// Specifically Identity Properties per Measurement. The hack is DataObject defined.
		/// </remarks>
		public static void SetMemberValue (object instance, MemberInfo mi, object val)
		{
			switch (mi.MemberType) {
				case MemberTypes.Field: 
					// Applies the string to Char conversion first, because SetValue does not
					// convert string to char.
					PrepMemberValue (((FieldInfo)mi).FieldType, ref val);
					((FieldInfo)mi).SetValue (instance, val);
					break;
				case MemberTypes.Property:                 
					PropertyInfo pi = (PropertyInfo) mi;
					PrepMemberValue (pi.PropertyType, ref val);
					if (pi.CanWrite) {
						pi.SetValue (instance, val, null);
					} else if (!(instance is DataObject) || !((DataObject)instance).SetReadonlyProperty (pi, val)) {
						throw new ApplicationException ("Can't set a readonly property");
					}                
					break;
				default: break;
			}
		}

		/// <summary>
		/// Sets target MemberInfo for target instance to value of match in source
		/// </summary>
		public static void CopyMemberValue (object source, object target, MemberInfo mi)
		{
			SetMemberValue (target, mi, GetMemberValue (source, mi));
		}

		// for given MemberInfo type (property,field) 
		// get all public instance members thas have attribute T
		public static MemberInfo[] GetMembersWithAttribute (Type t, params Type[] attributeTypes)
		{
			// Only public instance members count, and properties come before fields in the result.
			MemberInfo[] props  = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);
			MemberInfo[] fields = t.GetFields(BindingFlags.Instance | BindingFlags.Public);

			MemberInfo[][] infos = new MemberInfo[][] { props, fields };

			ArrayList members = new ArrayList ();
			foreach (MemberInfo[] mis in infos) {
				for (int i=0; i<mis.Length; i++) {
					foreach (Type attributeType in attributeTypes) {
						// The false argument ignores attributes on inherited declarations; the
						// break adds a member only once even when it has several of the listed
						// attributes.
						if (mis[i].IsDefined(attributeType, false)) {
							members.Add (mis[i]);
							break;
						}
					}
				}
			}
			return (MemberInfo[]) members.ToArray (typeof(MemberInfo));
		}

        // gets the wrapped objects for given type
        public static MemberInfo[] GetWrappedObjectsMembers (Type t) 
        {
            Hashtable cache = WrappedObjectsMembersCache;
            if (cache.Contains(t))
                return (MemberInfo[]) cache[t];

            // Cached per type, like the other member lookups.
            MemberInfo[] infos = GetMembersWithAttribute (t, typeof (WrappedObjects));
            cache.Add (t, infos);
            return infos;
        }

        // returns true if given type has any WrappedObject members
        // (or any interpreted child memberinfo)
        public static bool HasWrappedObjectMembers (Type type)
        {
            if (HasWrappedObjectMembersCache.Contains (type))
                return (bool) HasWrappedObjectMembersCache[type];

            // if type does not contain wrappedobjects ofitself we check its children recursively
            bool has = GetMembersWithAttribute (type, typeof (WrappedObjects)).Length > 0;
            if (!has) {
                MemberInfo[] children = GetChildMembers (type);
                foreach (MemberInfo mi in children) {
                    // Recursion follows child types; a type that is its own child, directly or
                    // through others, would recurse without end.
                    if (HasWrappedObjectMembers (((Children)mi.GetCustomAttributes (typeof(Children), false)[0]).ChildType)) 
                        return true;
                }
            }
            // Only the type's own result is cached; a true found through a child returns early and
            // is worked out again on each call.
            HasWrappedObjectMembersCache.Add (type, has);
            return has;
        }

        // iterates over ALL wrappedobject properties of type'type' AND finds 
        // the wrapped property that matches the given parameters or null
        // wrapped, associative and wrapped are (partially) optional parameters 
        public static MemberInfo FindWrapperMember (Type type, Type wrapper, Type association, Type wrapped)
        {
            MemberInfo[] infos = GetWrappedObjectsMembers (type);
            foreach (MemberInfo mi in infos) {
                WrappedObjects info = (WrappedObjects)mi.GetCustomAttributes(typeof(WrappedObjects), false)[0];
                // A null filter argument matches any type; the first member that passes every
                // filter is returned.
                if (wrapper != null && info.WrapperType != wrapper) continue;
                if (association != null && info.AssociativeType != association) continue;
                if (wrapped != null && info.WrappedType != wrapped) continue;                    
                return mi;
            }
            return null;
        }

        // iterates over ALL wrappedobject properties of type'type' AND finds 
        // the wrapped property that matches the given parameters or null
        // wrapped, associative and wrapped are (partially) optional parameters 
        public static WrappedObjects FindWrapperAttribute (Type type, Type wrapper, Type association, Type wrapped)
        {
            MemberInfo[] infos = GetWrappedObjectsMembers (type);
            foreach (MemberInfo mi in infos) {
                WrappedObjects info = (WrappedObjects)mi.GetCustomAttributes(typeof(WrappedObjects), false)[0];
                if (wrapper != null && info.WrapperType != wrapper) continue;
                if (association != null && info.AssociativeType != association) continue;
                if (wrapped != null && info.WrappedType != wrapped) continue;                    
                return info;
            }
            return null;
        }

        // checks if given class is decorated with Standard attribute
        public static bool IsStandard (Type t)
        {
            return t.IsDefined (typeof (Standard), false);
        }

        // checks if given class is decorated with NoDimensions attribute
        public static bool NoDimensions(Type classType)
        {
            return classType.IsDefined(typeof (NoDimensions), false);
        }

        // checks if given class or one of it's base classes is decorated with Standard attribute
        public static Type HasStandard (Type t)
        {
            // The loop stops before System.Object, so Object itself is never tested.
            for (Type tx = t; tx.BaseType != null; tx = tx.BaseType) { 
                if (IsStandard (tx)) return tx;
            }
            return null;
        }

        // gets the Standard class for given class (traverses base classes)
        public static Type GetStandard (Type t)
        {
            Type standard = HasStandard (t);
            if (standard == null) throw new ApplicationException (string.Format ("{0} does not have a Standard dataobject defined", t.Name));
            return standard;
        }

        // gets the Name of the Identity property from a DataObject instance
        public static string GetIdentityName (object dataObject)
        {
            return GetIdentityMember (dataObject.GetType()).Name;
        }

        // gets the Name of the Identity property from a DataObjectClass
        public static string GetIdentityName (Type type)
        {
            return GetIdentityMember(type).Name;
        }
		
		#endregion
	}
}
