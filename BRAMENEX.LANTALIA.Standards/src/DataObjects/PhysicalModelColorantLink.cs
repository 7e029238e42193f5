/*
 * Joins a PhysicalModel to a Colorant and holds the colorant's lower and upper bound in that
 * model. Its Geometries field wraps ProductPhysicalModelGeometry through ColorantGeometryLink, so
 * per-geometry characteristic data hangs from this link and not from the colorant alone. Both keys
 * come from GetForeignKey by type.
 */
namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using BRAMENEX.LANTALIA.Standards.Construction;
	using DataColumn = BRAMENEX.LANTALIA.Standards.Construction.DataColumn;
	using BRAMENEX.LANTALIA.Dal;

	/// <summary>
	/// Association between PhysicalModel and Colorant.
	/// </summary>
	class PhysicalModelColorantLink : Association
	{
		[DataColumn]
		public double LowerBound;
		[DataColumn]
		public double UpperBound;

		[Identity]
		public int PhysicalModelColorantLinkID { get { return this.ID; } }

		[ForeignKey]
		public int PhysicalModelID { get { return GetForeignKey(typeof(PhysicalModel)); } }

		[ForeignKey]
		public int ColorantID { get { return GetForeignKey(typeof(Colorant)); } }

		[WrappedObjects(typeof(ProductPhysicalModelGeometry), typeof(ColorantGeometry), typeof(ColorantGeometryLink))]
		public ArrayList Geometries;

		public PhysicalModelColorantLink (DataObject from, DataObject wrap)
			: base (from, wrap) { }
		public PhysicalModelColorantLink (IDataReader dataReader, DataObject from, DataObject wrap)
			: base (dataReader, from, wrap) { }
	}
}
