/*
 * Wraps a generic list of SpectrophotometerType objects with the IPropertyObjectList members used
 * to create, load and print such lists. ObjectMap.ActiveMap supplies the list and item instances;
 * items are loaded from an ObjectNode's sub nodes or from a string array and then appended. Text
 * output wraps each item's ToString in SpectrophotometerType tags, one per line. The nested sorter
 * orders items by comma-separated property names read through each item's string indexer, with a
 * leading '-' reversing a key.
 */
using System;
using System.Text;
using System.Collections.Generic;

using BaseObject;
using Conversion;

namespace caldafen
{
	/// <summary>
	///Wrapper for a list of SpectrophotometerType objects.  It can have additional methods that describe the list (such as sorting) and 
	///   additional methods to import/export the objects from/to varying Formats.
	/// </summary>
	[Serializable]
	public class SpectrophotometerTypeList : List<SpectrophotometerType>, IPropertyObjectList 
    {

        /// <summary>
        /// Each element of lst is cast and appended in order; an element of another type throws
        /// InvalidCastException.
        /// </summary>
        public SpectrophotometerTypeList(IPropertyObjectList lst)
        { foreach (object o in lst) { Add((SpectrophotometerType)o); } }

        /// <summary>
        /// Puts o into the list returned by ObjectMap.ActiveMap.ListSpectrophotometerType and
        /// returns that list, with o after any items already in it.
        /// </summary>
        public static implicit operator SpectrophotometerTypeList (SpectrophotometerType o)
		{
			SpectrophotometerTypeList lst = ObjectMap.ActiveMap.ListSpectrophotometerType;
			lst.Add(o);
			return lst;
		}

        /// <summary>
        /// Appends one item per sub node of nd, each loaded by its own FromNode, without clearing
        /// current entries.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode n in nd.SubNodes)
            {
                SpectrophotometerType o = ObjectMap.ActiveMap.SpectrophotometerType;
                o.FromNode(n);
                this.Add(o);
            }
        }

        #region Conversions & Formatting
		/// <summary>
		/// One tagged line ending in CRLF per item; an empty list returns an empty string.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SpectrophotometerType o in this) { sb.Append("<SpectrophotometerType>" + o.ToString() + "</SpectrophotometerType>\r\n"); }
			return sb.ToString();
		}

		/// <summary>
		/// Adds the same tagged lines to the caller's builder so output of several lists can be
		/// joined.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (SpectrophotometerType o in this) { sb.Append("<SpectrophotometerType>" + o.ToString() + "</SpectrophotometerType>\r\n"); }
		}

		/// <summary>
		/// The full array loads one new item, so exactly one entry is added.
		/// </summary>
		public void AddFromStrings(System.String[] values)
		{
			SpectrophotometerType o = ObjectMap.ActiveMap.SpectrophotometerType;
			o.FromStrings(values);
			this.Add(o);
		}
        #endregion

        #region IPropertyCollection Members
        new public Enumerator GetEnumerator()
		{ return base.GetEnumerator(); }

		/// <summary>
		/// A new array is copied on each get, so it does not follow later changes to the list.
		/// </summary>
		public object[] List
		{
			get
			{
				List<object> lst = new List<object>();
				foreach(SpectrophotometerType o in this) { lst.Add(o); }
				return lst.ToArray();
			}
		}

		public object EmptyObject
		{ get{  return ObjectMap.ActiveMap.SpectrophotometerType; } }

        #endregion

        protected SpectrophotometerTypeList()
        { }

        public static SpectrophotometerTypeList CreateSpectrophotometerTypeList()
        { return new SpectrophotometerTypeList(); }

        /// <summary>
        /// SpectrophotometerType's string indexer lowercases the key, so sort names such as "name"
        /// or "Description" match regardless of case.
        /// </summary>
        public class SpectrophotometerTypeSorter : IComparer<SpectrophotometerType>
		{
			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// Splits on commas and trims, so "Name, -Description" gives keys "Name" and
			/// "-Description"; this overload uses ComplexCompare.
			/// </summary>
			public SpectrophotometerTypeSorter(string sortby)
			{ Sorters = sortby.Split(new char[]{','});
				for(int n = 0; n<Sorters.Length; ++n) { Sorters[n] = Sorters[n].Trim(); }
				CompareMethod = ComplexCompare; }
			public SpectrophotometerTypeSorter(string sortby, bool useAlphaCompare)
			{ Sorters = sortby.Split(new char[]{','});
				for(int n = 0; n<Sorters.Length; ++n) { Sorters[n] = Sorters[n].Trim(); }
				if (!useAlphaCompare) { CompareMethod = ComplexCompare; } else { CompareMethod = DefaultCompare; } }

			/// <summary>
			/// Sorters is left unset since Compare only calls hc.
			/// </summary>
			public SpectrophotometerTypeSorter(HandleCompare hc) { CompareMethod = hc; }
			public delegate int HandleCompare(SpectrophotometerType x, SpectrophotometerType y);
			
			public int Compare(SpectrophotometerType x, SpectrophotometerType y)
			{ return CompareMethod(x,y); }

			/// <summary>
			/// Compares each key's text with culture-aware, case-sensitive String.Compare and
			/// returns the first difference, negated for '-'; all keys equal gives 0.
			/// </summary>
			private int DefaultCompare(SpectrophotometerType x, SpectrophotometerType y)
			{
				foreach(string s in Sorters)
				{
					string member = s;
					int DescendMult = 1;
					if (member.IndexOf('-')==0) { DescendMult = -1; member = member.Substring(1); }
					int result = System.String.Compare(x[member].ToString(), y[member].ToString());
					if (result != 0) { return result*DescendMult; }
				}
				return 0;
			}

			/// <summary>
			/// Per key, numbers sort before non-numbers, two numbers compare by value, two dates by
			/// ticks, and other pairs by case-insensitive text; a tie goes on to the next key.
			/// Example: "10" against "9" gives 10 - 9 = 1 &gt; 0, returning +1, so "9" is placed
			/// first unless the key has '-'.
			/// </summary>
			private int ComplexCompare(SpectrophotometerType x, SpectrophotometerType y)
			{
				foreach (string s in Sorters)
				{
					string member = s;
					int DescendMult = 1;
					if (member.IndexOf('-')==0) { DescendMult = -1; member = member.Substring(1); }
					double dub = 0d;
					string xString = x[member].ToString();
					string yString = y[member].ToString();
					// A numeric x against a non-numeric y returns -1, and the reverse returns +1,
					// before any value is compared.
					if (Double.TryParse(xString, out dub))
					{
						if (!Double.TryParse(yString, out dub)) { return (-1)*DescendMult; }
					}
					else
					{
						if (Double.TryParse(yString, out dub)) { return DescendMult; }
					}
					DateTime dt0,dt1;
					// Both strings are parsed again here because dub kept only the last TryParse
					// result.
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
							// Returns +1 when x is later, so ascending order puts earlier dates
							// first.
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
