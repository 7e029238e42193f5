/*
 * Defines Association, a DataObject that holds two or more linked DataObjects and reads one of
 * them, or its ID, by exact runtime type. It also defines attributes that mark DataObject classes
 * and members for mapping. Standard names secondary key members and resolves them once through
 * reflection, caching the result. NoDimensions, Identity, ForeignKey and DataColumn are plain
 * markers. Children and WrappedObjects carry the child, wrapper and associative types and an
 * optional sort order.
 */
using System;
using System.Reflection;

namespace BRAMENEX.LANTALIA.Standards.Construction {
	// Association
	//
	// Defines association between DataObject. Note that links are not eternal, if the linked objects
	// are removed the association object is no longer valid.
	//
	public class Association : DataObject {

		#region Fields

		/// <summary>
		/// Holds the array passed to the constructor; when a caller passes an existing array rather
		/// than separate arguments, both share it.
		/// </summary>
		public readonly DataObject[] Linked;

		#endregion

		#region Constructors

		// Association
		//
		public Association(params DataObject[] linked) {
			if (linked == null)
				throw new ArgumentNullException("linked");
			// An association needs at least two linked objects; one or none throws
			// ArgumentException.
			if (linked.Length < 2)
				throw new ArgumentException("At least 2 objects should be linked", "linked");
			Linked = linked;
		}

		// Association
		//
		public Association(System.Data.IDataReader dataReader, params DataObject[] linked) : base(dataReader) {
			if (linked == null)
				throw new ArgumentNullException("linked");
			if (linked.Length < 2)
				throw new ArgumentException("At least 2 objects should be linked", "linked");
			Linked = linked;
		}

		#endregion

		#region Methods

		// GetLink
		//
		public DataObject GetLink(Type type) {
			// Returns the first link whose runtime type is exactly the given type; subclasses of
			// that type do not match.
			for (int i = 0; i < Linked.Length; i++)
				if (Linked[i].GetType() == type)
					return Linked[i];
			System.Diagnostics.Trace.Assert(true, "Could not locate the link of type " + type.Name);
			// Reached when no link has the requested type.
			return null;
		}

		// GetForeignKey
		//
		public int GetForeignKey(Type type) {
			// If no link has that type, GetLink returns null and reading ID throws
			// NullReferenceException.
			return GetLink(type).ID;
		}

		#endregion

	}

	// Don't instantiate DataObjectAttribute itself!
	//
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
	public abstract class DataObjectAttribute : Attribute {
		/// <summary>
		/// Protected and abstract, so only the sealed subclasses below can be used as attributes.
		/// </summary>
		protected DataObjectAttribute() {}
	}

	// Specify a standard DataObject, standard meaning it is described by
	// one database row
	//
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class Standard : DataObjectAttribute {

		#region Fields

		/// <summary>
		/// Member names making up the secondary key, in key order; null when the parameterless
		/// constructor is used.
		/// </summary>
		public readonly string[] SecondaryKey;

		#endregion

		#region Methods

		/// <summary>
		/// Resolves each name to exactly one public instance property or field of the type; none or
		/// more than one throws ApplicationException. Returns null when no secondary key was given.
		/// </summary>
		public MemberInfo[] GetSecondaryKeyMembers(Type dataobject) {
			// After the first successful call the cached array is returned as is, whatever type is
			// passed later.
			if ((secondaryKeyMembers != null) || (SecondaryKey == null))
				return secondaryKeyMembers;
			secondaryKeyMembers = new System.Reflection.MemberInfo[SecondaryKey.Length];
			for (int index = 0; index < SecondaryKey.Length; index++) {
				MemberInfo[] members = dataobject.GetMember(SecondaryKey[index], MemberTypes.Property | MemberTypes.Field, BindingFlags.Public | BindingFlags.Instance);
				if (members == null || members.Length == 0)
					throw new ApplicationException(string.Format("Can't find member '{0}' in {1}", SecondaryKey[index], dataobject.Name));
				if (members.Length != 1)
					throw new ApplicationException(string.Format("Ambiguous member '{0}' in {1}", SecondaryKey[index], dataobject.Name));
				secondaryKeyMembers[index] = members[0];
			}
			return secondaryKeyMembers;
		}

		#endregion
		#region Private

		/// <summary>
		/// Cache filled by GetSecondaryKeyMembers; stays null until that first succeeds.
		/// </summary>
		private MemberInfo[] secondaryKeyMembers;

		#endregion

		#region Constructors

		// Standard
		//
		public Standard() {}

		// Standard
		//
		public Standard(params string[] secondaryKey) : this() {
			// Stores the names as given; Standard("Name", "Sequence") gives a two-member key.
			SecondaryKey = secondaryKey;
		}

		#endregion
	}

	// Define a DataObject that has no dimensions, e.g. it is always shown without the dimension
	// attribute in the structureview.
	//
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class NoDimensions : DataObjectAttribute {

		#region Constructors

		/// <summary>
		/// Marker only; it carries no data.
		/// </summary>
		public NoDimensions() {}

		#endregion
	}

	// Specify a DataObject's identity in terms of the primary key.
	//
	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class Identity : DataObjectAttribute {

		#region Constructors

		// Identity
		//
		public Identity() {}

		#endregion

	}

	// Specify a foreign key
	//
	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class ForeignKey : DataObjectAttribute {

		#region Constructors

		// ForeignKey
		//
		public ForeignKey() {}

		#endregion

	}

	// Column
	//
	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class DataColumn : DataObjectAttribute {

		#region Constructors

		// Column
		//
		public DataColumn() {}

		#endregion

	}

	// Specify a attribute specifying a collection of a certain type of children
	//
	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class Children : DataObjectAttribute {

		#region Fields

		public readonly Type ChildType;
		/// <summary>
		/// Null unless the two-argument constructor is used.
		/// </summary>
		public readonly string SortOrder;

		#endregion

		#region Constructors

		// Children
		//
		public Children(Type childType) {
			ChildType = childType;
		}

		// Children
		//
		public Children(Type childType, string sortOrder) : this(childType) {
			SortOrder = sortOrder;
		}

		#endregion

	}

	// Specify a DataObject wraps a certain collection of objects
	//
	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class WrappedObjects : DataObjectAttribute {

		#region Fields

		public readonly Type WrappedType;
		public readonly Type WrapperType;
		public readonly Type AssociativeType;
		public readonly bool SingleSided;
		public readonly string SortOrder;

		#endregion

		#region Constructors

		// WrappedObjects
		//
		public WrappedObjects(Type wrappedType, Type wrapperType, Type associativeType, bool singleSided) {
			// All three types are required; each null throws ArgumentNullException naming the
			// parameter.
			if (wrappedType == null)
				throw new ArgumentNullException("wrappedType");
			if (wrapperType == null)
				throw new ArgumentNullException("wrapperType");
			if (associativeType == null)
				throw new ArgumentNullException("associativeType");
			WrappedType = wrappedType;
			WrapperType = wrapperType;
			AssociativeType = associativeType;
			// The overloads without a flag pass true, so SingleSided defaults to true.
			SingleSided = singleSided;
		}

		// WrappedObjects
		//
		public WrappedObjects(Type wrappedType, Type wrapperType, Type associativeType, string sortOrder, bool singleSided) : this(wrappedType, wrapperType, associativeType, singleSided) {
			// SortOrder stays null in the constructors that do not take it.
			SortOrder = sortOrder;
		}

		// WrappedObjects
		//
		public WrappedObjects(Type wrappedType, Type wrapperType, Type associativeType) : this(wrappedType, wrapperType, associativeType, true) {
		}

		// WrappedObjects
		//
		public WrappedObjects(Type wrappedType, Type wrapperType, Type associativeType, string sortOrder) : this(wrappedType, wrapperType, associativeType, sortOrder, true) {
		}

		#endregion
	}
}
