/*
 * Joins a PhysicalModelColorantLink, a colorant within one physical model, to one
 * ProductPhysicalModelGeometry, and owns the Characteristic rows of that colorant at that
 * geometry. Both keys come from GetForeignKey by type, and PhysicalModelColorantLink lists these
 * links in its wrapped Geometries field.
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
	/// Association between PhysicalModelColorantLink and ProductPhysicalModelGeometry.
	/// </summary>
	class ColorantGeometryLink : Association
	{

		[Identity]
		public int ColorantGeometryLinkID { get { return this.ID; } }

		[ForeignKey]
		public int PhysicalModelColorantLinkID { get { return GetForeignKey(typeof(PhysicalModelColorantLink)); } }

		[ForeignKey]
		public int ProductPhysicalModelGeometryID { get { return GetForeignKey(typeof(ProductPhysicalModelGeometry)); } }

		[Children(typeof(Characteristic))]
		public ArrayList Characteristics;

		public ColorantGeometryLink (DataObject from, DataObject wrap)
			: base (from, wrap) { }
		public ColorantGeometryLink (IDataReader dataReader, DataObject from, DataObject wrap)
			: base (dataReader, from, wrap) { }
	}
}
