/*
 * Data object for a product record with six stored columns and child lists of colorants and
 * physical models. Exist and the Search overloads build a SearchQuery on the name, and sometimes
 * the version. Overloads without a connection use DalComponents.DefaultConn. Every search ends in
 * the private Search, which turns rows of ID, name and version into a Hashtable keyed by product
 * ID.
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
	/// DataObject for Product.
	/// </summary>
	[Standard("ProductName", "ProductVersion")]
	class Product : DataObject
	{
		[DataColumn]
		public string ProductName = "";
		/// <summary>
		/// The version is a short, so the version overloads of Exist and Search take a short as
		/// well.
		/// </summary>
		[DataColumn]
		public short ProductVersion;
		[DataColumn]
		public string ProductShortname = "";
		/// <summary>
		/// Starts at DateTime.MinValue, so an unset date reads as MinValue.
		/// </summary>
		[DataColumn]
		public DateTime ProductDate = DateTime.MinValue;
		[DataColumn]
		public string LocationCode = "";
		[DataColumn]
		public string AddedBy = "";

		[Identity]
		public int ProductID { get { return this.ID; } }

		[Children(typeof(Colorant))]
		public ArrayList Colorants;

		[Children(typeof(PhysicalModel))]
		public ArrayList PhysicalModels;

		public Product () {}
		public Product ( IDataReader dataReader )
			: base (dataReader) { }
		public Product ( int ID ) : base(ID) {}
		public Product ( IDbConnection connection, int ID )
			: base (connection, ID) { }

		public new Product Copy ()
		{
			return (Product) base.Copy ();
		}

		public static bool Exist(IDbConnection connection, string name, short version)
		{
			// Only ProductID is selected, since the result is used just to test existence.
			SearchQuery query = new SearchQuery(typeof(Product), "ProductID");
			query["ProductName"] = name;
			query["ProductVersion"] = version;
			return Exist(connection, query);
		}

		public static Hashtable Search(string name)
		{
			return Search(DalComponents.DefaultConn, name);
		}

		public static Hashtable Search(IDbConnection connection, string name)
		{
			// No version condition is set, so every version of the named product matches.
			SearchQuery query = new SearchQuery(typeof(Product), "ProductID", "ProductName", "ProductVersion");
			query["ProductName"] = name;
			return Search(connection, query);
		}

		public static Hashtable Search(string name, short version)
		{
			return Search(DalComponents.DefaultConn, name, version);
		}

		public static Hashtable Search(IDbConnection connection, string name, short version)
		{
			// The selected column order fixes the row layout the private Search reads: 0 ID, 1
			// name, 2 version.
			SearchQuery query = new SearchQuery(typeof(Product), "ProductID", "ProductName", "ProductVersion");
			query["ProductName"] = name;
			query["ProductVersion"] = version;
			return Search(connection, query);
		}

		// Rows keyed by product ID: { name, version }.
		private static Hashtable Search(IDbConnection connection, SearchQuery query)
		{
			if (connection == null) throw new ArgumentNullException("connection");
			object[,] data = DataObject.Search(connection, query);
			Hashtable ret = new Hashtable();
			// Each value is a two-element array of name and version, copied uncast from the row; a
			// repeated ID would make Hashtable.Add throw.
			for (int i = 0; i < data.GetLength(0); i++)
				ret.Add((int)data[i, 0], new object[] { data[i, 1], data[i, 2] });
			return ret;
		}
	}
}
