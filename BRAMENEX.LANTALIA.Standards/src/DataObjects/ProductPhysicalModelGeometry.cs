/*
 * A geometry of one PhysicalModel, with angles and diffuseness taken from the Geometry base,
 * owning its ProductPhysicalModelCharacteristic rows. ColorantGeometryLink joins it to each
 * colorant of the model, so one geometry carries both model-level and colorant-level
 * characteristics.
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
	/// DataObject for ProductPhysicalModelGeometry.
	/// </summary>
	[Standard("LightSourceAngle", "DetectorAngle", "AzimuthAngle", "DiffusenessFactor")]
	class ProductPhysicalModelGeometry : BRAMENEX.LANTALIA.Standards.BaseDO.Geometry
	{

		[Identity]
		public int ProductPhysicalModelGeometryID { get { return this.ID; } }

		[ForeignKey]
		public int PhysicalModelID { get { return this.ForeignKey; } }

		[Children(typeof(ProductPhysicalModelCharacteristic))]
		public ArrayList Characteristics;

		public ProductPhysicalModelGeometry () {}
		public ProductPhysicalModelGeometry ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
