/*
 * Wraps two kinds of property objects in typed lists and gives each list a sorter.
 * SoftwareFeatureList and SoftwareFeatureSettingList fill themselves from an ObjectNode tree or
 * from string arrays. Each element object comes from ObjectMap.ActiveMap before it is loaded, and
 * each list writes itself out as tagged text, one element per line. SoftwareFeatureSetting puts
 * two boolean fields in front of the fields its PropertyObject base exposes, so its int indexer,
 * name indexer, Count and GetName must stay in step. Each nested sorter turns a comma-separated
 * field list into comparisons of values read through the name indexer.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using MixLogicData;
using BaseObject;

namespace caldafen
{
	// Begin .NET specific
	[Serializable]
	// End .NET specific
	public class SoftwareFeatureList : List<SoftwareFeature>, IPropertyObjectList
	{
		/// <summary>
		/// Copies the elements of another property-object list; the typed foreach casts each
		/// element, so a non-SoftwareFeature element throws InvalidCastException.
		/// </summary>
		public SoftwareFeatureList(IPropertyObjectList lst)
		{
			foreach (SoftwareFeature o in lst) base.Add(o);
		}

		/// <summary>
		/// Lets a single feature be used where a list is expected: the feature is added to whatever
		/// list ObjectMap.ActiveMap.ListSoftwareFeature returns, and that same list is handed back.
		/// </summary>
		public static implicit operator SoftwareFeatureList(SoftwareFeature o)
		{
			SoftwareFeatureList l = ObjectMap.ActiveMap.ListSoftwareFeature;
			l.Add(o);
			return l;
		}

		#region IPropertyObjectList Members


		/// <summary>
		/// Builds one element per child node, in child order, and appends it to any elements
		/// already present rather than replacing them.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach (ObjectNode node in nd.SubNodes)
			{
				SoftwareFeature o = ObjectMap.ActiveMap.SoftwareFeature;
				((PropertyObject)o).FromNode(node);
				base.Add(o);
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			// Each element becomes an opening SoftwareFeature tag, its ToString text, a closing
			// tag and CRLF; an empty list gives an empty string.
			foreach (SoftwareFeature o in this) sb.Append("<SoftwareFeature>" + o.ToString() + "</SoftwareFeature>\r\n");
			return sb.ToString();
		}

		/// <summary>
		/// Same format as ToStringList, but it appends into the caller's builder so several lists
		/// can share one buffer.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (SoftwareFeature o in this) sb.Append("<SoftwareFeature>" + o.ToString() + "</SoftwareFeature>\r\n");
		}

		/// <summary>
		/// Adds exactly one element built from the whole values array, unlike FromNode, which adds
		/// one element per child.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			SoftwareFeature o = ObjectMap.ActiveMap.SoftwareFeature;
			((PropertyObject)o).FromStrings(values);
			base.Add(o);
		}

		// Begin .NET specific
		new public Enumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		public Object[] List
		{
			get
			{
				// Builds a new array each call, so adding to or removing from the array does not
				// change the list.
				List<object> lst = new List<object>();
				foreach (SoftwareFeature obj in this) lst.Add(obj);
				return lst.ToArray();
			}
		}
		// End .NET specific

		public object EmptyObject
		{
			// Comes from the same source that FromNode and AddFromStrings use for new elements.
			get { return ObjectMap.ActiveMap.SoftwareFeature; }
		}
		#endregion

		/// <summary>
		/// With the constructor protected, outside code creates lists through
		/// CreateSoftwareFeatureList or the copy constructor.
		/// </summary>
		protected SoftwareFeatureList() { /* nothing to do */ }
		public static SoftwareFeatureList CreateSoftwareFeatureList()
		{
			return new SoftwareFeatureList();
		}

		// Begin .NET specific
		public class SoftwareFeatureSorter : IComparer<SoftwareFeature>
		{
			#region private members

			/// <summary>
			/// Trimmed field names in priority order; a leading '-' reverses that field. Stays null
			/// when the delegate constructor is used.
			/// </summary>
			private string[] Sorters;
			private HandleCompare CompareMethod;
			#endregion

			public delegate int HandleCompare(SoftwareFeature x, SoftwareFeature y);

			/// <summary>
			/// Example: "Name, -Rank" gives the fields "Name" and "-Rank", sorting by Name
			/// ascending and breaking ties by Rank descending; this constructor always picks
			/// ComplexCompare.
			/// </summary>
			public SoftwareFeatureSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);

			}

			/// <summary>
			/// True selects plain text comparison; false behaves like the one-argument constructor.
			/// </summary>
			public SoftwareFeatureSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				if (useAlphaCompare) CompareMethod = new HandleCompare(DefaultCompare);
				else CompareMethod = new HandleCompare(ComplexCompare);
			}

			/// <summary>
			/// Uses the given delegate as is; Sorters is not filled, so only hc decides the order.
			/// </summary>
			public SoftwareFeatureSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}

			#region IComparer<SoftwareFeature> Members

			public int Compare(SoftwareFeature x, SoftwareFeature y)
			{
				return CompareMethod(x, y);
			}
			#endregion

			#region private methods

			/// <summary>
			/// Returns the first non-zero culture-sensitive, case-sensitive string comparison,
			/// negated for '-' fields, and returns 0 when every field is equal.
			/// </summary>
			private int DefaultCompare(SoftwareFeature x, SoftwareFeature y)
			{
				foreach (string s in Sorters)
				{
					string sortfield = s;
					int sortMul = 1;
					// Only a '-' at position 0 marks a field as descending; it is stripped before
					// the field is looked up.
					if (sortfield.IndexOf('-') == 0)
					{
						sortMul = -1;
						sortfield = sortfield.Substring(1);
					}
					int i = string.Compare(((PropertyObject)x)[sortfield].ToString(), ((PropertyObject)y)[sortfield].ToString());
					if (i != 0) return i * sortMul;
				}
				return 0;
			}

			/// <summary>
			/// Applies the first rule that fits and moves to the next field only on a tie. A number
			/// sorts before non-numeric text, two numbers compare by value ("9" before "10"), two
			/// dates compare by ticks, and anything else compares as case-insensitive text. With a
			/// '-' field every result is negated, so numbers then come after text.
			/// </summary>
			private int ComplexCompare(SoftwareFeature x, SoftwareFeature y)
			{
				foreach (string s in Sorters)
				{
					string sortfield = s;
					int sortMul = 1;
					if (sortfield.IndexOf('-') == 0)
					{
						sortMul = -1;
						sortfield = sortfield.Substring(1);
					}
					double d = 0.0;
					string name1 = ((PropertyObject)x)[sortfield].ToString();
					string name2 = ((PropertyObject)y)[sortfield].ToString();

					// compare by naming system here one of the strings is a number, put that one first
					if (Double.TryParse(name1, out d) && !Double.TryParse(name2, out d)) return -1 * sortMul;
					if (!Double.TryParse(name1, out d) && Double.TryParse(name2, out d)) return sortMul;

					DateTime dx, dy;
					// Numbers are tested before dates, so text that parses as both is compared
					// numerically.
					if (Double.TryParse(name1, out d) && Double.TryParse(name2, out d))
					{
						double diff = double.Parse(name1) - double.Parse(name2);
						if (diff < 0) return -1 * sortMul;
						if (diff > 0) return sortMul;
					}
					else if (DateTime.TryParse(name1, out dx) && DateTime.TryParse(name2, out dy))
					{
						// Compares by tick difference; equal instants fall through to the next
						// sort field.
						if (dx.Ticks - dy.Ticks > 0) return sortMul;
						if (dx.Ticks - dy.Ticks < 0) return -1 * sortMul;
					}
					else
					{
						// Reached when neither value is a number and they are not both dates, for
						// example a date against plain text.
						int i = string.Compare(name1, name2, true);
						if (i != 0) return i * sortMul;
					}
				}
				return 0;
			}
			#endregion
		}
		// End .NET specific
	}


	/// <summary>
	/// Setting object with two flags, RTSForColor and RTSForProduct, both false by default; they
	/// come ahead of the base fields in every index-based accessor.
	/// </summary>
	[Serializable]
	public class SoftwareFeatureSetting : PropertyObject
	{
		/// <summary>
		/// Holds the flag values; the public properties below only read and write this object.
		/// </summary>
		private Property property = new Property();

		public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSoftwareFeatureSetting; }
		}

		protected SoftwareFeatureSetting() { /* nothing to do */ }
		public static SoftwareFeatureSetting CreateSoftwareFeatureSetting()
		{
			return new SoftwareFeatureSetting();
		}

		// Begin .NET specific
		public override object this[int index]
		{
			get
			{
				// Indices 0 and 1 are this class's flags; every higher index is shifted down by 2
				// into the base, so index 3 reads base[1].
				switch (index)
				{
					case 0: return this.RTSForColor;
					case 1: return this.RTSForProduct;
					default: return base[index - 2];
				}
			}

			set
			{
				switch (index)
				{
					// Incoming values go through Conversion.Convert.ToBoolean before they are
					// stored; this is how the string values from the string[] conversion reach a
					// bool field.
					case 0: this.RTSForColor = Conversion.Convert.ToBoolean(value); break;
					case 1: this.RTSForProduct = Conversion.Convert.ToBoolean(value); break;
					default: base[index - 2] = value; break;
				}
			}
		}

		public override object this[string name]
		{
			get
			{
				// ToLower makes the names case-insensitive; unknown names are passed to the base
				// unchanged.
				switch (name.ToLower())
				{
					case "rtsforcolor": return this.RTSForColor;
					case "rtsforproduct": return this.RTSForProduct;
					default: return base[name];
				}
			}

			set
			{
				switch (name.ToLower())
				{
					case "rtsforcolor": this.RTSForColor = Conversion.Convert.ToBoolean(value); break;
					case "rtsforproduct": this.RTSForProduct = Conversion.Convert.ToBoolean(value); break;
					default: base[name] = value; break;
				}
			}
		}

		public override int Count
		{
			// Must stay 2 plus the base count so that indices 0 to Count-1 line up with the int
			// indexer and GetName.
			get { return 2 + base.Count; }
		}
		// End .NET specific

		public virtual bool RTSForColor
		{
			get { return this.property.RTSForColor; }
			set { this.property.RTSForColor = value; }
		}

		public virtual bool RTSForProduct
		{
			get { return this.property.RTSForProduct; }
			set { this.property.RTSForProduct = value; }
		}

		public override string GetName(int index)
		{
			// Names follow the same order as the int indexer, so a change to one must be made in
			// both.
			switch (index)
			{
				case 0: return "RTSForColor";
				case 1: return "RTSForProduct";
				default: return base.GetName(index - 2);
			}
		}

		// Begin .NET specific
		public static implicit operator SoftwareFeatureSetting(string[] s)
		{
			SoftwareFeatureSetting o = ObjectMap.ActiveMap.SoftwareFeatureSetting;
			foreach (string str in s)
			{
				// Each string is a name=value pair. Strings that do not split into exactly two
				// parts, such as "a" or "a=b=c", are skipped without error; {"RTSForColor=true"}
				// passes "true" to the RTSForColor setter.
				string[] toks = str.Split('=');
				if (toks.Length == 2) o[toks[0]] = toks[1];
			}
			return (o);
		}

		[Serializable]
		private class Property
		{
			public bool RTSForColor = false;
			public bool RTSForProduct = false;
		}
		// End .NET specific
	}

	// Begin .NET specific
	[Serializable]
	// End .NET specific
	public class SoftwareFeatureSettingList : List<SoftwareFeatureSetting>, IPropertyObjectList
	{
		public SoftwareFeatureSettingList(IPropertyObjectList lst)
		{
			// Every element must be a SoftwareFeatureSetting, or the typed foreach throws
			// InvalidCastException.
			foreach (SoftwareFeatureSetting o in lst) base.Add(o);
		}

		public static implicit operator SoftwareFeatureSettingList(SoftwareFeatureSetting o)
		{
			// Adds the setting to the list that ObjectMap.ActiveMap.ListSoftwareFeatureSetting
			// returns and hands that same list back.
			SoftwareFeatureSettingList l = ObjectMap.ActiveMap.ListSoftwareFeatureSetting;
			l.Add(o);
			return l;
		}

		#region IPropertyObjectList Members


		public void FromNode(ObjectNode nd)
		{
			// Appends one setting per child node, keeping any settings already in the list.
			foreach (ObjectNode node in nd.SubNodes)
			{
				SoftwareFeatureSetting o = ObjectMap.ActiveMap.SoftwareFeatureSetting;
				o.FromNode(node);
				base.Add(o);
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			// Same one-tagged-line-per-element format as the feature list, using
			// SoftwareFeatureSetting tags.
			foreach (SoftwareFeatureSetting o in this) sb.Append("<SoftwareFeatureSetting>" + o.ToString() + "</SoftwareFeatureSetting>\r\n");
			return sb.ToString();
		}

		public void AddToStringList(StringBuilder sb)
		{
			foreach (SoftwareFeatureSetting o in this) sb.Append("<SoftwareFeatureSetting>" + o.ToString() + "</SoftwareFeatureSetting>\r\n");
		}

		public void AddFromStrings(string[] values)
		{
			SoftwareFeatureSetting o = ObjectMap.ActiveMap.SoftwareFeatureSetting;
			// One setting is built from the whole values array.
			o.FromStrings(values);
			base.Add(o);
		}

		// Begin .NET specific
		new public Enumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		public Object[] List
		{
			get
			{
				List<object> lst = new List<object>();
				foreach (SoftwareFeatureSetting obj in this) lst.Add(obj);
				return lst.ToArray();
			}
		}
		// End .NET specific

		public object EmptyObject
		{
			get { return ObjectMap.ActiveMap.SoftwareFeatureSetting; }
		}
		#endregion

		protected SoftwareFeatureSettingList() { /* nothing to do */ }
		public static SoftwareFeatureSettingList CreateSoftwareFeatureSettingList()
		{
			return new SoftwareFeatureSettingList();
		}

		// Begin .NET specific
		public class SoftwareFeatureSettingSorter : IComparer<SoftwareFeatureSetting>
		{
			#region private members

			/// <summary>
			/// Same rules as SoftwareFeatureSorter, with values read through
			/// SoftwareFeatureSetting's name indexer.
			/// </summary>
			private string[] Sorters;
			private HandleCompare CompareMethod;
			#endregion

			public delegate int HandleCompare(SoftwareFeatureSetting x, SoftwareFeatureSetting y);

			public SoftwareFeatureSettingSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);

			}

			public SoftwareFeatureSettingSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				if (useAlphaCompare) CompareMethod = new HandleCompare(DefaultCompare);
				else CompareMethod = new HandleCompare(ComplexCompare);
			}

			public SoftwareFeatureSettingSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}

			#region IComparer<SoftwareFeatureSetting> Members

			public int Compare(SoftwareFeatureSetting x, SoftwareFeatureSetting y)
			{
				return CompareMethod(x, y);
			}
			#endregion

			#region private methods

			private int DefaultCompare(SoftwareFeatureSetting x, SoftwareFeatureSetting y)
			{
				foreach (string s in Sorters)
				{
					string sortfield = s;
					int sortMul = 1;
					if (sortfield.IndexOf('-') == 0)
					{
						sortMul = -1;
						sortfield = sortfield.Substring(1);
					}
					int i = string.Compare(x[sortfield].ToString(), y[sortfield].ToString());
					if (i != 0) return i * sortMul;
				}
				return 0;
			}

			private int ComplexCompare(SoftwareFeatureSetting x, SoftwareFeatureSetting y)
			{
				foreach (string s in Sorters)
				{
					string sortfield = s;
					int sortMul = 1;
					if (sortfield.IndexOf('-') == 0)
					{
						sortMul = -1;
						sortfield = sortfield.Substring(1);
					}
					double d = 0.0;
					// For the flags, the text is "True" or "False". Neither parses as a number, so
					// ComplexCompare falls to case-insensitive text and puts False before True.
					string name1 = x[sortfield].ToString();
					string name2 = y[sortfield].ToString();

					// compare by naming system here one of the strings is a number, put that one first
					if (Double.TryParse(name1, out d) && !Double.TryParse(name2, out d)) return -1 * sortMul;
					if (!Double.TryParse(name1, out d) && Double.TryParse(name2, out d)) return sortMul;

					DateTime dx, dy;
					if (Double.TryParse(name1, out d) && Double.TryParse(name2, out d))
					{
						double diff = double.Parse(name1) - double.Parse(name2);
						if (diff < 0) return -1 * sortMul;
						if (diff > 0) return sortMul;
					}
					else if (DateTime.TryParse(name1, out dx) && DateTime.TryParse(name2, out dy))
					{
						if (dx.Ticks - dy.Ticks > 0) return sortMul;
						if (dx.Ticks - dy.Ticks < 0) return -1 * sortMul;
					}
					else
					{
						int i = string.Compare(name1, name2, true);
						if (i != 0) return i * sortMul;
					}
				}
				return 0;
			}
			#endregion
		}
		// End .NET specific
	}
}
