/*
 * Holds one reflection measurement of a sample as a persistable data object. Its attributed fields
 * map to columns, and its ReflectionGeometries list holds its child geometries. The public Search
 * overloads only supply the default connection, "*" for sequence and layer, or the date flag. All
 * of them end in the private Search, which builds a SearchQuery, runs it through DataObject.Search
 * and turns the rows into a Hashtable keyed by measurement ID. Exist runs a one-column query on
 * name, sequence and layer.
 */
namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Globalization;
	using BRAMENEX.LANTALIA.Standards.BaseDO;
	using BRAMENEX.LANTALIA.Standards.Construction;
	using DataColumn = BRAMENEX.LANTALIA.Standards.Construction.DataColumn;
	using BRAMENEX.LANTALIA.Dal;

	/// <summary>
	///DataObject for ReflectionMeasurement.
	/// </summary>
	[Standard("SampleName","SampleSequence","SampleLayer","MeasuredDate")]
	class ReflectionMeasurement : Measurement
	{	
		/// <summary>
		/// Physical data for this measurement
		/// </summary>
		/// <remarks>Not in a separate class just because it is so limited</remarks>
		[DataColumn]
		public bool		NormalizedFlag;
		/// <summary>
		/// Starts as an empty string, so a new, unloaded measurement never holds null here.
		/// </summary>
		[DataColumn]
		public string	ReflectionMeasurementDescription = "";

		/// <summary>
		/// Primary key 
		/// </summary>
		[Identity]
		public int ReflectionMeasurementID { get { return this.ID; } }

		/// <summary>
		/// For child 'ReflectionGeometry'
		/// </summary>
		[Children(typeof(ReflectionGeometry))]
		public ArrayList ReflectionGeometries;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ReflectionMeasurement () {}
		public ReflectionMeasurement ( int ID ) : base(ID) {}
		public ReflectionMeasurement ( IDbConnection connection, int ID )
			: base (connection, ID) { }

		/// <summary>
		/// Auto-constructing from IDataReader
		/// </summary>
		public ReflectionMeasurement ( IDataReader dataReader )
			: base (dataReader) { }
		
		#region Data Retrieval Statics

		/// <summary>
		/// Copies a ReflectionMeasurement along with all children
		/// </summary>
		public new ReflectionMeasurement Copy ()
		{
			// Hides the base Copy only to return the derived type; the cast throws
			// InvalidCastException if the base returns any other type.
			return (ReflectionMeasurement) base.Copy ();
		}
		
		public static Hashtable Search (string sampleName) 
		{
			// Uses the shared DalComponents.DefaultConn; callers that need another connection use
			// the overload that takes one.
			return Search( DalComponents.DefaultConn, sampleName );
		}

		/// <summary>
		/// Find if a Measurement exists
		/// </summary>
		public static bool Exist (IDbConnection connection, string name, string sequence, string layer) 
		{
			// Selects only the ID column, since only whether a match exists matters; unlike
			// Search, none of the arguments is checked for null here.
			SearchQuery query = new SearchQuery (typeof(ReflectionMeasurement), "ReflectionMeasurementID");
			query["SampleName"] = name;
			query["SampleLayer"] = layer;
			query["SampleSequence"] = sequence;
			return Exist (connection, query);
		}

		/// <summary>
		/// Search for Measurements on all Sequences and all Layers
		/// </summary>
		public static Hashtable Search (IDbConnection connection, string sampleName) 
		{
			return Search (connection, sampleName, "*", "*");
		}
		
		/// <summary>
		/// Search for Measurements on all dates
		/// </summary>
		public static Hashtable Search (string sampleName, string sampleSequence, string sampleLayer) 
		{
			return Search (DalComponents.DefaultConn, sampleName, sampleSequence, sampleLayer);
		}

		/// <summary>
		/// Searching taking measured date into account.
		/// </summary>
		public static Hashtable Search (string sampleName, string sampleSequence, string sampleLayer, 
			DateTime measuredFrom, DateTime measuredTo) 
		{
			return Search (DalComponents.DefaultConn, sampleName, sampleSequence, sampleLayer, true, measuredFrom, measuredTo);
		}
		
		public static Hashtable Search (IDbConnection connection, string sampleName, string sampleSequence, string sampleLayer, 
			DateTime measuredFrom, DateTime measuredTo) 
		{
			return Search (connection, sampleName, sampleSequence, sampleLayer, true, measuredFrom, measuredTo);
		}

		public static Hashtable Search (IDbConnection connection, string sampleName, string sampleSequence, string sampleLayer) 
		{
			// searchDate is false, so the two DateTime.Now values are never put into the query.
			return Search (connection, sampleName, sampleSequence, sampleLayer, false, DateTime.Now, DateTime.Now);
		}
		
		private static Hashtable Search (IDbConnection connection, string sampleName, string sampleSequence, string sampleLayer, 
			bool searchDate, DateTime measuredFrom, DateTime measuredTo) 
		{
			if (connection == null) throw new ArgumentNullException ("connection");
			if (sampleName == null) throw new ArgumentNullException ("sampleName");
			if (sampleLayer == null) throw new ArgumentNullException ("sampleLayer");
			if (sampleSequence == null) throw new ArgumentNullException ("sampleSequence");

			// The column order fixes the indexes read below: 0 ID, 1 name, 2 sequence, 3 layer, 4
			// measured date, 5 instrument.
			SearchQuery query = new SearchQuery ( 
				typeof(ReflectionMeasurement),
				"ReflectionMeasurementID","SampleName","SampleSequence","SampleLayer","MeasuredDate","InstrumentID");
			query["SampleName"] = sampleName;
			query["SampleLayer"] = sampleLayer;
			query["SampleSequence"] = sampleSequence;
			// The range is added only for the date overloads; otherwise the measured date does not
			// restrict the search.
			if (searchDate) query["MeasuredDate"] = new SearchQuery.DateRange (measuredFrom, measuredTo);

			object[,] data = DataObject.Search (connection, query);
			Hashtable ret = new Hashtable ();
			for (int i=0; i<data.GetLength(0); i++) {
				int ID = (int) data[i,0];
				string name = (string) data[i,1];
				string sequence = (string) data[i,2];
				string layer = (string) data[i,3];
				// Formatting with the invariant culture keeps the date string the same whatever
				// the current thread culture is.
				string date = ((DateTime) data[i,4]).ToString (CultureInfo.InvariantCulture);
				string instrument = (string) data[i,5];
				// Hashtable.Add throws ArgumentException if the same ID comes back twice; a query
				// with no rows gives an empty table, not null.
				ret.Add (ID, new string[] {name, sequence, layer, date, instrument});
			}
			return ret;
		}
		#endregion
	}
}
