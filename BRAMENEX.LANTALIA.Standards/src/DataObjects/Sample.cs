/*
 * Holds one sample, identified by name, sequence and layer, as a persistable data object. Its
 * attributed fields map to columns, and its SampleFormulas list holds its child formulas. String
 * fields start as empty strings and DateAdded as DateTime.MinValue until they are loaded or set.
 * The Search overloads supply the default connection or "*" for sequence and layer. They all end
 * in the four-argument connection overload, which returns a Hashtable from sample ID to an array
 * of name, sequence and layer.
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
	///DataObject for Sample.
	/// </summary>
	[Standard("SampleName","SampleSequence","SampleLayer")]	
	class Sample : DataObject
	{
		/// <summary>
		/// Physical data for this Sample
		/// </summary>
		[DataColumn]
		public string		SampleName = "";
		[DataColumn]
		public string		SampleSequence = "";
		[DataColumn]
		public string		SampleLayer = "";
		[DataColumn]
		public string		BarCode = "";
		[DataColumn]
		public string		Substrate="";
		[DataColumn]
		public string		PaintSystem="";
		[DataColumn]
		public string		SampleType="";
		[DataColumn]
		public DateTime		DateAdded = DateTime.MinValue;
		[DataColumn]
		public string		AddedBy="";
		[DataColumn]
		public string		FormulatedWith="";
		[DataColumn]
		public string		FormulationMethod="";
		[DataColumn]
		public string		Remarks="";
		/// <summary>
		/// Primary key 
		/// </summary>
		[Identity]
		public int SampleID { get { return this.ID; } }

		/// <summary>
		/// For child 'SampleFormula'
		/// </summary>
		[Children(typeof(SampleFormula))]
		public ArrayList SampleFormulas;

		/// <summary>
		/// Default constructor
		/// </summary>
		public Sample () {}
		public Sample ( int ID ) : base(ID) {}
		public Sample ( IDbConnection connection, int ID )
			: base (connection, ID) { }

		/// <summary>
		/// Auto-constructing from IDataReader
		/// </summary>
		public Sample ( IDataReader dataReader )
			: base (dataReader) { }

		#region Data Retrieval Statics

		/// <summary>
		/// Copies a Sample along with all children
		/// </summary>
		public new Sample Copy ()
		{
			return (Sample) base.Copy ();
		}

		/// <summary>
		/// Selects only the SampleID column with all three criteria and passes the query to the
		/// inherited Exist; its arguments are not checked for null.
		/// </summary>
		public static bool Exist(IDbConnection connection, string name, string sequence, string layer)
		{
			SearchQuery query = new SearchQuery(typeof(Sample), "SampleID");
			query["SampleName"] = name;
			query["SampleLayer"] = layer;
			query["SampleSequence"] = sequence;
			return Exist(connection, query);
		}

		public static Hashtable Search(string sampleName) 
		{
			// Takes the connection from DalComponents.DefaultConn before delegating.
			return Search( DalComponents.DefaultConn, sampleName );
		}
		
		/// <summary>
		/// Search for Samples with given name
		/// </summary>
		public static Hashtable Search (IDbConnection connection, string sampleName) 
		{
			return Search( connection, sampleName, "*", "*");
		}
		
		/// <summary>
		/// Search Samples with given name, sequence and layer
		/// </summary>
		public static Hashtable Search (string name, string sequence, string layer) 
		{
			return Search( DalComponents.DefaultConn, name, sequence, layer);
		}
		
		/// <summary>
		/// Search Samples with given name, sequence and layer
		/// </summary>
		public static Hashtable Search (IDbConnection connection, string name, string sequence, string layer)
		{
            // All four arguments are required; a null raises ArgumentNullException before any
            // query is built.
            if (connection == null) throw new ArgumentNullException("connection");
            if (name == null) throw new ArgumentNullException("name");
            if (sequence == null) throw new ArgumentNullException("sequence");
            if (layer == null) throw new ArgumentNullException("layer");

            // The selected columns fix the indexes read in the loop: 0 ID, 1 name, 2 sequence, 3
            // layer.
            SearchQuery query = new SearchQuery(
                typeof(Sample),
                "SampleID", "SampleName", "SampleSequence", "SampleLayer");
            query["SampleName"] = name;
            query["SampleSequence"] = sequence;
            query["SampleLayer"] = layer;

            object[,] data = DataObject.Search(connection, query);
            Hashtable ret = new Hashtable();
            for (int i = 0; i < data.GetLength(0); i++)
            {
                int ID = (int)data[i, 0];
                // Reuses the name parameter as a row variable; the query was already filled, so
                // overwriting it does not change the search.
                name = (string)data[i, 1];
                string seq = (string)data[i, 2];
                string layr = (string)data[i, 3];
                // Each ID maps to a three-element array; a repeated ID makes Hashtable.Add throw,
                // and an empty result returns an empty table.
                ret.Add(ID, new string[] { name, seq, layr });
            }
            return ret;
		}

		#endregion
	}
}
