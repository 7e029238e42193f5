/*
 * Keeps a typed list of WorkOrder objects that framework code can use through IPropertyObjectList,
 * with a nested comparer for multi-key sorting. The list is filled by copying another
 * IPropertyObjectList, by reading the subnodes of an ObjectNode, from one string array per item,
 * or by implicitly converting a single WorkOrder. New items and lists come from
 * ObjectMap.ActiveMap. It writes out as <WorkOrder> text lines or as an object array. The sorter
 * splits its key string once at construction and then compares key by key, returning at the first
 * difference.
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
    public class WorkOrderList : List<caldafen.WorkOrder>, IPropertyObjectList
    {
        /// <summary>
        /// Keys name WorkOrder fields read through its string indexer, and a '-' in front of a key
        /// sorts that key in reverse. For example, "A, -B" orders by A, then by B descending within
        /// equal A.
        /// </summary>
        public class WorkOrderSorter:IComparer<caldafen.WorkOrder>
        {
            /// <summary>
            /// Contains the trimmed keys in priority order, and is null when only a delegate was
            /// supplied.
            /// </summary>
            string[] Sorters;


            public delegate int HandleCompare(caldafen.WorkOrder x, caldafen.WorkOrder y);
            HandleCompare CompareMethod;
            /// <summary>
            /// Splitting " A ,-B" gives "A" and "-B" after trimming, and comparisons use
            /// ComplexCompare.
            /// </summary>
            public WorkOrderSorter(string sortby)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            public WorkOrderSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                // When useAlphaCompare is true, every key is compared as text; otherwise this
                // matches the single-argument constructor.
                if (!useAlphaCompare)
                    CompareMethod = new HandleCompare(ComplexCompare);
                else
                    CompareMethod = new HandleCompare(DefaultCompare);
            }
            /// <summary>
            /// The caller's delegate replaces both built-in comparisons, and no keys are set.
            /// </summary>
            public WorkOrderSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }
            public int Compare(caldafen.WorkOrder x, caldafen.WorkOrder y)
            {

                return CompareMethod(x, y);

            }



            /// <summary>
            /// Compares the ToString text of each key with the case-sensitive, culture-aware
            /// string.Compare. Numeric values therefore order as text, so "10" precedes "9".
            /// </summary>
            private int DefaultCompare(caldafen.WorkOrder x, caldafen.WorkOrder y)
            {
                foreach (string tsort in Sorters)
                {
                    string sort = tsort;
                    int direction = 1;
                    // The reverse marker is recognised only as the first character, and it is
                    // removed before the field lookup.
                    if (sort.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sort = sort.Substring(1);
                    }
                    int naturalMultiplier = string.Compare(x[sort].ToString(),
                        y[sort].ToString());
                    // Equal values fall through to the next key, and 0 means all keys tied.
                    if (naturalMultiplier != 0)
                        return naturalMultiplier * direction; ;
                }
                return 0;
            }
            /// <summary>
            /// For each key, numbers order before non-numeric values, number pairs compare by
            /// value, date pairs by time, and other pairs as case-insensitive text. Example: with
            /// key "B", x "abc" and y "7", only y parses, so 1 is returned and y sorts first.
            /// </summary>
            private int ComplexCompare(caldafen.WorkOrder x, caldafen.WorkOrder y)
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
                    // When only x parses as a number, -1 puts x first, and a '-' key flips the
                    // result.
                    if (double.TryParse(o1, out temp) && !double.TryParse(o2, out temp))
                        return -1 * direction;
                    if (!double.TryParse(o1, out temp) && double.TryParse(o2, out temp))
                        return 1 * direction;
                    DateTime dt1, dt2;
                    // Both values are numeric here, so a zero diff falls through to the next key.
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
                        // Ticks are compared directly, so the later x date gives direction and an
                        // equal date moves on to the next key.
                        if (dt1.Ticks - dt2.Ticks > 0)
                            return direction;
                        else if (dt1.Ticks - dt2.Ticks < 0)
                            return -1 * direction;
                    }
                    else
                    {
                        // The true argument ignores case, so "abc" and "ABC" tie and the next key
                        // decides.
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
        /// Casts and adds every element of lst in order. A non-WorkOrder element throws
        /// InvalidCastException.
        /// </summary>
        public WorkOrderList(IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((caldafen.WorkOrder)o);
            }
        }

        /// <summary>
        /// Appends o to the list returned by ObjectMap.ActiveMap.ListWorkOrder and returns that
        /// very list.
        /// </summary>
        public static implicit operator WorkOrderList(caldafen.WorkOrder o)
        {
            WorkOrderList lao = (WorkOrderList)ObjectMap.ActiveMap.ListWorkOrder;
            lao.Add(o);
            return lao;
        }

        /// <summary>
        /// Reads one WorkOrder from each subnode of nd and appends them after any existing items.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode n in nd.SubNodes)
            {
                caldafen.WorkOrder nao = (caldafen.WorkOrder)ObjectMap.ActiveMap.WorkOrder;
                nao.FromNode(n);
                this.Add(nao);
            }
        }

        /// <summary>
        /// Writes one &lt;WorkOrder&gt;…&lt;/WorkOrder&gt; line plus CRLF per item, and returns an
        /// empty string for an empty list.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder s = new StringBuilder();
            foreach (caldafen.WorkOrder o in this)
            {
                s.Append("<WorkOrder>" + o.ToString() + "</WorkOrder>" + "\r\n");
            }
            return s.ToString();
        }


        /// <summary>
        /// Produces the same text as ToStringList, appended to sb without clearing it.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (caldafen.WorkOrder o in this)
            {
                sb.Append("<WorkOrder>" + o.ToString() + "</WorkOrder>" + "\r\n");
            }
        }

        /// <summary>
        /// Each call adds one WorkOrder filled by its own FromStrings.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            caldafen.WorkOrder cec = (caldafen.WorkOrder)ObjectMap.ActiveMap.WorkOrder;
            cec.FromStrings(values);
            this.Add(cec);

        }


        /// <summary>
        /// Builds a fresh array of the item references on each get.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> lobj = new List<object>();
                foreach (caldafen.WorkOrder o in this)
                {
                    lobj.Add(o);
                }
                return lobj.ToArray();

            }
        }

        /// <summary>
        /// Returns ObjectMap.ActiveMap.WorkOrder without putting it in the list.
        /// </summary>
        public object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.WorkOrder;
            }
        }


        /// <summary>
        /// Being protected, this constructor is reached from outside only through
        /// CreateWorkOrderList.
        /// </summary>
        protected WorkOrderList()
            : base()
        {
        }

        public static WorkOrderList CreateWorkOrderList()
        {
            return new WorkOrderList();
        }
    }

}
