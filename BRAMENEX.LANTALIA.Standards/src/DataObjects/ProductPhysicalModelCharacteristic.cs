/*
 * A characteristic type of one ProductPhysicalModelGeometry, with a Ranged flag, owning
 * ProductPhysicalModelCharacteristicValue rows per wavelength. It parallels Characteristic, which
 * hangs from a ColorantGeometryLink instead. Type starts as an empty string rather than null.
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
	/// DataObject for ProductPhysicalModelCharacteristic.
	/// </summary>
	[Standard("Type")]
	class ProductPhysicalModelCharacteristic : DataObject
	{
		[DataColumn]
		public string Type = "";
		[DataColumn]
		public bool Ranged;

		[Identity]
		public int ProductPhysicalModelCharacteristicID { get { return this.ID; } }

		[ForeignKey]
		public int ProductPhysicalModelGeometryID { get { return this.ForeignKey; } }

		[Children(typeof(ProductPhysicalModelCharacteristicValue))]
		public ArrayList Values;

		public ProductPhysicalModelCharacteristic () {}
		public ProductPhysicalModelCharacteristic ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
