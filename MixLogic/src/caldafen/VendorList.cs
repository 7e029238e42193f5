/*
 * Holds a typed list of Vendor objects that the wider object framework can handle through
 * IPropertyObjectList, and supplies a comparer that sorts vendors by named fields. Items come in
 * from another IPropertyObjectList, from the subnodes of an ObjectNode, from a string array or
 * through an implicit conversion. Whenever a new Vendor or list is needed, it is taken from
 * ObjectMap.ActiveMap rather than constructed here. Output is either text lines in the form
 * <Vendor>…</Vendor> or a plain object array. The nested sorter parses its comma-separated key
 * list once, then tries the keys in order on every comparison and stops at the first one that
 * differs.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BaseObject;
using PaintObject;
using UniversalObject;
using Conversion;

namespace caldafen
{
    [Serializable]
    public class VendorList : List<caldafen.Vendor>, IPropertyObjectList
    {
        /// <summary>
        /// Each sort key is a field name read through the Vendor's string indexer, and a leading
        /// '-' reverses that key. With "A, -B", vendors sort by A ascending and, where A ties, by B
        /// descending.
        /// </summary>
        public class VendorSorter:IComparer<caldafen.Vendor>
        {
            /// <summary>
            /// Holds the trimmed key names in the order they are tried. It stays null when the
            /// delegate constructor is used, because the comparison then never reads it.
            /// </summary>
            string[] Sorters;


            public delegate int HandleCompare(caldafen.Vendor x, caldafen.Vendor y);
            HandleCompare CompareMethod;
            /// <summary>
            /// Splits on commas and trims each piece, so " A , -B" yields "A" and "-B". The
            /// type-aware ComplexCompare is used.
            /// </summary>
            public VendorSorter(string sortby)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            public VendorSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                // Passing true selects DefaultCompare, which compares every key as text; false
                // behaves exactly like the one-argument constructor.
                if (!useAlphaCompare)
                    CompareMethod = new HandleCompare(ComplexCompare);
                else
                    CompareMethod = new HandleCompare(DefaultCompare);
            }
            /// <summary>
            /// The supplied delegate decides every comparison, and no key list is parsed.
            /// </summary>
            public VendorSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }
            public int Compare(caldafen.Vendor x, caldafen.Vendor y)
            {

                return CompareMethod(x, y);

            }



            /// <summary>
            /// Compares text only, using the culture-aware, case-sensitive overload of
            /// string.Compare on each value's ToString. Numbers therefore sort as text, so "10"
            /// comes before "9".
            /// </summary>
            private int DefaultCompare(caldafen.Vendor x, caldafen.Vendor y)
            {
                foreach (string tsort in Sorters)
                {
                    string sort = tsort;
                    int direction = 1;
                    // A '-' counts as a reverse marker only at position 0, and it is stripped
                    // before the field is looked up.
                    if (sort.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sort = sort.Substring(1);
                    }
                    int naturalMultiplier = string.Compare(x[sort].ToString(),
                        y[sort].ToString());
                    // A tie moves on to the next key, and 0 is returned only when every key ties.
                    if (naturalMultiplier != 0)
                        return naturalMultiplier * direction; ;
                }
                return 0;
            }
            /// <summary>
            /// For each key, a number sorts before a non-number, two numbers compare by value, two
            /// dates compare in time order, and anything else compares as case-insensitive text.
            /// Example: with key "-Amount", x "10" and y "9", both values parse, diff is 1, and 1 *
            /// -1 returns -1, so x comes first.
            /// </summary>
            private int ComplexCompare(caldafen.Vendor x, caldafen.Vendor y)
            {
                foreach (string tsort in Sorters)
                {
                    string sort = tsort;
                    int direction = 1;
                    if (sort.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sort = sort.Substring(1);
                    }
                    double temp = 0;
                    string o1 = x[sort].ToString(),
                        o2 = y[sort].ToString();
                    // When only x is numeric, -1 puts numbers ahead of text in ascending order,
                    // and the '-' prefix flips this.
                    if (double.TryParse(o1, out temp) && !double.TryParse(o2, out temp))
                        return -1 * direction;
                    if (!double.TryParse(o1, out temp) && double.TryParse(o2, out temp))
                        return 1 * direction;
                    DateTime dt1, dt2;
                    if (double.TryParse(o1, out temp) && double.TryParse(o2, out temp))
                    {
                        double diff = double.Parse(o1) - double.Parse(o2);
                        if (diff < 0)
                            return -1 * direction;
                        else if (diff > 0)
                            return 1 * direction;

                    }
                    else if (DateTime.TryParse(o1, out dt1) && DateTime.TryParse(o2, out dt2))
                    {
                        // The dates are compared by raw Ticks, so a later x date returns
                        // direction.
                        if (dt1.Ticks - dt2.Ticks > 0)
                            return direction;
                        else if (dt1.Ticks - dt2.Ticks < 0)
                            return -1 * direction;
                    }
                    else
                    {
                        // The true argument makes this fallback ignore case, unlike
                        // DefaultCompare.
                        int naturalMultiplier = string.Compare(o1,
                            o2, true);
                        if (naturalMultiplier != 0)
                            return naturalMultiplier * direction; ;
                    }
                }
                return 0;
            }


        }

        /// <summary>
        /// Copies the elements of lst in enumeration order. Any element that is not a Vendor throws
        /// InvalidCastException at the cast.
        /// </summary>
        public VendorList(IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((caldafen.Vendor)o);
            }
        }

        /// <summary>
        /// Adds o to whatever ObjectMap.ActiveMap.ListVendor returns and hands back that same list
        /// object.
        /// </summary>
        public static implicit operator VendorList(caldafen.Vendor o)
        {
            VendorList lao = (VendorList)ObjectMap.ActiveMap.ListVendor;
            lao.Add(o);
            return lao;
        }

        /// <summary>
        /// Fills one Vendor per subnode of nd, in subnode order, and appends each to the items
        /// already present.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode n in nd.SubNodes)
            {
                caldafen.Vendor nao = (caldafen.Vendor)ObjectMap.ActiveMap.Vendor;
                nao.FromNode(n);
                this.Add(nao);
            }
        }

        /// <summary>
        /// Each item becomes one &lt;Vendor&gt;…&lt;/Vendor&gt; line ending in CRLF, and an empty
        /// list gives an empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder s = new StringBuilder();
            foreach (caldafen.Vendor o in this)
            {
                s.Append("<Vendor>" + o.ToString() + "</Vendor>" + "\r\n");
            }
            return s.ToString();
        }


        /// <summary>
        /// Produces the same text as ToStringList but appends it to the caller's builder, keeping
        /// that builder's earlier content.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (caldafen.Vendor o in this)
            {
                sb.Append("<Vendor>" + o.ToString() + "</Vendor>" + "\r\n");
            }
        }

        /// <summary>
        /// Adds exactly one Vendor, populated by its own FromStrings.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            caldafen.Vendor cec = (caldafen.Vendor)ObjectMap.ActiveMap.Vendor;
            cec.FromStrings(values);
            this.Add(cec);

        }


        /// <summary>
        /// Copies the item references into a new array on every read, so changing the array leaves
        /// the list unchanged.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> lobj = new List<object>();
                foreach (caldafen.Vendor o in this)
                {
                    lobj.Add(o);
                }
                return lobj.ToArray();

            }
        }

        /// <summary>
        /// Returns ObjectMap.ActiveMap.Vendor without adding it to this list.
        /// </summary>
        public object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.Vendor;
            }
        }


        /// <summary>
        /// The constructor is protected, so outside code obtains an empty list through
        /// CreateVendorList.
        /// </summary>
        protected VendorList()
            : base()
        {
        }

        public static VendorList CreateVendorList()
        {
            return new VendorList();
        }
    }

}
