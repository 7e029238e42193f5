/*
 * One combination of illuminant, observer, gloss correction and weight table description for a
 * reflection geometry, owning the ReflectionColorDescriptors values stored under it. Its parent is
 * named by ReflectionGeometryID, the single ForeignKey. Text fields start as empty strings, and
 * GlossCorrection starts at 0.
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
	/// DataObject for ReflectionColorDescriptorSettings.
	/// </summary>
	[Standard("Illuminant", "Observer", "GlossCorrection", "WeightTableDescription")]
	class ReflectionColorDescriptorSettings : DataObject
	{
		[DataColumn]
		public string Illuminant = "";
		[DataColumn]
		public string Observer = "";
		[DataColumn]
		public double GlossCorrection;
		[DataColumn]
		public string WeightTableDescription = "";

		[Identity]
		public int ReflectionColorDescriptorSettingsID { get { return this.ID; } }

		[ForeignKey]
		public int ReflectionGeometryID { get { return this.ForeignKey; } }

		[Children(typeof(ReflectionColorDescriptors))]
		public ArrayList ReflectionColorDescriptorsList;

		public ReflectionColorDescriptorSettings () {}
		public ReflectionColorDescriptorSettings ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
