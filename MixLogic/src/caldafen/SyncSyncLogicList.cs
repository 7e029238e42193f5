/*
 * Holds SyncSyncLogic items in a typed list that also implements IPropertyObjectList, so generic
 * code can enumerate it as plain objects, ask it for a blank item and fill it. New items come from
 * ObjectMap.ActiveMap and are filled from an ObjectNode tree (FromNode) or from a string array
 * (AddFromStrings) before they are appended. To write itself out, the list wraps each item's
 * ToString in SyncSyncLogic tags, one item per line. The nested sorter orders items by a
 * comma-separated list of property names, read through each item's string indexer, and a leading
 * '-' makes a key descending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BaseObject;

namespace caldafen
{
    [Serializable]
    public class SyncSyncLogicList : List<SyncSyncLogic>, IPropertyObjectList
    {
        #region Constructors
		/// <summary>
		/// Protected, so other code gets an empty list from CreateSyncSyncLogicList or from
		/// ObjectMap.ActiveMap.
		/// </summary>
		protected SyncSyncLogicList()
        {
        }
		
		/// <summary>
		/// Copies the other list's items in enumeration order; the foreach casts each element to
		/// SyncSyncLogic, so an element of any other type throws InvalidCastException.
		/// </summary>
		public SyncSyncLogicList(IPropertyObjectList lst)
		{
            foreach (SyncSyncLogic o in lst)
			{
				base.Add(o);
			}
		}

		public static SyncSyncLogicList CreateSyncSyncLogicList()
		{
            return new SyncSyncLogicList();
		}

        #endregion

        #region Implicit Operator
        /// <summary>
        /// Lets a single item stand where a list is expected: the item is appended to the list that
        /// ObjectMap.ActiveMap.ListSyncSyncLogic returns, and that list is the result.
        /// </summary>
        public static implicit operator SyncSyncLogicList(SyncSyncLogic o)
        {
            SyncSyncLogicList ol = ObjectMap.ActiveMap.ListSyncSyncLogic;
            ol.Add(o);
            return ol;
        }
        #endregion
        
        #region Serialization of a list
        /// <summary>
        /// Appends one item per sub-node, in sub-node order, each filled by its own FromNode;
        /// existing items are kept, so calling this on a non-empty list adds to it.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode sn in nd.SubNodes)
            {
                SyncSyncLogic o = ObjectMap.ActiveMap.SyncSyncLogic;
                o.FromNode(sn);
                base.Add(o);
			}
		}

		/// <summary>
		/// One line per item, ended with CRLF; an empty list gives an empty string.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SyncSyncLogic o in this)
            {
                sb.Append("<SyncSyncLogic>" + o.ToString() + "</SyncSyncLogic>\r\n");
			}
			return sb.ToString();
		}

        /// <summary>
        /// Writes the same text as ToStringList straight into the caller's builder, so several
        /// lists can be joined without an intermediate string.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
			foreach (SyncSyncLogic o in this)
            {
                sb.Append("<SyncSyncLogic>" + o.ToString() + "</SyncSyncLogic>\r\n");
			}
		}

		/// <summary>
		/// The whole array fills a single new item, which is then appended; one call adds exactly
		/// one item.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
            SyncSyncLogic o = ObjectMap.ActiveMap.SyncSyncLogic;
			o.FromStrings(values);
			base.Add(o);
		}
        #endregion

        #region IEnumerator GetEnumerator
		/// <summary>
		/// Hides the inherited method but returns the same List&lt;T&gt;.Enumerator, so foreach
		/// behaves as on a plain List.
		/// </summary>
		new public Enumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}
        #endregion

        #region IPropertyObjectList
        /// <summary>
        /// Builds a new array on every read, holding the same item references in list order;
        /// changing the array leaves the list unchanged.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> lst = new List<object>();
                foreach (SyncSyncLogic o in this)
                {
                    lst.Add(o);
                }
                return lst.ToArray();
            }
        }
        #endregion

        #region IList
        public object EmptyObject
        {
            get 
            {
                return ObjectMap.ActiveMap.SyncSyncLogic;
            }
        }
        #endregion

        #region Sorter
        /// <summary>
        /// Compares key by key: the first key whose values differ decides, and if every key ties
        /// the result is 0.
        /// </summary>
        public class SyncSyncLogicSorter : IComparer<SyncSyncLogic>
        {
            public delegate int HandleCompare(SyncSyncLogic x, SyncSyncLogic y);
            private string[] Sorters;
            private HandleCompare CompareMethod;
            public SyncSyncLogicSorter(string sortby)
            {
                // Keys are split on commas and trimmed, so "A, -B" becomes "A" and "-B".
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                CompareMethod = ComplexCompare;
            }
            /// <summary>
            /// true selects DefaultCompare, a plain text comparison; false selects ComplexCompare,
            /// which is also what the single-argument constructor uses.
            /// </summary>
            public SyncSyncLogicSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                if (useAlphaCompare == false)
                    CompareMethod = ComplexCompare;
                else
                    CompareMethod = DefaultCompare;
            }
            /// <summary>
            /// Every comparison goes to the caller's delegate; Sorters is left unset because no
            /// built-in comparer reads it on this path.
            /// </summary>
            public SyncSyncLogicSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }

            public int Compare(SyncSyncLogic x, SyncSyncLogic y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(SyncSyncLogic x, SyncSyncLogic y)
            {
                foreach (string sortby in Sorters)
                {
                    string s = sortby;
                    int desc = 1;
                    // Only a '-' in the first position marks a key as descending; it is stripped
                    // before the name lookup, and the result is multiplied by -1.
                    if (s.IndexOf('-') == 0)
                    {
                        desc = -1;
                        s = s.Substring(1);
                    }
                    // Case- and culture-sensitive text comparison, so "10" sorts before "9".
                    int r = string.Compare(x[s].ToString(), y[s].ToString());
                    if (r != 0)
                        return r * desc;
                }
                return 0;
            }

            private int ComplexCompare(SyncSyncLogic x, SyncSyncLogic y)
            {
                foreach (string sortby in Sorters)
                {
                    string s = sortby;
                    int desc = 1;
                    if (s.IndexOf('-') == 0)
                    {
                        desc = -1;
                        s = s.Substring(1);
                    }
                    double d = 0;
                    string a = x[s].ToString();
                    string b = y[s].ToString();
                    // Each value is test-parsed as a double with the current culture; both strings
                    // are parsed again below only if both succeed.
                    bool isIndoubleA = double.TryParse(a, out d);
                    bool isIndoubleB = double.TryParse(b, out d);
                    // When exactly one value is numeric, that value comes first in ascending
                    // order, before the date or text tests run.
                    if (isIndoubleA == true && isIndoubleB == false)
                        return -1 * desc;
                    if (isIndoubleA == false && isIndoubleB == true)
                        return desc;
                    DateTime x1, y1;
                    bool isInDateTimeA = DateTime.TryParse(a, out x1);
                    bool isInDateTimeB = DateTime.TryParse(b, out y1);
                    // Both numeric: the difference decides, so "9" sorts before "10"; equal
                    // numbers fall through to the next key.
                    if(isIndoubleA == true && isIndoubleB == true)
                    {
                         double c = double.Parse(a)-double.Parse(b);
                         if(c < 0)    
                             return -1 * desc;
                         else if(c >0)
			                 return desc;
                    }
                    else if(isInDateTimeA == true && isInDateTimeB == true)
                    {
                         // Both dates: the later one sorts after the earlier one in ascending
                         // order; equal ticks fall through to the next key.
                         if(x1.Ticks-y1.Ticks > 0)
    			             return desc;
                         else if(x1.Ticks-y1.Ticks < 0)
    			             return -1 * desc;
                    }
                    else
                    {
                        // Everything else, including a date against a non-date, compares as text
                        // ignoring case, so "abc" and "ABC" tie and the next key decides.
                        int r = string.Compare(a, b, true);
                        if (r != 0)
                            return r * desc;
                    }
                }
                return 0;
            }
        }
        #endregion
    }
}
