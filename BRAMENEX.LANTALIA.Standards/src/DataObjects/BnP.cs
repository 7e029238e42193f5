/*
 * Maps one B&P record onto stored columns through attributes: Target, Version and Remarks are
 * columns, the identity and the instrument foreign key are read from the base ID and ForeignKey
 * values, and Geometries holds the wrapped geometry objects.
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
	/// DataObject for BnP.
	/// </summary>
	[Standard("Target", "Version")]
	public class BnP : DataObject
	{
		[DataColumn]
		public string Target = "";
		[DataColumn]
		public int Version;
		[DataColumn]
		public string Remarks = "";

		[Identity]
		public int BnPID { get { return this.ID; } }

		/// <summary>
		/// Links the record to its parent instrument, which lists BnP among its children.
		/// </summary>
		[ForeignKey]
		public int InstrumentID { get { return this.ForeignKey; } }

		[WrappedObjects(typeof(InstrumentGeometry), typeof(BnPGeometry), typeof(BnPGeometryLink))]
		public ArrayList Geometries;

		public BnP () {}
		public BnP ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
