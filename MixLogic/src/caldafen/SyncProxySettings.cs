/*
 * Holds proxy settings: server, password, port and user name as text, plus a UseProxyServer flag,
 * along with a list type for such records. Fields are reached by position 0 to 4 or by
 * case-insensitive name. Other positions go to PropertyObject shifted down by five, and unknown
 * names go to it unchanged. On every indexer write, text values pass through
 * Conversion.Convert.ToString and the flag through ToBoolean. The list gets its members from
 * ObjectMap.ActiveMap, fills them from ObjectNode sub-nodes or string arrays, writes them as
 * tagged text, and sorts them through the nested comparer.
 */
namespace caldafen {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Windows;
	using BaseObject;

	[Serializable]
	public class SyncProxySettings : PropertyObject {
		#region New

		protected SyncProxySettings() { }

		public static SyncProxySettings CreateSyncProxySettings() {
			return new SyncProxySettings();
		}

		#endregion

		#region Get/Set Values

		/// <summary>
		/// Positions follow the order ProxyServer, ProxyServerPassword, ProxyServerPort,
		/// ProxyServerUserName, UseProxyServer. Index 5 maps to base[0] and index 7 to base[2].
		/// GetName and Count rely on this same order and offset.
		/// </summary>
		public override object this[int index] {
			get {
				switch (index) {
				case 0: return ProxyServer;
				case 1: return ProxyServerPassword;
				case 2: return ProxyServerPort;
				case 3: return ProxyServerUserName;
				case 4: return UseProxyServer;
				}
				return base[index - (5)];
			}
			set {
				switch (index) {
				case 0: ProxyServer = Conversion.Convert.ToString(value); break;
				case 1: ProxyServerPassword = Conversion.Convert.ToString(value); break;
				case 2: ProxyServerPort = Conversion.Convert.ToString(value); break;
				case 3: ProxyServerUserName = Conversion.Convert.ToString(value); break;
				// The flag is the only field converted with ToBoolean; the other four are stored
				// as text.
				case 4: UseProxyServer = Conversion.Convert.ToBoolean(value); break;
				default: base[index - (5)] = value; break;
				}
			}
		}

		public override object this[string name] {
			get {
				switch (name.ToLower()) {
				case "proxyserver": return ProxyServer;
				case "proxyserverpassword": return ProxyServerPassword;
				case "proxyserverport": return ProxyServerPort;
				case "proxyserverusername": return ProxyServerUserName;
				case "useproxyserver": return UseProxyServer;
				}
				return base[name];
			}
			set {
				// Matching uses the lower-cased name, so "UseProxyServer" and "useproxyserver"
				// both reach the flag, and unmatched names go to the base indexer.
				switch (name.ToLower()) {
				case "proxyserver": ProxyServer = Conversion.Convert.ToString(value); break;
				case "proxyserverpassword": ProxyServerPassword = Conversion.Convert.ToString(value); break;
				case "proxyserverport": ProxyServerPort = Conversion.Convert.ToString(value); break;
				case "proxyserverusername": ProxyServerUserName = Conversion.Convert.ToString(value); break;
				case "useproxyserver": UseProxyServer = Conversion.Convert.ToBoolean(value); break;
				default: base[name] = value; break;
				}
			}
		}

		#endregion


		public override int Count {
			get {
				// Counts five own fields ahead of the base's, keeping Count in step with the
				// offset of 5 in the indexers and GetName.
				return 5 + base.Count;
			}
		}

		#region Implementation of properties
		/// <summary>
		/// All five values live in this one serializable holder, which starts with empty strings
		/// and the flag set to false.
		/// </summary>
		private SyncProxySettings.Property property = new SyncProxySettings.Property();
		[Serializable()]
		private class Property {
			public string ProxyServer = string.Empty;
			public string ProxyServerPassword = string.Empty;
			/// <summary>
			/// The port is kept as text, but ComplexCompare still orders it numerically when both
			/// values parse as numbers, so "80" comes before "8080".
			/// </summary>
			public string ProxyServerPort = string.Empty;
			public string ProxyServerUserName = string.Empty;
			public bool UseProxyServer = false;
		}

		public virtual string ProxyServer {
			get {
				return property.ProxyServer;
			}
			set{
				property.ProxyServer = value;
			}
		}
		public virtual string ProxyServerPassword {
			get {
				return property.ProxyServerPassword;
			}
			set{
				property.ProxyServerPassword = value;
			}
		}
		public virtual string ProxyServerPort {
			get {
				return property.ProxyServerPort;
			}
			set{
				property.ProxyServerPort = value;
			}
		}
		public virtual string ProxyServerUserName {
			get {
				return property.ProxyServerUserName;
			}
			set{
				property.ProxyServerUserName = value;
			}
		}
		public virtual bool UseProxyServer {
			get {
				return property.UseProxyServer;
			}
			set{
				property.UseProxyServer = value;
			}
		}		
		#endregion

		public override string GetName(int index) {
			switch (index) {
			case 0: return "ProxyServer";
			case 1: return "ProxyServerPassword";
			case 2: return "ProxyServerPort";
			case 3: return "ProxyServerUserName";
			case 4: return "UseProxyServer";
			}
			return base.GetName(index - (5));
		}

		#region Implicit conversions from other types to SyncProxySettings
		/// <summary>
		/// Entries must have the form "name=value" with exactly one '='. For example,
		/// {"ProxyServerPort=8080", "UseProxyServer=true"} sets both fields, while an entry with no
		/// '=' or with a value containing '=' is ignored. Names go through the case-insensitive
		/// name indexer.
		/// </summary>
		public static implicit operator SyncProxySettings(string[] s) {
			SyncProxySettings o = ObjectMap.ActiveMap.SyncProxySettings;
			foreach (string ss in s) {
				string[] sss = ss.Split(new char[] { '=' });
				if (sss.Length == 2) o[sss[0]] = sss[1];
			}
			return o;
		}
		#endregion
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListSyncProxySettings;
			}
		}
	}

	[Serializable]
	public class SyncProxySettingsList : System.Collections.Generic.List<SyncProxySettings>, IPropertyObjectList {

		#region IPropertObjectList Members

		public SyncProxySettingsList(IPropertyObjectList lst) {
			foreach (object o in lst) this.Add((SyncProxySettings)o);
		}

		public static implicit operator SyncProxySettingsList(SyncProxySettings o) {
			SyncProxySettingsList l = (SyncProxySettingsList)ObjectMap.ActiveMap.ListSyncProxySettings;
			l.Add(o);
			return l;
		}

		public void FromNode(ObjectNode nd) {
			// Creates one object per sub-node from ObjectMap.ActiveMap, fills it with its own
			// FromNode and appends it, so the list keeps sub-node order.
			foreach (ObjectNode f in nd.SubNodes) {
				SyncProxySettings o = ObjectMap.ActiveMap.SyncProxySettings;
				o.FromNode(f);
				this.Add(o);
			}
		}

		public string ToStringList() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (SyncProxySettings o in this) {
				sb.Append("<SyncProxySettings>" + o.ToString() + "</SyncProxySettings>\r\n");
			}
			return sb.ToString();
		}


		/// <summary>
		/// Writes the same tagged form as ToStringList, but into the caller's builder.
		/// </summary>
		public void AddToStringList(System.Text.StringBuilder sb) {
			foreach (SyncProxySettings o in this) {
				sb.Append("<SyncProxySettings>" + o.ToString() + "</SyncProxySettings>\r\n");
			}
		}


		public void AddFromStrings(string[] values) {
			SyncProxySettings o = ObjectMap.ActiveMap.SyncProxySettings;
			o.FromStrings(values);
			this.Add(o);
		}

		new public Enumerator GetEnumerator() {
			return base.GetEnumerator();
		}


		public object[] List {
			get {
				System.Collections.Generic.List<object> l = new List<object>();
				foreach (SyncProxySettings o in this) { l.Add((object)o); }
				return l.ToArray();
			}
		}

		public class SyncProxySettingsSorter : System.Collections.Generic.IComparer<SyncProxySettings> {
			public delegate int HandleCompare(SyncProxySettings x, SyncProxySettings y);
			private string[] Sorters;
			private HandleCompare CompareMethod;
			public SyncProxySettingsSorter(string sortby) {
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++) {
					Sorters[i] = Sorters[i].Trim();
				}
				this.CompareMethod = new HandleCompare(ComplexCompare);
			}

			/// <summary>
			/// When useAlphaCompare is true the plain text comparison is used; otherwise
			/// ComplexCompare is used.
			/// </summary>
			public SyncProxySettingsSorter(string sortby, bool useAlphaCompare) {
				Sorters = sortby.Split(new char[] { ',' });
				for (int i = 0; i < Sorters.Length; i++) {
					Sorters[i] = Sorters[i].Trim();
				}
				if (!useAlphaCompare)
					this.CompareMethod = new HandleCompare(ComplexCompare);
				else
					this.CompareMethod = new HandleCompare(DefaultCompare);
			}

			public SyncProxySettingsSorter(HandleCompare hc) {
				this.CompareMethod = hc;
			}
			public int Compare(SyncProxySettings x, SyncProxySettings y) {
				return this.CompareMethod(x, y);
			}
			private int DefaultCompare(SyncProxySettings x, SyncProxySettings y) {
				foreach (string i in Sorters) {
					string Sorter = i;
					int Dir = 1;
					if (Sorter.IndexOf('-') == 0) {
						Dir = -1;
						Sorter = Sorter.Substring(1);
					}
					// Every key is compared as text, case-sensitively and culture-aware, so "10"
					// sorts before "9". A tie moves on to the next key.
					int icmp = string.Compare(x[Sorter].ToString(), y[Sorter].ToString());
					if (icmp != 0) return icmp * Dir;
				}
				return 0;
			}

			private int ComplexCompare(SyncProxySettings x, SyncProxySettings y) {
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
					// A value that parses as a number comes before one that does not, before Dir
					// is applied: "8080" against "" gives -1, or 1 under "-ProxyServerPort". The
					// flag reads as "True" or "False", which is neither a number nor a date, so it
					// falls to the text comparison and "False" sorts first.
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
							// The text fallback ignores case, so "proxy" and "PROXY" tie and the
							// next key decides.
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

		protected SyncProxySettingsList() { }

		public static SyncProxySettingsList CreateSyncProxySettingsList() {
			return new SyncProxySettingsList();
		}

		#endregion

		public object EmptyObject {
			get {
				return ObjectMap.ActiveMap.SyncProxySettings;
			}
		}
	}
}
