/*
 * Holds one settings record with a single text value, LastMarketDatabase, and a list type for such
 * records. Values are reached by position or by case-insensitive name. Position 0 and that name
 * belong to this class, and everything else goes to PropertyObject with the position shifted down
 * by one. The list builds its members through ObjectMap.ActiveMap and fills them from ObjectNode
 * sub-nodes or string arrays. It writes them out as tagged text and sorts them with a comparer
 * that reads fields through the name indexer.
 */
namespace caldafen {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows;
	using BaseObject;

	[Serializable]
	public class SyncPatches : PropertyObject {
		#region New

		protected SyncPatches() { }

		public static SyncPatches CreateSyncPatches() {
			return new SyncPatches();
		}

		#endregion

		#region Get/Set Values

		/// <summary>
		/// Position 0 is this class's own field, and higher positions are shifted down by one
		/// before reaching the base, so index 3 here reads base[2]. Count and GetName use the same
		/// offset and must change together with this indexer.
		/// </summary>
		public override object this[int index] {
			get {
				if (index == 0) return LastMarketDatabase;
				return base[index - (1)];
			}
			set {
				if (index == 0) LastMarketDatabase = Conversion.Convert.ToString(value);
				else base[index - (1)] = value; ;
			}
		}

		public override object this[string name] {
			get {
				switch (name.ToLower()) {
				case "lastmarketdatabase": return LastMarketDatabase;
				}
				return base[name];
			}
			set {
				// Names are matched after ToLower, so "LASTMARKETDATABASE" also sets the field,
				// and any other name falls through to the base indexer. A null name throws on
				// ToLower before either branch runs.
				switch (name.ToLower()) {
				case "lastmarketdatabase": LastMarketDatabase = Conversion.Convert.ToString(value); break;
				default: base[name] = value; break;
				}
			}
		}

		#endregion


		public override int Count {
			get {
				// Adds one own field to whatever the base reports, matching the offset of 1 used
				// by the indexers and GetName.
				return 1 + base.Count;
			}
		}

		#region Implementation of properties
		private SyncPatches.Property property = new SyncPatches.Property();
		[Serializable()]
		private class Property {
			public string LastMarketDatabase = string.Empty;
		}

		public virtual string LastMarketDatabase {
			get {
				return property.LastMarketDatabase;
			}
			set{
				property.LastMarketDatabase = value;
			}
		}
		#endregion

		public override string GetName(int index) {
			if (index == 0) return "LastMarketDatabase";
			return base.GetName(index - (1));
		}

		#region Implicit conversions from other types to SyncPatches
		/// <summary>
		/// Each entry is split on '=' and applied only when exactly two parts result. So
		/// "LastMarketDatabase=x" sets the field, while "a" or "a=b=c" is skipped without error.
		/// The target object comes from ObjectMap.ActiveMap.
		/// </summary>
		public static implicit operator SyncPatches(string[] s) {
			SyncPatches o = ObjectMap.ActiveMap.SyncPatches;
			foreach (string ss in s) {
				string[] sss = ss.Split(new char[] { '=' });
				if (sss.Length == 2) o[sss[0]] = sss[1];
			}
			return o;
		}
		#endregion
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListSyncPatches;
			}
		}
	}

	[Serializable]
	public class SyncPatchesList : System.Collections.Generic.List<SyncPatches>, IPropertyObjectList {

		#region IPropertObjectList Members

		public SyncPatchesList(IPropertyObjectList lst) {
			// Every element must be a SyncPatches; an element of any other type throws
			// InvalidCastException on the cast.
			foreach (object o in lst) this.Add((SyncPatches)o);
		}

		/// <summary>
		/// Casts the list held by ObjectMap.ActiveMap.ListSyncPatches, adds the object to it and
		/// returns that same list.
		/// </summary>
		public static implicit operator SyncPatchesList(SyncPatches o) {
			SyncPatchesList l = (SyncPatchesList)ObjectMap.ActiveMap.ListSyncPatches;
			l.Add(o);
			return l;
		}

		public void FromNode(ObjectNode nd) {
			// Makes one object per sub-node, in sub-node order, and each object fills itself
			// through its own FromNode.
			foreach (ObjectNode f in nd.SubNodes) {
				SyncPatches o = ObjectMap.ActiveMap.SyncPatches;
				o.FromNode(f);
				this.Add(o);
			}
		}

		public string ToStringList() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (SyncPatches o in this) {
				// Each record becomes its ToString text wrapped in SyncPatches tags, followed by
				// CRLF; an empty list gives an empty string.
				sb.Append("<SyncPatches>" + o.ToString() + "</SyncPatches>\r\n");
			}
			return sb.ToString();
		}


		public void AddToStringList(System.Text.StringBuilder sb) {
			foreach (SyncPatches o in this) {
				sb.Append("<SyncPatches>" + o.ToString() + "</SyncPatches>\r\n");
			}
		}


		public void AddFromStrings(string[] values) {
			SyncPatches o = ObjectMap.ActiveMap.SyncPatches;
			o.FromStrings(values);
			this.Add(o);
		}

		new public Enumerator GetEnumerator() {
			return base.GetEnumerator();
		}


		public object[] List {
			get {
				System.Collections.Generic.List<object> l = new List<object>();
				foreach (SyncPatches o in this) { l.Add((object)o); }
				return l.ToArray();
			}
		}

		public class SyncPatchesSorter : System.Collections.Generic.IComparer<SyncPatches> {
			public delegate int HandleCompare(SyncPatches x, SyncPatches y);
			private string[] Sorters;
			private HandleCompare CompareMethod;
			public SyncPatchesSorter(string sortby) {
				// The sort string is a comma-separated list of field names with spaces trimmed. A
				// leading '-' on a name reverses that key, so "-LastMarketDatabase" sorts
				// descending.
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++) {
					Sorters[i] = Sorters[i].Trim();
				}
				this.CompareMethod = new HandleCompare(ComplexCompare);
			}

			public SyncPatchesSorter(string sortby, bool useAlphaCompare) {
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++) {
					Sorters[i] = Sorters[i].Trim();
				}
				if (!useAlphaCompare)
					this.CompareMethod = new HandleCompare(ComplexCompare);
				else
					this.CompareMethod = new HandleCompare(DefaultCompare);
			}

			public SyncPatchesSorter(HandleCompare hc) {
				this.CompareMethod = hc;
			}
			public int Compare(SyncPatches x, SyncPatches y) {
				return this.CompareMethod(x, y);
			}
			private int DefaultCompare(SyncPatches x, SyncPatches y) {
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

			private int ComplexCompare(SyncPatches x, SyncPatches y) {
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
					// A numeric value sorts before a non-numeric one, two numbers compare by their
					// difference, two dates compare by ticks, and anything else compares
					// case-insensitively. A tie on one key moves on to the next key.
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
				return 0;
			}
		}
		#endregion
		#region New

		protected SyncPatchesList() { }

		public static SyncPatchesList CreateSyncPatchesList() {
			return new SyncPatchesList();
		}

		#endregion

		public object EmptyObject {
			get {
				return ObjectMap.ActiveMap.SyncPatches;
			}
		}
	}
}
