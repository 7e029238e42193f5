/*
 * Holds WorkstationController objects, fills itself from ObjectNode sub-nodes or string arrays,
 * writes each item as text inside WorkstationController tags, and exposes its items as an object
 * array through IPropertyObjectList. New items come from
 * ObjectMap.ActiveMap.WorkstationController, and the implicit conversion adds to the list that
 * ObjectMap.ActiveMap.ListWorkstationController returns, so both need an active map. The nested
 * sorter orders items by a comma-separated list of field names, where a leading '-' reverses a
 * field and the first field that differs decides the order.
 */
using System;
using BaseObject;
using System.Collections.Generic;
using System.Collections;
namespace UniversalObject
{
    [Serializable]
    public class WorkstationControllerList : List<WorkstationController>, IPropertyObjectList
    {
        /// <summary>
        /// Each element of the source must be a WorkstationController, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public WorkstationControllerList(IPropertyObjectList lst)
        {
            foreach (object o in lst)
                Add((WorkstationController)o);
        }
        /// <summary>
        /// Lets a single WorkstationController stand where a list is expected; the item is added to
        /// the list the active map returns, and that same list is handed back.
        /// </summary>
        public static implicit operator WorkstationControllerList(WorkstationController o)
        {
            WorkstationControllerList lst = ObjectMap.ActiveMap.ListWorkstationController;
            lst.Add(o);
            return lst;
        }
        /// <summary>
        /// Each sub-node makes one new item, filled by its own FromNode and appended in sub-node
        /// order; items already in the list are kept.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode sub in nd.SubNodes)
            {
                WorkstationController a = ObjectMap.ActiveMap.WorkstationController;
                a.FromNode(sub);
                Add(a);
            }
        }
        public string ToStringList()
        {
            // Each item becomes its ToString() inside WorkstationController tags, followed by
            // CRLF; an empty list gives an empty string.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (WorkstationController o in this)
                sb.Append("<WorkstationController>" + o.ToString() + "</WorkstationController>\r\n");
            return sb.ToString();
        }
        public void AddToStringList(System.Text.StringBuilder sb)
        {
            // Produces the same text as ToStringList, but appends it to the caller's builder
            // instead of returning a new string.
            foreach (WorkstationController o in this)
                sb.Append("<WorkstationController>" + o.ToString() + "</WorkstationController>\r\n");    
        }
        public void AddFromStrings(string[] values)
        {
            // Builds exactly one item from the whole values array and appends it.
            WorkstationController a = ObjectMap.ActiveMap.WorkstationController;
            a.FromStrings(values);
            Add(a);
        }

        public object[] List
        {
            get
            {
                // The array is a copy taken when the getter runs, so later Add calls do not show
                // up in it.
                List<object> lst = new List<object>();
                foreach (WorkstationController o in this) lst.Add(o);
                return (lst.ToArray());
            }
        }
        public object EmptyObject { get { return ObjectMap.ActiveMap.WorkstationController; } }
        /// <summary>
        /// Outside code cannot call this empty constructor and gets an empty list through
        /// CreateWorkstationControllerList.
        /// </summary>
        protected WorkstationControllerList() { }
        public static WorkstationControllerList CreateWorkstationControllerList()
        {
            return new WorkstationControllerList();
        }
        public class WorkstationControllerSorter : IComparer<WorkstationController>
        {
            public delegate int HandleCompare(WorkstationController x, WorkstationController y);
            /// <summary>
            /// Holds the trimmed field names; the delegate constructor leaves it null, which works
            /// because only DefaultCompare and ComplexCompare read it.
            /// </summary>
            string[] Sorters;
            HandleCompare CompareMethod=null;

            public WorkstationControllerSorter(string sortby) //comma delimited field names
            {
                // For example, "Name, -Id" becomes {"Name", "-Id"} after trimming.
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();

                CompareMethod = ComplexCompare; //default for string-based fields
            }
            public WorkstationControllerSorter(string sortby, bool useAlphaCompare) //comma delimited field names
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();
                // Passing true picks the plain string comparison; false picks the typed number,
                // date and string comparison.
                if (!useAlphaCompare)
                    CompareMethod = ComplexCompare; //default for string-based fields
                else CompareMethod = DefaultCompare; //only for alpha field names
            }
            public WorkstationControllerSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }
            public int Compare(WorkstationController x, WorkstationController y)
            {
                return CompareMethod(x, y);
            }
            private int DefaultCompare(WorkstationController x, WorkstationController y)
            {
                foreach (string Sorter in Sorters)
                {
                    string sortfield = Sorter;
                    int direction = 1; //1 forward, -1 reverse
                    // A '-' counts only as the first character, and it is removed before the field
                    // is read through the indexer.
                    if (sortfield.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sortfield = sortfield.Substring(1);
                    }
                    //all else is a string based comparison
                    int rx = string.Compare(x[sortfield].ToString(),
                                            y[sortfield].ToString());
                    // The first field that differs decides the result, equal fields move on to the
                    // next one, and 0 means all fields matched.
                    if (rx != 0) return rx * direction;
                }
                return 0;
            }
            private int ComplexCompare(WorkstationController x, WorkstationController y)
            {
                foreach (string Sorter in Sorters)
                {
                    string sortfield = Sorter;
                    int direction = 1; //1 forward, -1 reverse
                    if (sortfield.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sortfield = sortfield.Substring(1);
                    }
                    double rv=0.0;
                    string xc = x[sortfield].ToString();
                    string yc = y[sortfield].ToString();
                    // A number always sorts before a non-number: "5" against "" gives -1 without a
                    // prefix, or 1 with '-'.
                    if (double.TryParse(xc, out rv) && !double.TryParse(yc, out rv))
                    { //x is valid number, y unspecified
                        return -1 * direction;
                    }
                    if (!double.TryParse(xc, out rv) && double.TryParse(yc, out rv))
                    { // - y is a valid number, x unspecified
                        return 1 * direction;
                    }
                    //if it is a number get the difference
                    DateTime xd; 
                    DateTime yd;
                    if (double.TryParse(xc, out rv) && double.TryParse(yc, out rv))
                    {
                        // Only the sign of the difference is used, so "10" against "9" gives 1,
                        // even though "10" comes before "9" as a string.
                        double a = double.Parse(xc) - double.Parse(yc);
                        if (a < 0) return -1 * direction;
                        if (a > 0) return 1 * direction;
                    }
                    else if (DateTime.TryParse(xc, out xd) && DateTime.TryParse(yc, out yd))
                    {
                        // Dates run the same way as numbers: if y is later than x, the result
                        // is -1, so with no '-' prefix earlier dates sort first. Equal ticks fall
                        // through to the next field.
                        if (xd.Ticks - yd.Ticks > 0) return 1 * direction;
                        if (xd.Ticks - yd.Ticks < 0) return -1 * direction;
                    }
                    else
                    {
                        //all else is a string based compare
                        int rx = string.Compare(xc, yc, true);
                        // Text that is neither a pair of numbers nor a pair of dates is compared
                        // ignoring case, and the result is scaled by the direction.
                        if (rx != 0) return rx * direction;
                    }
                }
                return 0;
            }
        }
    }
}
