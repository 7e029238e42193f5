/*
 * One wavelength value of a ProductPhysicalModelCharacteristic, the leaf of the PhysicalModel
 * geometry chain. Unlike CharacteristicValue it has no CoVariance children, and its parent key is
 * the single ForeignKey.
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
	/// DataObject for ProductPhysicalModelCharacteristicValue.
	/// </summary>
	[Standard("WaveLength")]
	class ProductPhysicalModelCharacteristicValue : DataObject
	{
		[DataColumn]
		public int WaveLength;
		[DataColumn]
		public double DValue;

		[Identity]
		public int ProductPhysicalModelCharacteristicValueID { get { return this.ID; } }

		[ForeignKey]
		public int ProductPhysicalModelCharacteristicID { get { return this.ForeignKey; } }

		public ProductPhysicalModelCharacteristicValue () {}
		public ProductPhysicalModelCharacteristicValue ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
