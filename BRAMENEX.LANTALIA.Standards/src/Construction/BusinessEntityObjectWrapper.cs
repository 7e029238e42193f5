using System.ComponentModel;

namespace BRAMENEX.LANTALIA.Standards.Construction
{
	/// <summary>
	/// The base type for a <c>BusinessEntityObject</c> which can wrap another underlying <c>BusinessEntityObject</c>.
	/// </summary>
	/// <remarks>
	/// The <c>BusinessEntityObject</c> underlying this <c>BusinessEntityObjectWrapper</c> is the other half of a
	/// many-to-many.
	/// Derived classes cannot wrap any other type of <c>BusinessEntityObject</c> other than the one supplied to the
	/// implemented <c>AddWrapper</c> method.
	/// Relies on a derived business entity object list to implement <c>GetWrappedBEOList</c> whereby the cross-reference
	/// table's relationship to the wrapped business entity is defined.
	/// </remarks>
	public abstract class BusinessEntityObjectWrapper : BusinessEntityObject
	{
		/// <summary>
		/// Supplies the list the wrapped BEO belongs to, used by CreateBEO to build the wrapped
		/// side.
		/// </summary>
		protected internal abstract BusinessEntityObjectList GetWrappedBEOList();

		/// <summary>
		/// Persistence comes from the link record, not the wrapped object, so the wrapper is new or
		/// deleted with its link.
		/// </summary>
		[Browsable(false)]
		public override PersistenceState Persistence { get { return ((DataObjectWrapper) dataObject).Link.Persistence; } } 
		[Browsable(false)]
		internal Association Link { get { return ((DataObjectWrapper) dataObject).Link; } }

		internal BusinessEntityObjectWrapper(DataObjectWrapper wrapper) : base(wrapper)
		{}

		// Override to fire events on underlying Link
		protected override void SetModified(bool secondaryKey)
		{
			// Marks the link modified and skips the base re-sort, so secondary-key changes are not
			// propagated here.
			Link.SetModified();
		}
	}
}
