/*
 * Joins a BnP to an InstrumentGeometry and owns the per-wavelength BnPValues rows listed in its
 * Children field. Both foreign keys come from GetForeignKey given the joined type, and each
 * BnPValues row names this link through its BnPGeometryLinkID.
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
	/// Association between BnP and InstrumentGeometry.
	/// </summary>
	class BnPGeometryLink : Association
	{

		[Identity]
		public int BnPGeometryLinkID { get { return this.ID; } }

		[ForeignKey]
		public int BnPID { get { return GetForeignKey(typeof(BnP)); } }

		[ForeignKey]
		public int InstrumentGeometryID { get { return GetForeignKey(typeof(InstrumentGeometry)); } }

		[Children(typeof(BnPValues))]
		public ArrayList BnPValues;

		public BnPGeometryLink (DataObject from, DataObject wrap)
			: base (from, wrap) { }
		public BnPGeometryLink (IDataReader dataReader, DataObject from, DataObject wrap)
			: base (dataReader, from, wrap) { }
	}
}
