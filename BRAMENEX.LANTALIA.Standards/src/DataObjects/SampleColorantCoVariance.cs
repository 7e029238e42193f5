namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	using BRAMENEX.LANTALIA.Standards.Construction;

	/// <summary>
	///DataObject for SampleColorantCoVariance.
	/// </summary>
	[Standard("ColorantNameCoVariance")]	
	class SampleColorantCoVariance : DataObject
	{
		/// <summary>
		/// Covariance value with the named colorant.
		/// </summary>
		[DataColumn]
		public double	CoVarianceValue;
		/// <summary>
		/// Names the other colorant; together with the parent colorant this identifies one
		/// covariance pair.
		/// </summary>
		[DataColumn]
		public string	ColorantNameCoVariance = "";
	
		/// <summary>
		/// Primary key 
		/// </summary>
		[Identity]
		public int SampleColorantCoVarianceID { get { return this.ID; } }

		/// <summary>
		/// Foreign key to parent SampleColorant
		/// </summary>
		[ForeignKey]
		public int SampleColorantID { get { return this.ForeignKey; } }

		/// <summary>
		/// Default constructor
		/// </summary>
		public SampleColorantCoVariance () {}

		/// <summary>
		/// Auto-constructing from IDataReader
		/// </summary>
		public SampleColorantCoVariance ( System.Data.IDataReader dataReader)
			: base (dataReader) { }
	}
}
