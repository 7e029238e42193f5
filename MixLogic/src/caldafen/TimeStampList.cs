/*
 * Keeps TimeStamp items in a typed list that also implements IPropertyObjectList, so generic code
 * can see them as objects, get a blank item and load it. Items come from ObjectMap.ActiveMap and
 * are filled from an ObjectNode's sub-nodes or from a string array before they are appended. The
 * text form puts each item's ToString inside TimeStamp tags on its own line. The nested sorter
 * orders items by comma-separated property names, read through each item's name indexer, and a
 * leading '-' makes a key descending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BaseObject;

namespace caldafen
{
    [Serializable]
    public class TimeStampList : List<TimeStamp>, IPropertyObjectList
    {
        #region Constructors
		/// <summary>
		/// Protected; empty lists come from CreateTimeStampList or ObjectMap.ActiveMap.
		/// </summary>
		protected TimeStampList()
        {
        }
		
		/// <summary>
		/// Copies items in the source's order; the foreach cast throws InvalidCastException for an
		/// element that is not a TimeStamp.
		/// </summary>
		public TimeStampList(IPropertyObjectList lst)
		{
            foreach (TimeStamp o in lst)
			{
				base.Add(o);
			}
		}

		public static TimeStampList CreateTimeStampList()
		{
            return new TimeStampList();
		}

        #endregion

        #region Implicit Operator
        /// <summary>
        /// Adds the item to the list from ObjectMap.ActiveMap.ListTimeStamp and yields that list.
        /// </summary>
        public static implicit operator TimeStampList(TimeStamp o)
        {
            TimeStampList ol = ObjectMap.ActiveMap.ListTimeStamp;
            ol.Add(o);
            return ol;
        }
        #endregion
        
        #region Serialization of a list
        /// <summary>
        /// Appends one item per sub-node after any existing items; each item is filled by its own
        /// FromNode.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode sn in nd.SubNodes)
            {
                TimeStamp o = ObjectMap.ActiveMap.TimeStamp;
                o.FromNode(sn);
                base.Add(o);
			}
		}

		/// <summary>
		/// One tagged, CRLF-ended line per item; an empty list returns "".
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach (TimeStamp o in this)
            {
                sb.Append("<TimeStamp>" + o.ToString() + "</TimeStamp>\r\n");
			}
			return sb.ToString();
		}

        /// <summary>
        /// Appends ToStringList's text to a builder the caller already holds.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
			foreach (TimeStamp o in this)
            {
                sb.Append("<TimeStamp>" + o.ToString() + "</TimeStamp>\r\n");
			}
		}

		/// <summary>
		/// The values fill one new item, which is then added to the end.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
            TimeStamp o = ObjectMap.ActiveMap.TimeStamp;
			o.FromStrings(values);
			base.Add(o);
		}
        #endregion

        #region IEnumerator GetEnumerator
		/// <summary>
		/// Same List&lt;T&gt;.Enumerator as the base; the new modifier just hides the inherited
		/// method.
		/// </summary>
		new public Enumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}
        #endregion

        #region IPropertyObjectList
        /// <summary>
        /// A new array with the same item references on each read.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> lst = new List<object>();
                foreach (TimeStamp o in this)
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
                return ObjectMap.ActiveMap.TimeStamp;
            }
        }
        #endregion

        #region Sorter
        /// <summary>
        /// The first key on which the items differ decides; if every key ties, the result is 0.
        /// </summary>
        public class TimeStampSorter : IComparer<TimeStamp>
        {
            public delegate int HandleCompare(TimeStamp x, TimeStamp y);
            private string[] Sorters;
            private HandleCompare CompareMethod;
            public TimeStampSorter(string sortby)
            {
                // "-GMTTicks" survives the comma split and trim intact and then sorts the ticks
                // descending.
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                CompareMethod = ComplexCompare;
            }
            public TimeStampSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                // true uses DefaultCompare, which orders by text; false, like the one-argument
                // constructor, uses ComplexCompare.
                if (useAlphaCompare == false)
                    CompareMethod = ComplexCompare;
                else
                    CompareMethod = DefaultCompare;
            }
            /// <summary>
            /// The delegate handles all comparisons; Sorters is left unset, and nothing on this
            /// path reads it.
            /// </summary>
            public TimeStampSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }

            public int Compare(TimeStamp x, TimeStamp y)
            {
                return CompareMethod(x, y);
            }

            private int DefaultCompare(TimeStamp x, TimeStamp y)
            {
                foreach (string sortby in Sorters)
                {
                    string s = sortby;
                    int desc = 1;
                    // The leading dash is removed before the lookup, and it negates this key's
                    // result.
                    if (s.IndexOf('-') == 0)
                    {
                        desc = -1;
                        s = s.Substring(1);
                    }
                    // Text order even for numbers: GMTTicks 10 and 9 compare as "10" and "9",
                    // putting 10 first.
                    int r = string.Compare(x[s].ToString(), y[s].ToString());
                    if (r != 0)
                        return r * desc;
                }
                return 0;
            }

            private int ComplexCompare(TimeStamp x, TimeStamp y)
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
                    // GMTTicks read by name turns into a digit string, which parses as a double
                    // here, so that key takes the numeric branch below.
                    bool isIndoubleA = double.TryParse(a, out d);
                    bool isIndoubleB = double.TryParse(b, out d);
                    // One numeric value against a non-numeric one: the number ranks first
                    // ascending.
                    if (isIndoubleA == true && isIndoubleB == false)
                        return -1 * desc;
                    if (isIndoubleA == false && isIndoubleB == true)
                        return desc;
                    DateTime x1, y1;
                    bool isInDateTimeA = DateTime.TryParse(a, out x1);
                    bool isInDateTimeB = DateTime.TryParse(b, out y1);
                    // Numeric difference decides, so ticks 9 precede 10; equal values go to the
                    // next key.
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
                         // y minus x below zero means x is later, so x sorts after y ascending;
                         // equal ticks go to the next key.
                         if(y1.Ticks-x1.Ticks < 0)
    			             return desc;
                         else if(y1.Ticks-x1.Ticks > 0)
    			             return -1 * desc;
                    }
                    else
                    {
                        // Any other pair compares as case-insensitive text; a tie passes to the
                        // next key.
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
