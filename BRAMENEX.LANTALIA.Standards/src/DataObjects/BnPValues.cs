/*
 * One wavelength of a BnP table: an integer wavelength and five coefficients B0 to B4, tied to its
 * BnPGeometryLink by the single ForeignKey. Being public, it can be built by outside code with
 * either constructor.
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
	/// DataObject for BnPValues.
	/// </summary>
	[Standard("WaveLength")]
	public class BnPValues : DataObject
	{
		[DataColumn]
		public int WaveLength;
		[DataColumn]
		public double B0;
		[DataColumn]
		public double B1;
		[DataColumn]
		public double B2;
		[DataColumn]
		public double B3;
		[DataColumn]
		public double B4;

		[Identity]
		public int BnPValuesID { get { return this.ID; } }

		[ForeignKey]
		public int BnPGeometryLinkID { get { return this.ForeignKey; } }

		public BnPValues () {}
		public BnPValues ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
