namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	using System.Collections;
	using BRAMENEX.LANTALIA.Standards.Construction;

	/// <summary>
	///DataObject for SampleColorant.
	/// </summary>
	[Standard("ColorantName","DuplicateNr")]	
	class SampleColorant : DataObject
	{
		/// <summary>
		/// Physical data for this colorant
		/// </summary>
		[DataColumn]
		public string	ColorantName = "";
		/// <summary>
		/// DuplicateNr, with ColorantName, makes the Standard key, so the same colorant can appear
		/// more than once in a formula.
		/// </summary>
		[DataColumn]
		public int		DuplicateNr;
		/// <summary>
		/// Amount of this colorant in the parent formula; it carries its own covariance children.
		/// </summary>
		[DataColumn]
		public double	ColorantConcentration;
	
		/// <summary>
		/// Primary key 
		/// </summary>
		[Identity]
		public int SampleColorantID { get { return this.ID; } }

		/// <summary>
		/// Foreign key to parent SampleFormula
		/// </summary>
		[ForeignKey]
		public int SampleFormulaID { get { return this.ForeignKey; } }

		/// <summary>
		/// For child 'SampleColorantCoVariance'
		/// </summary>
		[Children(typeof(SampleColorantCoVariance))]
		public ArrayList ColorantCoVariances;

		/// <summary>
		/// Default constructor
		/// </summary>
		public SampleColorant () {}

		/// <summary>
		/// Auto-constructing from IDataReader
		/// </summary>
		public SampleColorant ( System.Data.IDataReader dataReader)
			: base (dataReader) { }
	}
}
