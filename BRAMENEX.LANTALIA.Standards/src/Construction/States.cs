using System;

namespace BRAMENEX.LANTALIA.Standards.Construction {
	/// <summary>
	/// Describes the persistence state of BusinessEntityObjects.
	/// </summary>
	public enum PersistenceState {
		/// <summary>
		/// The first member is 0, so a default-initialised state reads as Persisted.
		/// </summary>
		Persisted,
		New,
		Updated,
		Deleted,
		Existing = Persisted
	}

	/// <summary>
	/// DataObjectState is used to determin the status of the data object.
	/// When the child members of a data object are not loaded at scrolling or
	/// searching time, it can efficiently load only the child members when needed.
	/// The Validated state describes whether all lists within a data object are
	/// availability
	/// </summary>
	[Flags]
	public enum DataObjectState {
		/// <summary>
		/// These are bit flags and can be combined. Each new member needs its own power of two.
		/// </summary>
		ChildMembersLoaded = 0x1,
		Validated	= 0x2,
		Saving         = 0x4,
	}

}
