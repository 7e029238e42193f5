/*
 * Keeps SpectrophotometerSettings objects in a generic list and supplies the IPropertyObjectList
 * members for filling, copying and printing them. Items are obtained from ObjectMap.ActiveMap,
 * loaded from an ObjectNode's sub nodes or from a string array, and then appended. Printing wraps
 * each item's ToString in SpectrophotometerSettings tags, one per line. The nested sorter orders
 * items by named properties read through the item's string indexer, taken in the order given, with
 * '-' in front of a name reversing that key.
 */
using System;
using System.Text;
using System.Collections.Generic;

using BaseObject;
using Conversion;

namespace caldafen
{
	/// <summary>
	///Wrapper for a list of SpectrophotometerSettings objects.  It can have additional methods that describe the list (such as sorting) and 
	///   additional methods to import/export the objects from/to varying Formats.
	/// </summary>
	[Serializable]
	public class SpectrophotometerSettingsList : List<SpectrophotometerSettings>, IPropertyObjectList 
    {

        /// <summary>
        /// Casts and appends every element of lst in order; any element of another type throws
        /// InvalidCastException.
        /// </summary>
        public SpectrophotometerSettingsList(IPropertyObjectList lst)
        { foreach (object o in lst) { Add((SpectrophotometerSettings)o); } }

        /// <summary>
        /// Appends o to the list obtained from ObjectMap.ActiveMap.ListSpectrophotometerSettings
        /// and returns that same list, so o follows whatever that list already holds.
        /// </summary>
        public static implicit operator SpectrophotometerSettingsList (SpectrophotometerSettings o)
		{
			SpectrophotometerSettingsList lst = ObjectMap.ActiveMap.ListSpectrophotometerSettings;
			lst.Add(o);
			return lst;
		}

        /// <summary>
        /// One new item per sub node, loaded by its own FromNode and appended after current
        /// entries.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode n in nd.SubNodes)
            {
                SpectrophotometerSettings o = ObjectMap.ActiveMap.SpectrophotometerSettings;
                o.FromNode(n);
                this.Add(o);
            }
        }

        #region Conversions & Formatting
		/// <summary>
		/// Output has one tagged, CRLF-terminated line per item; with no items the result is empty.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SpectrophotometerSettings o in this) { sb.Append("<SpectrophotometerSettings>" + o.ToString() + "</SpectrophotometerSettings>\r\n"); }
			return sb.ToString();
		}

		/// <summary>
		/// Same text as ToStringList, appended straight to sb instead of a new builder.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (SpectrophotometerSettings o in this) { sb.Append("<SpectrophotometerSettings>" + o.ToString() + "</SpectrophotometerSettings>\r\n"); }
		}

		/// <summary>
		/// The whole array fills a single new item, so one entry is added per call.
		/// </summary>
		public void AddFromStrings(System.String[] values)
		{
			SpectrophotometerSettings o = ObjectMap.ActiveMap.SpectrophotometerSettings;
			o.FromStrings(values);
			this.Add(o);
		}
        #endregion

        #region IPropertyCollection Members
        new public Enumerator GetEnumerator()
		{ return base.GetEnumerator(); }

		/// <summary>
		/// Builds a fresh object array on every get; it is not updated by later changes to the
		/// list.
		/// </summary>
		public object[] List
		{
			get
			{
				List<object> lst = new List<object>();
				foreach(SpectrophotometerSettings o in this) { lst.Add(o); }
				return lst.ToArray();
			}
		}

		public object EmptyObject
		{ get{  return ObjectMap.ActiveMap.SpectrophotometerSettings; } }

        #endregion

        protected SpectrophotometerSettingsList()
        { }

        public static SpectrophotometerSettingsList CreateSpectrophotometerSettingsList()
        { return new SpectrophotometerSettingsList(); }

        public class SpectrophotometerSettingsSorter : IComparer<SpectrophotometerSettings>
		{
			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// Keys are split on commas and trimmed, so "Name, -Port" yields "Name" and "-Port";
			/// this overload always picks ComplexCompare.
			/// </summary>
			public SpectrophotometerSettingsSorter(string sortby)
			{ Sorters = sortby.Split(new char[]{','});
				for(int n = 0; n<Sorters.Length; ++n) { Sorters[n] = Sorters[n].Trim(); }
				CompareMethod = ComplexCompare; }
			/// <summary>
			/// useAlphaCompare true selects the plain text comparison; false gives the same mixed
			/// comparison as the one-argument overload.
			/// </summary>
			public SpectrophotometerSettingsSorter(string sortby, bool useAlphaCompare)
			{ Sorters = sortby.Split(new char[]{','});
				for(int n = 0; n<Sorters.Length; ++n) { Sorters[n] = Sorters[n].Trim(); }
				if (!useAlphaCompare) { CompareMethod = ComplexCompare; } else { CompareMethod = DefaultCompare; } }

			/// <summary>
			/// With a delegate supplied, Sorters is never set and Compare uses hc alone.
			/// </summary>
			public SpectrophotometerSettingsSorter(HandleCompare hc) { CompareMethod = hc; }
			public delegate int HandleCompare(SpectrophotometerSettings x, SpectrophotometerSettings y);
			
			public int Compare(SpectrophotometerSettings x, SpectrophotometerSettings y)
			{ return CompareMethod(x,y); }

			/// <summary>
			/// Text-only comparison: each key's values are compared by culture-aware,
			/// case-sensitive String.Compare, and the first nonzero result, negated for '-', is
			/// returned. Numeric text is not treated as numbers, so "10" precedes "9".
			/// </summary>
			private int DefaultCompare(SpectrophotometerSettings x, SpectrophotometerSettings y)
			{
				foreach(string s in Sorters)
				{
					string member = s;
					int DescendMult = 1;
					// Only a '-' in the first position marks descending; it is removed before the
					// property lookup.
					if (member.IndexOf('-')==0) { DescendMult = -1; member = member.Substring(1); }
					int result = System.String.Compare(x[member].ToString(), y[member].ToString());
					if (result != 0) { return result*DescendMult; }
				}
				return 0;
			}

			/// <summary>
			/// Mixed comparison per key: a numeric value sorts ahead of a non-numeric one, two
			/// numbers by value, two parseable dates by ticks, otherwise case-insensitive text.
			/// Example: x = "2.5", y = "abc" returns -1 at once, putting x first, or +1 under "-".
			/// Equal values move on to the next key.
			/// </summary>
			private int ComplexCompare(SpectrophotometerSettings x, SpectrophotometerSettings y)
			{
				foreach (string s in Sorters)
				{
					string member = s;
					int DescendMult = 1;
					if (member.IndexOf('-')==0) { DescendMult = -1; member = member.Substring(1); }
					// dub is only an out target; the numbers are parsed again before subtracting.
					double dub = 0d;
					string xString = x[member].ToString();
					string yString = y[member].ToString();
					if (Double.TryParse(xString, out dub))
					{
						if (!Double.TryParse(yString, out dub)) { return (-1)*DescendMult; }
					}
					else
					{
						if (Double.TryParse(yString, out dub)) { return DescendMult; }
					}
					DateTime dt0,dt1;
					// Reached only when both values are numeric or both are not, because the mixed
					// cases already returned above.
					if (Double.TryParse(xString, out dub) && Double.TryParse(yString, out dub))
					{
						double result = Double.Parse(xString) - Double.Parse(yString);
						if (result < 0) { return (-1)*DescendMult; }
						if (result > 0) { return DescendMult; }
					}
					else
					{
						if (DateTime.TryParse(xString, out dt0) && DateTime.TryParse(yString, out dt1))
						{
							// Returns +1 when x is later than y, so with no '-' the later date
							// sorts after the earlier one.
							if (dt0.Ticks - dt1.Ticks > 0) { return DescendMult; }
							if (dt0.Ticks - dt1.Ticks < 0) { return (-1)*DescendMult; }
						}
						else
						{
							int result = System.String.Compare(xString, yString, true);
							if (result != 0) { return result*DescendMult; }
						}
					}
				}
				return 0;
			}
		}
	}
}
