/*
 * Names one characteristic type of a ColorantGeometryLink, with a Ranged flag, and owns its
 * CharacteristicValue rows. CharacteristicType starts as an empty string, so a new object never
 * holds null there until it is set.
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
	/// DataObject for Characteristic.
	/// </summary>
	[Standard("CharacteristicType")]
	class Characteristic : DataObject
	{
		[DataColumn]
		public string CharacteristicType = "";
		[DataColumn]
		public bool Ranged;

		[Identity]
		public int CharacteristicID { get { return this.ID; } }

		[ForeignKey]
		public int ColorantGeometryLinkID { get { return this.ForeignKey; } }

		[Children(typeof(CharacteristicValue))]
		public ArrayList CharacteristicValues;

		public Characteristic () {}
		public Characteristic ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
