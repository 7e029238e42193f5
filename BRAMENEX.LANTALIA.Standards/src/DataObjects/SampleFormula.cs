namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	using System.Collections;
	using BRAMENEX.LANTALIA.Standards.Construction;

	/// <summary>
	///DataObject for SampleFormula.
	/// </summary>
	[Standard("ProductName","ProductVersion")]	
	class SampleFormula : DataObject
	{
		/// <summary>
		/// Physical data for this formula
		/// </summary>
		[DataColumn]
		public string		ProductName = "";
		/// <summary>
		/// ProductVersion together with ProductName makes the Standard key for a formula.
		/// </summary>
		[DataColumn]
		public short		ProductVersion;
	
		/// <summary>
		/// Primary key 
		/// </summary>
		[Identity]
		public int SampleFormulaID { get { return this.ID; } }

		/// <summary>
		/// Foreign key to parent Sample
		/// </summary>
		[ForeignKey]
		public int SampleID { get { return this.ForeignKey; } }

		/// <summary>
		/// For child 'SampleColorant'
		/// </summary>
		[Children(typeof(SampleColorant))]
		public ArrayList SampleColorants;

		/// <summary>
		/// Default constructor
		/// </summary>
		public SampleFormula () {}

		/// <summary>
		/// Auto-constructing from IDataReader
		/// </summary>
		public SampleFormula ( System.Data.IDataReader dataReader)
			: base (dataReader) { }

		#region Methods for retrieval

		/// <summary>
		/// Copies a SampleFormula along with all children
		/// </summary>
		public new SampleFormula Copy ()
		{
			// Hides the base Copy only to return SampleFormula; the colorants and their
			// covariances are copied with it.
			return (SampleFormula) base.Copy ();
		}	    


		#endregion
	}
}
