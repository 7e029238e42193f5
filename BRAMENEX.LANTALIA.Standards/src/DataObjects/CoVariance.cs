/*
 * Leaf of the characteristic chain, with no children: one covariance value of a
 * CharacteristicValue against another colorant name and characteristic type. Both names start as
 * empty strings, not null.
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
	/// DataObject for CoVariance.
	/// </summary>
	[Standard("ColorantNameCoVariance", "CharacteristicTypeCoVariance")]
	class CoVariance : DataObject
	{
		[DataColumn]
		public string ColorantNameCoVariance = "";
		[DataColumn]
		public string CharacteristicTypeCoVariance = "";
		[DataColumn]
		public double CoVarianceValue;

		[Identity]
		public int CoVarianceID { get { return this.ID; } }

		[ForeignKey]
		public int CharacteristicValueID { get { return this.ForeignKey; } }

		public CoVariance () {}
		public CoVariance ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
