/*
 * Holds FleetCompanyDetail objects as a generic list that also satisfies IPropertyObjectList. It
 * fills itself from object-node trees or string arrays and serializes each member wrapped in
 * <FleetCompanyDetail> tags, one per line. Members it creates come from ObjectMap.ActiveMap. The
 * nested sorter orders members by comma-separated property names read through the case-insensitive
 * name indexer, comparing either as plain text or with numbers first and dates recognized.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;


namespace PaintObject
{
    [Serializable]
    public class FleetCompanyDetailList : List<FleetCompanyDetail>, BaseObject.IPropertyObjectList
    {
        #region Constructors
        protected FleetCompanyDetailList()
        {
        }

        public static FleetCompanyDetailList CreateFleetCompanyDetailList()
        {
            return new FleetCompanyDetailList();
        }
        #endregion

        /// <summary>
        /// Casts every element of the source list; a non-FleetCompanyDetail element throws
        /// InvalidCastException after the earlier elements were already added.
        /// </summary>
        public FleetCompanyDetailList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((FleetCompanyDetail)o);
            }
        }

        /// <summary>
        /// Appends to the list that the active ObjectMap provides and returns that list rather than
        /// a new one.
        /// </summary>
        public static implicit operator FleetCompanyDetailList(FleetCompanyDetail o)
        {
            FleetCompanyDetailList l = ObjectMap.ActiveMap.ListFleetCompanyDetail;
            l.Add(o);
            return l;
        }

        #region BaseObject.IPropertyObjectList Members

        /// <summary>
        /// One new detail per sub-node, appended after any existing items; a node without sub-nodes
        /// adds nothing.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            foreach (BaseObject.ObjectNode o in nd.SubNodes)
            {
                FleetCompanyDetail f = ObjectMap.ActiveMap.FleetCompanyDetail;
                f.FromNode(o);
                this.Add(f);
            }
        }
        /// <summary>
        /// Produces one CRLF-terminated line per item, with the item's ToString text inside
        /// &lt;FleetCompanyDetail&gt; tags; an empty list gives "".
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (FleetCompanyDetail f in this)
            {
                sb.Append("<FleetCompanyDetail>" + f.ToString() + "</FleetCompanyDetail>\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same line format as ToStringList, appended to the caller's builder instead of a new one.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (FleetCompanyDetail o in this)
            {
                sb.Append("<FleetCompanyDetail>" + o.ToString() + "</FleetCompanyDetail>\r\n");
            }
        }

        /// <summary>
        /// Exactly one detail is added per call, filled from the full values array.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            FleetCompanyDetail f = ObjectMap.ActiveMap.FleetCompanyDetail;
            f.FromStrings(values);
            this.Add(f);
        }
        /// <summary>
        /// Resolves to the public List&lt;FleetCompanyDetail&gt; enumerator, so this explicit
        /// implementation does not call itself.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {

            return this.GetEnumerator();
        }

        #endregion


        /// <summary>
        /// Walks the sort names in order and returns the first non-zero comparison, so later names
        /// only break ties. A name with a leading '-' flips its sign: "-Country, FleetGroup" puts
        /// Country descending, then FleetGroup ascending.
        /// </summary>
        public class FleetCompanyDetailSorter : IComparer<FleetCompanyDetail>
        {
            public delegate int HandleCompare(FleetCompanyDetail x, FleetCompanyDetail y);
            string[] Sorters;
            HandleCompare CompareMethod;

            /// <summary>
            /// Splits on commas and trims each name, so "Country , FleetGroup" yields "Country" and
            /// "FleetGroup".
            /// </summary>
            public FleetCompanyDetailSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length;i++ )
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare(ComplexCompare);
            }

            public FleetCompanyDetailSorter(string sortby,bool useAlphaCompare)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                if (!useAlphaCompare)
                    CompareMethod = new HandleCompare(ComplexCompare);
                else
                    CompareMethod = new HandleCompare(DefaultCompare);
            }

            /// <summary>
            /// Relies only on the given delegate; Sorters is never set, so the name-based
            /// comparisons are bypassed.
            /// </summary>
            public FleetCompanyDetailSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }

            #region IComparer<FleetCompanyDetail> Members

            public int Compare(FleetCompanyDetail x, FleetCompanyDetail y)
            {
                return CompareMethod(x, y);
            }

            /// <summary>
            /// Ordinal case and culture rules of String.Compare apply to the ToString text, so
            /// "Fleet10" sorts before "Fleet9".
            /// </summary>
            private int DefaultCompare(FleetCompanyDetail x, FleetCompanyDetail y)
            {
                foreach (string xpn in Sorters)
                {
                    string pn = xpn;
                    int d = 1;
                    if (pn.IndexOf('-') == 0)
                    {
                        d = -1;
                        pn = pn.Substring(1);
                    }
                    int i = String.Compare(x[pn].ToString(), y[pn].ToString());
                    if (i != 0)
                    {
                        return i * d;
                    }
                }
                return 0;
            }

            private int ComplexCompare(FleetCompanyDetail x, FleetCompanyDetail y)
            {
                foreach (string xpn in Sorters)
                {
                    string pn = xpn;
                    int d = 1;
                    if (pn.IndexOf('-') == 0)
                    {
                        d = -1;
                        pn = pn.Substring(1);
                    }
                    double n = 0;
                    string sx = x[pn].ToString();
                    string sy = y[pn].ToString();
                    // Exactly one numeric value decides at once: the numeric side comes first, for
                    // example "12" before "North", reversed under '-'.
                    if (Double.TryParse(sx, out n))
                    {
                        if (!Double.TryParse(sy, out n))
                        {
                            return -1 * d;
                        }
                    }
                    else
                    {
                        if (Double.TryParse(sy, out n))
                        {
                            return d;
                        }
                    }
                    DateTime xd, yd;
                    // Both values are numeric or neither is here. Numbers compare by value, and
                    // equal numbers continue to the next name instead of returning.
                    if (   Double.TryParse(sx, out n) 
                        && Double.TryParse(sy, out n))
                    {
                        double nx = Double.Parse(sx);
                        double ny = Double.Parse(sy);
                        double s = nx - ny;
                        if (s < 0)
                        {
                            return -1 * d;
                        }
                        else if (s > 0)
                        {
                            return d;
                        }
                    }
                    else if (DateTime.TryParse(sx, out xd) && DateTime.TryParse(sy, out yd))
                    {
                        if (DateTime.Compare(xd, yd) < 0)
                            return -1 * d;
                        else if (DateTime.Compare(xd, yd) > 0)
                            return 1 * d;
                    }
                    else
                    {
                        // Used when the values are neither both numeric nor both dates; comparison
                        // ignores case, so "north" equals "North" and falls through.
                        int i = String.Compare(sx, sy, true);
                        if (i != 0)
                        {
                            return i * d;
                        }
                    }
                }
                return 0;
            }
            #endregion
        }

        /// <summary>
        /// Builds a fresh object array on each read; the elements are the list's own references.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> o = new List<object>();
                foreach(FleetCompanyDetail f in this)
                {
                    o.Add(f);
                }
                return o.ToArray();
            }
        }

        /// <summary>
        /// Supplies an instance of the item type from the active ObjectMap.
        /// </summary>
        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.FleetCompanyDetail; }
        }
    }


}
