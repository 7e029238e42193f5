/*
 * Holds Family objects as a List<Family> that also meets the IPropertyObjectList contract. The
 * list fills itself from object nodes or string arrays and writes each member out wrapped in
 * <Family> tags. New members are obtained from ObjectMap.ActiveMap rather than constructed here.
 * The nested FamilySorter orders families by a comma-separated list of property names, read
 * through the Family name indexer, either as plain strings or with awareness of numbers and dates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;


namespace PaintObject
{
    [Serializable]
    public class FamilyList : List<Family>, BaseObject.IPropertyObjectList
    {
        #region Constructors
        protected FamilyList()
        {
        }

        public static FamilyList CreateFamilyList()
        {
            return new FamilyList();
        }
        #endregion

        /// <summary>
        /// Copies another property-object list by casting each element to Family; an element of
        /// another type throws InvalidCastException, and the elements before it are already added.
        /// </summary>
        public FamilyList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((Family)o);
            }
        }

        /// <summary>
        /// Adds the family to the list supplied by the active ObjectMap and returns that same list.
        /// </summary>
        public static implicit operator FamilyList(Family o)
        {
            FamilyList l = ObjectMap.ActiveMap.ListFamily;
            l.Add(o);
            return l;
        }

        #region BaseObject.IPropertyObjectList Members

        /// <summary>
        /// Appends one Family per sub-node, in sub-node order, and keeps any items already in the
        /// list.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            foreach (BaseObject.ObjectNode o in nd.SubNodes)
            {
                Family f = ObjectMap.ActiveMap.Family;
                f.FromNode(o);
                this.Add(f);
            }
        }
        /// <summary>
        /// Each family becomes one line: its ToString text wrapped in &lt;Family&gt; tags and ended
        /// with CRLF. An empty list yields an empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Family f in this)
            {
                sb.Append("<Family>" + f.ToString() + "</Family>\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the same per-family format as ToStringList, but into the caller's builder.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (Family o in this)
            {
                sb.Append("<Family>" + o.ToString() + "</Family>\r\n");
            }
        }

        /// <summary>
        /// Each call adds exactly one Family, filled from the whole values array.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            Family f = ObjectMap.ActiveMap.Family;
            f.FromStrings(values);
            this.Add(f);
        }
        /// <summary>
        /// this.GetEnumerator binds to the public List&lt;Family&gt; enumerator, not to this
        /// explicit member, so the call does not recurse.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {

            return this.GetEnumerator();
        }

        #endregion


        /// <summary>
        /// Compares families by the names in sortby, in order, and returns the first non-zero
        /// result. A leading '-' reverses a name's direction, so "Category, -Name" sorts by
        /// Category ascending, then by Name descending.
        /// </summary>
        public class FamilySorter : IComparer<Family>
        {
            public delegate int HandleCompare(Family x, Family y);
            string[] Sorters;
            HandleCompare CompareMethod;

            public FamilySorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length;i++ )
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare(ComplexCompare);
            }

            public FamilySorter(string sortby,bool useAlphaCompare)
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
            /// Uses only the supplied delegate; Sorters stays unset, so neither built-in comparison
            /// runs with this constructor.
            /// </summary>
            public FamilySorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }

            #region IComparer<Family> Members

            public int Compare(Family x, Family y)
            {
                return CompareMethod(x, y);
            }

            /// <summary>
            /// Culture-sensitive, case-sensitive comparison of each value's ToString text, so "10"
            /// sorts before "9" here.
            /// </summary>
            private int DefaultCompare(Family x, Family y)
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

            private int ComplexCompare(Family x, Family y)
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
                    // A numeric value sorts before a non-numeric one: "5" against "abc" returns
                    // -1, or 1 under a '-' prefix.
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
                    // By this point both values are numeric or neither is. Numeric pairs compare
                    // by value, so "9" comes before "10", and equal numbers move on to the next
                    // name.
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
                        // Reached when the values are neither numbers nor both dates; the strings
                        // are then compared ignoring case.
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
        /// Returns a new array on each call, holding the same Family references.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> o = new List<object>();
                foreach(Family f in this)
                {
                    o.Add(f);
                }
                return o.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.Family; }
        }
    }


}
