/*
 * Collects SystemData items in a typed list that also implements IPropertyObjectList, so generic
 * code can expose them as objects, fetch a blank item and populate it. Each new item comes from
 * ObjectMap.ActiveMap and is filled from an ObjectNode's sub-nodes or from a string array before
 * it is added. The text form wraps each item's ToString in SystemData tags, one item per line. The
 * nested sorter orders items by comma-separated property names such as "OSName, -Login", read
 * through each item's name indexer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BaseObject;

namespace caldafen
{
    [Serializable]
    public class SystemDataList : List<SystemData>, IPropertyObjectList
    {
        #region Constructors
		/// <summary>
		/// Protected; an empty list comes from CreateSystemDataList or ObjectMap.ActiveMap.
		/// </summary>
		protected SystemDataList()
        {
        }
		
		/// <summary>
		/// Adds the source's items in its order; the foreach cast throws InvalidCastException for
		/// any element that is not SystemData.
		/// </summary>
		public SystemDataList(IPropertyObjectList lst)
		{
            foreach (SystemData o in lst)
			{
				base.Add(o);
			}
		}

		public static SystemDataList CreateSystemDataList()
		{
            return new SystemDataList();
		}

        #endregion

        #region Implicit Operator
        /// <summary>
        /// Appends the item to the list from ObjectMap.ActiveMap.ListSystemData and returns that
        /// same list.
        /// </summary>
        public static implicit operator SystemDataList(SystemData o)
        {
            SystemDataList ol = ObjectMap.ActiveMap.ListSystemData;
            ol.Add(o);
            return ol;
        }
        #endregion
        
        #region Serialization of a list
        /// <summary>
        /// One item per sub-node, appended after any items already present; each item reads its own
        /// node.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode sn in nd.SubNodes)
            {
                SystemData o = ObjectMap.ActiveMap.SystemData;
                o.FromNode(sn);
                base.Add(o);
			}
		}

		/// <summary>
		/// Tagged text, one CRLF-terminated line per item; an empty list gives "".
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (SystemData o in this)
            {
                sb.Append("<SystemData>" + o.ToString() + "</SystemData>\r\n");
			}
			return sb.ToString();
		}

        /// <summary>
        /// Writes ToStringList's text into the given builder instead of returning a new string.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
			foreach (SystemData o in this)
            {
                sb.Append("<SystemData>" + o.ToString() + "</SystemData>\r\n");
			}
		}

		/// <summary>
		/// Fills exactly one new item from the whole array and appends it.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
            SystemData o = ObjectMap.ActiveMap.SystemData;
			o.FromStrings(values);
			base.Add(o);
		}
        #endregion

        #region IEnumerator GetEnumerator
		/// <summary>
		/// Hides the base method with an identical result, the List&lt;T&gt; struct enumerator.
		/// </summary>
		new public Enumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}
        #endregion

        #region IPropertyObjectList
        /// <summary>
        /// Copies the item references into a new array on every read.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> lst = new List<object>();
                foreach (SystemData o in this)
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
                return ObjectMap.ActiveMap.SystemData;
            }
        }
        #endregion

        #region Sorter
        /// <summary>
        /// Keys are tried in order, and the first one that separates the two items decides; if all
        /// keys tie, the result is 0.
        /// </summary>
        public class SystemDataSorter : IComparer<SystemData>
        {
            public delegate int HandleCompare(SystemData x, SystemData y);
            private string[] Sorters;
            private HandleCompare CompareMethod;
            public SystemDataSorter(string sortby)
            {
                // For "OSName, -Login" the keys become "OSName" and "-Login" after splitting and
                // trimming.
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                CompareMethod = ComplexCompare;
            }
            public SystemDataSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                // true gives DefaultCompare's plain text order; false, like the one-argument
                // constructor, gives ComplexCompare.
                if (useAlphaCompare == false)
                    CompareMethod = ComplexCompare;
                else
                    CompareMethod = DefaultCompare;
            }
            /// <summary>
            /// Delegates every comparison to hc; Sorters is never set here and is not needed.
            /// </summary>
            public SystemDataSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }

            public int Compare(SystemData x, SystemData y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(SystemData x, SystemData y)
            {
                foreach (string sortby in Sorters)
                {
                    string s = sortby;
                    int desc = 1;
                    // "-Login" sorts Login descending: the dash is stripped and the key's result
                    // is negated.
                    if (s.IndexOf('-') == 0)
                    {
                        desc = -1;
                        s = s.Substring(1);
                    }
                    // Case- and culture-sensitive string order; "10" precedes "9".
                    int r = string.Compare(x[s].ToString(), y[s].ToString());
                    if (r != 0)
                        return r * desc;
                }
                return 0;
            }

            private int ComplexCompare(SystemData x, SystemData y)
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
                    // Both values are tried as current-culture doubles; when both succeed, they
                    // are parsed again below.
                    bool isIndoubleA = double.TryParse(a, out d);
                    bool isIndoubleB = double.TryParse(b, out d);
                    // A number against a non-number always puts the number first ascending.
                    if (isIndoubleA == true && isIndoubleB == false)
                        return -1 * desc;
                    if (isIndoubleA == false && isIndoubleB == true)
                        return desc;
                    DateTime x1, y1;
                    bool isInDateTimeA = DateTime.TryParse(a, out x1);
                    bool isInDateTimeB = DateTime.TryParse(b, out y1);
                    // Both numbers: ordered by value, so "9" precedes "10"; equal values defer to
                    // the next key.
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
                         // Both dates: earlier first ascending; equal dates defer to the next key.
                         if(x1.Ticks-y1.Ticks > 0)
    			             return desc;
                         else if(x1.Ticks-y1.Ticks < 0)
    			             return -1 * desc;
                    }
                    else
                    {
                        // Otherwise the order is case-insensitive text, so "Windows" and "WINDOWS"
                        // tie and the next key decides.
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
