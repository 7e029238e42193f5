/*
 * One named descriptor value under a ReflectionColorDescriptorSettings row, tied to it by the
 * single ForeignKey. Each object holds one value, so a settings row keeps its descriptors as a
 * list of these; Name starts as an empty string.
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
	/// DataObject for ReflectionColorDescriptors.
	/// </summary>
	[Standard("Name")]
	class ReflectionColorDescriptors : DataObject
	{
		[DataColumn]
		public string Name = "";
		[DataColumn]
		public double DValue;

		[Identity]
		public int ReflectionColorDescriptorsID { get { return this.ID; } }

		[ForeignKey]
		public int ReflectionColorDescriptorSettingsID { get { return this.ForeignKey; } }

		public ReflectionColorDescriptors () {}
		public ReflectionColorDescriptors ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
