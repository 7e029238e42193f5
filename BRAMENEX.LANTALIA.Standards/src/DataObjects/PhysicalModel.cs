/*
 * A named physical model of a product, with a base colorant name; both names start as empty
 * strings. It reaches its colorants through PhysicalModelColorantLink rows wrapping Colorant. It
 * owns ProductPhysicalModelGeometry children, and each of those holds
 * ProductPhysicalModelCharacteristic rows with their per-wavelength values.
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
	/// DataObject for PhysicalModel.
	/// </summary>
	[Standard("PhysicalModelName")]
	class PhysicalModel : DataObject
	{
		[DataColumn]
		public string PhysicalModelName = "";
		[DataColumn]
		public string BaseColorantName = "";

		[Identity]
		public int PhysicalModelID { get { return this.ID; } }

		[ForeignKey]
		public int ProductID { get { return this.ForeignKey; } }

		[WrappedObjects(typeof(Colorant), typeof(PhysicalModelColorant), typeof(PhysicalModelColorantLink))]
		public ArrayList Colorants;

		[Children(typeof(ProductPhysicalModelGeometry))]
		public ArrayList Geometries;

		public PhysicalModel () {}
		public PhysicalModel ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
