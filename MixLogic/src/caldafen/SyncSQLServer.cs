/*
 * Holds SQL Server connection settings: instance, user name and password as text, plus a
 * UseDefaultSQLSettings flag, along with a list type for such records. Positions 0 to 3 and their
 * case-insensitive names belong to this class. Higher positions reach PropertyObject shifted down
 * by four, and unknown names reach it unchanged. The list is filled through ObjectMap.ActiveMap
 * from ObjectNode sub-nodes, string arrays or other property-object lists. It is written out as
 * tagged lines and ordered by a comparer keyed on field names.
 */
namespace caldafen {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows;
	using BaseObject;

	[Serializable]
	public class SyncSQLServer : PropertyObject {
		#region New

		protected SyncSQLServer() { }

		public static SyncSQLServer CreateSyncSQLServer() {
			return new SyncSQLServer();
		}

		#endregion

		#region Get/Set Values

		/// <summary>
		/// Here the user name is position 1 and the password position 2, and GetName must list them
		/// in the same order. Index 4 reads base[0].
		/// </summary>
		public override object this[int index] {
			get {
				switch (index) {
				case 0: return SQLServerInstance;
				case 1: return SQLServerUserName;
				case 2: return SQLServerPassword;
				case 3: return UseDefaultSQLSettings;
				}
				return base[index - (4)];
			}
			set {
				switch (index) {
				case 0: SQLServerInstance = Conversion.Convert.ToString(value); break;
				case 1: SQLServerUserName = Conversion.Convert.ToString(value); break;
				case 2: SQLServerPassword = Conversion.Convert.ToString(value); break;
				// Only the flag goes through ToBoolean; the three text fields go through
				// Conversion.Convert.ToString.
				case 3: UseDefaultSQLSettings = Conversion.Convert.ToBoolean(value); break;
				default: base[index - (4)] = value; break;
				}
			}
		}

		/// <summary>
		/// Lookup is case-insensitive through ToLower; a name not listed here, such as "Server", is
		/// looked up by the base indexer.
		/// </summary>
		public override object this[string name] {
			get {
				switch (name.ToLower()) {
				case "sqlserverinstance": return SQLServerInstance;
				case "sqlserverusername": return SQLServerUserName;
				case "sqlserverpassword": return SQLServerPassword;
				case "usedefaultsqlsettings": return UseDefaultSQLSettings;
				}
				return base[name];
			}
			set {
				switch (name.ToLower()) {
				case "sqlserverinstance": SQLServerInstance = Conversion.Convert.ToString(value); break;
				case "sqlserverusername": SQLServerUserName = Conversion.Convert.ToString(value); break;
				case "sqlserverpassword": SQLServerPassword = Conversion.Convert.ToString(value); break;
				case "usedefaultsqlsettings": UseDefaultSQLSettings = Conversion.Convert.ToBoolean(value); break;
				default: base[name] = value; break;
				}
			}
		}

		#endregion


		public override int Count {
			get {
				// Counts four own fields plus the base's, matching the offset of 4.
				return 4 + base.Count;
			}
		}

		#region Implementation of properties
		/// <summary>
		/// Holds the four values; an unset record has empty strings and UseDefaultSQLSettings set
		/// to false.
		/// </summary>
		private SyncSQLServer.Property property = new SyncSQLServer.Property();
		[Serializable()]
		private class Property {
			public string SQLServerInstance = string.Empty;
			public string SQLServerUserName = string.Empty;
			public string SQLServerPassword = string.Empty;
			public bool UseDefaultSQLSettings = false;
		}

		public virtual string SQLServerInstance {
			get {
				return property.SQLServerInstance;
			}
			set{
				property.SQLServerInstance = value;
			}
		}
		public virtual string SQLServerUserName {
			get {
				return property.SQLServerUserName;
			}
			set{
				property.SQLServerUserName = value;
			}
		}
		public virtual string SQLServerPassword {
			get {
				return property.SQLServerPassword;
			}
			set{
				property.SQLServerPassword = value;
			}
		}
		public virtual bool UseDefaultSQLSettings {
			get {
				return property.UseDefaultSQLSettings;
			}
			set{
				property.UseDefaultSQLSettings = value;
			}
		}		
		#endregion

		public override string GetName(int index) {
			switch (index) {
			case 0: return "SQLServerInstance";
			case 1: return "SQLServerUserName";
			case 2: return "SQLServerPassword";
			case 3: return "UseDefaultSQLSettings";
			}
			return base.GetName(index - (4));
		}

		#region Implicit conversions from other types to SyncSQLServer
		/// <summary>
		/// Applies each "name=value" entry whose split on '=' gives exactly two parts, so
		/// "SQLServerInstance=A" sets the instance. An entry with no '=', or with a value
		/// containing '=', is dropped without error.
		/// </summary>
		public static implicit operator SyncSQLServer(string[] s) {
			SyncSQLServer o = ObjectMap.ActiveMap.SyncSQLServer;
			foreach (string ss in s) {
				string[] sss = ss.Split(new char[] { '=' });
				if (sss.Length == 2) o[sss[0]] = sss[1];
			}
			return o;
		}
		#endregion
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListSyncSQLServer;
			}
		}
	}

	[Serializable]
	public class SyncSQLServerList : System.Collections.Generic.List<SyncSQLServer>, IPropertyObjectList {

		#region IPropertObjectList Members

		public SyncSQLServerList(IPropertyObjectList lst) {
			// Copies an existing property-object list, casting each element; an element of another
			// type throws InvalidCastException.
			foreach (object o in lst) this.Add((SyncSQLServer)o);
		}

		public static implicit operator SyncSQLServerList(SyncSQLServer o) {
			SyncSQLServerList l = (SyncSQLServerList)ObjectMap.ActiveMap.ListSyncSQLServer;
			l.Add(o);
			return l;
		}

		public void FromNode(ObjectNode nd) {
			foreach (ObjectNode f in nd.SubNodes) {
				SyncSQLServer o = ObjectMap.ActiveMap.SyncSQLServer;
				o.FromNode(f);
				this.Add(o);
			}
		}

		public string ToStringList() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (SyncSQLServer o in this) {
				sb.Append("<SyncSQLServer>" + o.ToString() + "</SyncSQLServer>\r\n");
			}
			return sb.ToString();
		}


		public void AddToStringList(System.Text.StringBuilder sb) {
			foreach (SyncSQLServer o in this) {
				sb.Append("<SyncSQLServer>" + o.ToString() + "</SyncSQLServer>\r\n");
			}
		}


		/// <summary>
		/// Builds one record from the given strings through its FromStrings and appends it.
		/// </summary>
		public void AddFromStrings(string[] values) {
			SyncSQLServer o = ObjectMap.ActiveMap.SyncSQLServer;
			o.FromStrings(values);
			this.Add(o);
		}

		/// <summary>
		/// Hides List&lt;T&gt;.GetEnumerator with the same struct enumerator, so foreach over this
		/// type binds here.
		/// </summary>
		new public Enumerator GetEnumerator() {
			return base.GetEnumerator();
		}


		public object[] List {
			get {
				System.Collections.Generic.List<object> l = new List<object>();
				foreach (SyncSQLServer o in this) { l.Add((object)o); }
				return l.ToArray();
			}
		}

		public class SyncSQLServerSorter : System.Collections.Generic.IComparer<SyncSQLServer> {
			public delegate int HandleCompare(SyncSQLServer x, SyncSQLServer y);
			private string[] Sorters;
			private HandleCompare CompareMethod;
			public SyncSQLServerSorter(string sortby) {
				// Key names are split on ',' and trimmed. So "SQLServerInstance,
				// -UseDefaultSQLSettings" sorts by instance ascending, then by the flag
				// descending.
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++) {
					Sorters[i] = Sorters[i].Trim();
				}
				this.CompareMethod = new HandleCompare(ComplexCompare);
			}

			public SyncSQLServerSorter(string sortby, bool useAlphaCompare) {
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++) {
					Sorters[i] = Sorters[i].Trim();
				}
				if (!useAlphaCompare)
					this.CompareMethod = new HandleCompare(ComplexCompare);
				else
					this.CompareMethod = new HandleCompare(DefaultCompare);
			}

			/// <summary>
			/// A caller-supplied delegate replaces both built-in comparisons, and Sorters is left
			/// unset in that case.
			/// </summary>
			public SyncSQLServerSorter(HandleCompare hc) {
				this.CompareMethod = hc;
			}
			public int Compare(SyncSQLServer x, SyncSQLServer y) {
				return this.CompareMethod(x, y);
			}
			private int DefaultCompare(SyncSQLServer x, SyncSQLServer y) {
				foreach (string i in Sorters) {
					string Sorter = i;
					int Dir = 1;
					if (Sorter.IndexOf('-') == 0) {
						Dir = -1;
						Sorter = Sorter.Substring(1);
					}
					int icmp = string.Compare(x[Sorter].ToString(), y[Sorter].ToString());
					if (icmp != 0) return icmp * Dir;
				}
				return 0;
			}

			private int ComplexCompare(SyncSQLServer x, SyncSQLServer y) {
				foreach (string i in Sorters) {
					string Sorter = i;
					int Dir = 1;
					if (Sorter.IndexOf('-') == 0) {
						Dir = -1;
						Sorter = Sorter.Substring(1);
					}
					double fout = 0;
					string sx = x[Sorter].ToString();
					string sy = y[Sorter].ToString();
					// The tests run in order: number against non-number decides first, then two
					// numbers by difference, then two dates by ticks, then case-insensitive text.
					// For example, "2" against "10" gives -1 numerically, where DefaultCompare
					// would give 1. Dir flips each result for a key that starts with '-'.
					if (double.TryParse(sx, out fout) && (!double.TryParse(sy, out fout)))
						return -1 * Dir;
					if (!double.TryParse(sx, out fout) && (double.TryParse(sy, out fout)))
						return 1 * Dir;
					if (double.TryParse(sx, out fout) && (double.TryParse(sy, out fout))) {
						// both are numbers
						double d = double.Parse(sx) - double.Parse(sy);
						if (d < 0) return -1 * Dir;
						if (d > 0) return 1 * Dir;
					} else {
						System.DateTime dtex;
						System.DateTime dtey;
						// Reached only when neither value is a number. Both values must parse as
						// dates, or the text comparison below is used. Equal dates fall through to
						// the next key.
						if (System.DateTime.TryParse(sx, out dtex) && System.DateTime.TryParse(sy, out dtey)) {
							// both are dates
							if ((dtex.Ticks - dtey.Ticks) > 0)
								return 1 * Dir;
							else if ((dtex.Ticks - dtey.Ticks) < 0)
								return -1 * Dir;
						} else {
							int cmp = string.Compare(sx, sy, true);
							if (cmp != 0) return cmp * Dir;
						}
					}
				}
				// Every key tied, so the two records count as equal for sorting.
				return 0;
			}
		}
		#endregion
		#region New

		protected SyncSQLServerList() { }

		public static SyncSQLServerList CreateSyncSQLServerList() {
			return new SyncSQLServerList();
		}

		#endregion

		public object EmptyObject {
			get {
				return ObjectMap.ActiveMap.SyncSQLServer;
			}
		}
	}
}
