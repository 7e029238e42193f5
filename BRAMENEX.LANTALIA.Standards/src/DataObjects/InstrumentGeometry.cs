/*
 * A measuring geometry of one instrument. The angle and diffuseness fields come from the Geometry
 * base; this class adds only its identity and the single InstrumentID foreign key. BnPGeometryLink
 * joins it to BnP tables.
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
	/// DataObject for InstrumentGeometry.
	/// </summary>
	[Standard("LightSourceAngle", "DetectorAngle", "AzimuthAngle", "DiffusenessFactor")]
	public class InstrumentGeometry : BRAMENEX.LANTALIA.Standards.BaseDO.Geometry
	{

		[Identity]
		public int InstrumentGeometryID { get { return this.ID; } }

		[ForeignKey]
		public int InstrumentID { get { return this.ForeignKey; } }

		public InstrumentGeometry () {}
		public InstrumentGeometry ( IDataReader dataReader )
			: base (dataReader) { }
	}
}
