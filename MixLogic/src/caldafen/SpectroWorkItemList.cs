/*
 * Holds SpectroWorkItem objects in a generic list and adds the IPropertyObjectList members used to
 * build, fill and print such lists. New items and lists come from ObjectMap.ActiveMap and are
 * filled from an ObjectNode tree or a string array before being appended. Text output wraps each
 * item's ToString in SpectroWorkItem tags, one item per line. The nested sorter compares items by
 * a comma-separated list of property names read through the item's string indexer, and a leading
 * '-' on a name reverses that key.
 */
using System;
using System.Text;
using System.Collections.Generic;

using BaseObject;
using Conversion;

namespace caldafen
{
	/// <summary>
	///Wrapper for a list of SpectroWorkItem objects.  It can have additional methods that describe the list (such as sorting) and 
	///   additional methods to import/export the objects from/to varying Formats.
	/// </summary>
	[Serializable]
	public class SpectroWorkItemList : List<SpectroWorkItem>, IPropertyObjectList 
    {

        /// <summary>
        /// Copies each element of another property list in order; an element that is not a
        /// SpectroWorkItem makes the cast throw InvalidCastException.
        /// </summary>
        public SpectroWorkItemList(IPropertyObjectList lst)
        { foreach (object o in lst) { Add((SpectroWorkItem)o); } }

        /// <summary>
        /// Adds o to the list that ObjectMap.ActiveMap.ListSpectroWorkItem returns and hands that
        /// list back, so the result holds o after any items that list already had.
        /// </summary>
        public static implicit operator SpectroWorkItemList (SpectroWorkItem o)
		{
			SpectroWorkItemList lst = ObjectMap.ActiveMap.ListSpectroWorkItem;
			lst.Add(o);
			return lst;
		}

        /// <summary>
        /// Builds one item per sub node of nd and appends it, so existing entries are kept rather
        /// than replaced.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode n in nd.SubNodes)
            {
                SpectroWorkItem o = ObjectMap.ActiveMap.SpectroWorkItem;
                o.FromNode(n);
                this.Add(o);
            }
        }

        #region Conversions & Formatting
		/// <summary>
		/// Each item becomes one tagged line ending in CRLF; an empty list gives an empty string.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SpectroWorkItem o in this) { sb.Append("<SpectroWorkItem>" + o.ToString() + "</SpectroWorkItem>\r\n"); }
			return sb.ToString();
		}

		/// <summary>
		/// Writes the same tagged lines as ToStringList, but into the caller's builder so several
		/// lists can share one output.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (SpectroWorkItem o in this) { sb.Append("<SpectroWorkItem>" + o.ToString() + "</SpectroWorkItem>\r\n"); }
		}

		/// <summary>
		/// All of values go into one new item, so each call adds exactly one entry.
		/// </summary>
		public void AddFromStrings(System.String[] values)
		{
			SpectroWorkItem o = ObjectMap.ActiveMap.SpectroWorkItem;
			o.FromStrings(values);
			this.Add(o);
		}
        #endregion

        #region IPropertyCollection Members
        new public Enumerator GetEnumerator()
		{ return base.GetEnumerator(); }

		/// <summary>
		/// The array is filled anew on each get, so later Add or Remove calls on the list do not
		/// change an array already returned.
		/// </summary>
		public object[] List
		{
			get
			{
				List<object> lst = new List<object>();
				foreach(SpectroWorkItem o in this) { lst.Add(o); }
				return lst.ToArray();
			}
		}

		public object EmptyObject
		{ get{  return ObjectMap.ActiveMap.SpectroWorkItem; } }

        #endregion

        protected SpectroWorkItemList()
        { }

        public static SpectroWorkItemList CreateSpectroWorkItemList()
        { return new SpectroWorkItemList(); }

        public class SpectroWorkItemSorter : IComparer<SpectroWorkItem>
		{
			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// Splits sortby on commas and trims each key, so "Status, -LastActionTicks" gives
			/// "Status" and "-LastActionTicks"; this overload always uses ComplexCompare.
			/// </summary>
			public SpectroWorkItemSorter(string sortby)
			{ Sorters = sortby.Split(new char[]{','});
				for(int n = 0; n<Sorters.Length; ++n) { Sorters[n] = Sorters[n].Trim(); }
				CompareMethod = ComplexCompare; }
			public SpectroWorkItemSorter(string sortby, bool useAlphaCompare)
			{ Sorters = sortby.Split(new char[]{','});
				for(int n = 0; n<Sorters.Length; ++n) { Sorters[n] = Sorters[n].Trim(); }
				if (!useAlphaCompare) { CompareMethod = ComplexCompare; } else { CompareMethod = DefaultCompare; } }

			/// <summary>
			/// Sorters stays unset here because Compare only calls hc.
			/// </summary>
			public SpectroWorkItemSorter(HandleCompare hc) { CompareMethod = hc; }
			public delegate int HandleCompare(SpectroWorkItem x, SpectroWorkItem y);
			
			public int Compare(SpectroWorkItem x, SpectroWorkItem y)
			{ return CompareMethod(x,y); }

			/// <summary>
			/// Compares each key's ToString with culture-aware, case-sensitive String.Compare and
			/// returns at the first key that differs; equal on every key gives 0. Numbers compare
			/// as text here, so "10" sorts before "9".
			/// </summary>
			private int DefaultCompare(SpectroWorkItem x, SpectroWorkItem y)
			{
				foreach(string s in Sorters)
				{
					// SpectroWorkItem's string indexer lowercases the name, so keys match property
					// names in any case.
					string member = s;
					int DescendMult = 1;
					if (member.IndexOf('-')==0) { DescendMult = -1; member = member.Substring(1); }
					int result = System.String.Compare(x[member].ToString(), y[member].ToString());
					if (result != 0) { return result*DescendMult; }
				}
				return 0;
			}

			/// <summary>
			/// Per key, numeric values sort before non-numeric ones, two numbers compare by value,
			/// two dates by ticks, and anything else by case-insensitive text; a tie moves on to
			/// the next key. Example: "10" against "9" gives 10 - 9 = 1 &gt; 0, so +1 and "9" comes
			/// first, or last under "-".
			/// </summary>
			private int ComplexCompare(SpectroWorkItem x, SpectroWorkItem y)
			{
				foreach (string s in Sorters)
				{
					string member = s;
					int DescendMult = 1;
					if (member.IndexOf('-')==0) { DescendMult = -1; member = member.Substring(1); }
					// dub only receives TryParse output; both strings are parsed again for the
					// subtraction below.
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
