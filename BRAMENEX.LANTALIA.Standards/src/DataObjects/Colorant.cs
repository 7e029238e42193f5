/*
 * A colorant of a product, with name, type, density and pigment code, tied to its product by the
 * single ForeignKey. PhysicalModel reaches colorants through PhysicalModelColorantLink, which
 * carries the lower and upper bound per model.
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
	/// DataObject for Colorant.
	/// </summary>
	[Standard("ColorantName")]
	class Colorant : DataObject
	{
		[DataColumn]
		public string ColorantName = "";
		[DataColumn]
		public string ColorantType = "";
		[DataColumn]
		public double ColorantDensity;
		[DataColumn]
		public string ColorantPigmentCode = "";

		[Identity]
		public int ColorantID { get { return this.ID; } }

		[ForeignKey]
		public int ProductID { get { return this.ForeignKey; } }

		public Colorant () {}
		public Colorant ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
