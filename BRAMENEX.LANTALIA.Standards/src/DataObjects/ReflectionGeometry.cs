namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	using System.Collections;
	using System.Data;
	using BRAMENEX.LANTALIA.Standards.Construction;
	using DataColumn = BRAMENEX.LANTALIA.Standards.Construction.DataColumn;

	/// <summary>
	///DataObject for ReflectionGeometry.
	/// </summary>
	[Standard("LightSourceAngle", "DetectorAngle", "AzimuthAngle", "DiffusenessFactor" )]	
	class ReflectionGeometry : BRAMENEX.LANTALIA.Standards.BaseDO.Geometry
	{
		/// <summary>
		/// GlossIncluded, GlossCorrection and RangedReflection are stored columns only; the
		/// geometry angles named in the Standard attribute come from the Geometry base class.
		/// </summary>
		[DataColumn]
		public bool			GlossIncluded;
		[DataColumn]
		public double		GlossCorrection;
		[DataColumn]
		public bool         RangedReflection;

		/// <summary>
		/// Primary key 
		/// </summary>
		[Identity]
		public int ReflectionGeometryID { get { return this.ID; } }

		/// <summary>
		/// Foreign key to parent ReflectionMeasurement
		/// </summary>
		[ForeignKey]
		public int ReflectionMeasurementID { get { return this.ForeignKey; } }

		/// <summary>
		/// For child 'ReflectionValue'
		/// </summary>
		[Children(typeof(ReflectionValue))]
		public ArrayList ReflectionValues;

		/// <summary>
		/// For child 'ReflectionColorDescriptorSettings'
		/// </summary>
		[Children(typeof(ReflectionColorDescriptorSettings))]
		public ArrayList ReflectionColorDescriptorSettingsList;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ReflectionGeometry () {}

		/// <summary>
		/// Auto-constructing from IDataReader
		/// </summary>
		public ReflectionGeometry ( IDataReader dataReader)
			: base (dataReader) { }
		
		/// <summary>
		/// Builds the object by identity value alone, through the Geometry base constructor.
		/// </summary>
		public ReflectionGeometry ( int ID ) 
			: base( ID ) {}
	}
}
