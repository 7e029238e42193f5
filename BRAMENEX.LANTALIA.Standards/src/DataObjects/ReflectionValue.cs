namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	using BRAMENEX.LANTALIA.Standards.Construction;

	/// <summary>
	///DataObject for ReflectionValue.
	/// </summary>
	[Standard("WaveLength")]	
	class ReflectionValue : DataObject
	{
		/// <summary>
		/// One row per wavelength; WaveLength is the Standard key for this object.
		/// </summary>
		[DataColumn]
		public int		WaveLength;
		[DataColumn]
		public double	DValue;
		
		/// <summary>
		/// Primary key 
		/// </summary>
		[Identity]
		public int ReflectionValueID { get { return this.ID; } }

		/// <summary>
		/// Foreign key to parent ReflectionGeometry
		/// </summary>
		[ForeignKey]
		public int ReflectionGeometryID { get { return this.ForeignKey; } }
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public ReflectionValue () {}

		/// <summary>
		/// Auto-constructing from IDataReader
		/// </summary>
		public ReflectionValue ( System.Data.IDataReader dataReader)
			: base (dataReader) { }

		/// <summary>
		/// Builds the object by identity value alone, through the DataObject base constructor.
		/// </summary>
		public ReflectionValue ( int ID ) : base (ID) {}
	}
}
