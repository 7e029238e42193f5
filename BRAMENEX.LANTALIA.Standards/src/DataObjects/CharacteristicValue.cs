/*
 * One wavelength value of a Characteristic, with its own list of CoVariance children, giving the
 * chain ColorantGeometryLink, Characteristic, CharacteristicValue, CoVariance. Its parent key is
 * the single ForeignKey, exposed as CharacteristicID.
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
	/// DataObject for CharacteristicValue.
	/// </summary>
	[Standard("WaveLength")]
	class CharacteristicValue : DataObject
	{
		[DataColumn]
		public int WaveLength;
		[DataColumn]
		public double DValue;

		[Identity]
		public int CharacteristicValueID { get { return this.ID; } }

		[ForeignKey]
		public int CharacteristicID { get { return this.ForeignKey; } }

		[Children(typeof(CoVariance))]
		public ArrayList CoVariances;

		public CharacteristicValue () {}
		public CharacteristicValue ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
