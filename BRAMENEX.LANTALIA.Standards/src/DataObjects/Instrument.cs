/*
 * Data object for an instrument record: two stored columns, an identity read from the base ID, and
 * child lists of geometries and BnP records. A static name search returns a Hashtable mapping each
 * instrument ID to its name, using the default connection when none is given.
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
	/// DataObject for Instrument.
	/// </summary>
	[Standard("Name")]
	public class Instrument : DataObject
	{
		[DataColumn]
		public string Name = "";
		[DataColumn]
		public string Remarks = "";

		[Identity]
		public int InstrumentID { get { return this.ID; } }

		[Children(typeof(InstrumentGeometry))]
		public ArrayList Geometries;

		[Children(typeof(BnP))]
		public ArrayList BnPs;

		public Instrument () {}
		public Instrument ( IDataReader dataReader )
			: base (dataReader) { }
		public Instrument ( int ID ) : base(ID) {}
		public Instrument ( IDbConnection connection, int ID )
			: base (connection, ID) { }

		/// <summary>
		/// Hides the base Copy only to return the concrete type.
		/// </summary>
		public new Instrument Copy ()
		{
			return (Instrument) base.Copy ();
		}

		public static Hashtable Search(string name)
		{
			return Search(DalComponents.DefaultConn, name);
		}

		// Rows keyed by instrument ID: name.
		public static Hashtable Search(IDbConnection connection, string name)
		{
			if (connection == null) throw new ArgumentNullException("connection");
			if (name == null) throw new ArgumentNullException("name");
			// The query selects ID then name, so each result row holds the ID in column 0 and the
			// name in column 1.
			SearchQuery query = new SearchQuery(typeof(Instrument), "InstrumentID", "Name");
			query["Name"] = name;
			object[,] data = DataObject.Search(connection, query);
			Hashtable ret = new Hashtable();
			// An empty result gives an empty table, and a repeated ID would make Hashtable.Add
			// throw.
			for (int i = 0; i < data.GetLength(0); i++)
				ret.Add((int)data[i, 0], (string)data[i, 1]);
			return ret;
		}
	}
}
