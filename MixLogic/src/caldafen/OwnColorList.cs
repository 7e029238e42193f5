/*
 * Keeps OwnColor items in a List<OwnColor> that generic code can drive through
 * BaseObject.IPropertyObjectList. The list is filled from object nodes or string arrays, written
 * out as tagged text, and sorted with the nested OwnColorSorter. New items come from
 * ObjectMap.ActiveMap.OwnColor and new lists from ListOwnColor, the same getters
 * OwnColor.EmptyList uses, so both classes follow whatever map is active.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System;
namespace caldafen
{
    [Serializable]
    public class OwnColorList : System.Collections.Generic.List<OwnColor>,
        BaseObject.IPropertyObjectList
    {
        /// <summary>
        /// Every entry must be an OwnColor; the cast throws InvalidCastException on the first one
        /// that is not.
        /// </summary>
        public OwnColorList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                OwnColor OwnColor = (OwnColor)o;
                this.Add(OwnColor);
            }
        }
        /// <summary>
        /// Lets a single OwnColor be passed where an OwnColorList is expected; with the default
        /// map, this makes a new list holding only o.
        /// </summary>
        public static implicit operator OwnColorList(OwnColor o)
        {
            OwnColorList ret = ObjectMap.ActiveMap.ListOwnColor;
            ret.Add(o);
            return ret;
        }
        /// <summary>
        /// Adds to the existing contents rather than replacing them; each child node of nd becomes
        /// one newly created OwnColor.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            foreach (BaseObject.ObjectNode subNode in nd.SubNodes) 
            {
                OwnColor exist = ObjectMap.ActiveMap.OwnColor;
                    exist.FromNode(subNode);
                    this.Add(exist);
            }
        }
        public string ToStringList()
        {
            StringBuilder ret = new StringBuilder();
            foreach(OwnColor OwnColor in this)
            {
                // Item text is inserted exactly as ToString returns it, between OwnColor tags and
                // followed by CRLF.
                ret.Append("<OwnColor>" + OwnColor.ToString() + "</OwnColor>\r\n");
            }
            return ret.ToString();
        }
        public void AddToStringList(StringBuilder sb)
        {
            foreach(OwnColor OwnColor in this)
            {
                sb.Append("<OwnColor>" + OwnColor.ToString() + "</OwnColor>\r\n");
            }
        }
        /// <summary>
        /// Each call adds one OwnColor whose fields FromStrings sets from values; call it once per
        /// record to add several.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            OwnColor OwnColor = ObjectMap.ActiveMap.OwnColor;
            OwnColor.FromStrings(values);
            this.Add(OwnColor);
        }
        /// <summary>
        /// Copies the references into a fresh object array on each read, so repeated reads in a
        /// loop each allocate.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> objList = new List<object>();
                foreach (OwnColor OwnColor in this)
                    objList.Add(OwnColor);
                return objList.ToArray();
            }
        }

        /// <summary>
        /// Returns a blank OwnColor from the active map, for callers that need an instance of the
        /// element type.
        /// </summary>
        public object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.OwnColor;
            }
        }
        
        /// <summary>
        /// The constructor is protected, so outside code builds empty lists through
        /// CreateOwnColorList, which ObjectMap.ListOwnColor calls.
        /// </summary>
        protected OwnColorList() { }
        public static OwnColorList CreateOwnColorList()
        {
            return new OwnColorList();
        }
        /// <summary>
        /// Use it as list.Sort(new OwnColorSorter("fieldA,-fieldB")). Field names are looked up
        /// through OwnColor's string indexer, which OwnColor passes on to QueueItem.
        /// </summary>
        public class OwnColorSorter : IComparer<OwnColor>
        {
            private string[] Sorters = null;
            
            private HandleCompare CompareMethod;
            public delegate int HandleCompare(OwnColor x, OwnColor y);
            public OwnColorSorter(string sortby) 
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i =0;i<Sorters.Length;i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            public OwnColorSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                // True selects DefaultCompare's plain text ordering instead of the typed
                // ComplexCompare.
                if (useAlphaCompare)
                {
                    CompareMethod = new HandleCompare(DefaultCompare);
                }
                else
                {
                    CompareMethod = new HandleCompare(ComplexCompare);
                }
            }
            public OwnColorSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }
            public int Compare(OwnColor x, OwnColor y)
            {
                return CompareMethod(x, y);
            }
            private int DefaultCompare(OwnColor x, OwnColor y)
            {
                foreach( string sortstr in Sorters)
                {
                    string tempsort = sortstr;
                    int sortmult = 1;
                    // IndexOf returning 0 means the name starts with '-': the order for that field
                    // is reversed and the '-' is removed before lookup.
                    if (tempsort.IndexOf('-') == 0)
                    {
                        sortmult = -1;
                        tempsort = tempsort.Substring(1);
                    }
                    // There is no ignore-case argument, so unlike ComplexCompare's text branch,
                    // case differences decide the order here.
                    int tmpcompare = string.Compare(x[tempsort].ToString(), y[tempsort].ToString());
                    if (tmpcompare != 0)
                        return tmpcompare * sortmult;;
                }
                return 0;
            }
            private int ComplexCompare(OwnColor x, OwnColor y)
            {
                foreach (string sortstr in Sorters)
                {
                    string tempsort = sortstr;
                    int sortmult = 1;
                    if (tempsort.IndexOf('-') == 0)
                    {
                        sortmult = -1;
                        tempsort = tempsort.Substring(1);
                    }
                    double tmpdbl = 0.0;
                    
                    string xstr = x[tempsort].ToString();
                    string ystr = y[tempsort].ToString();

                    //one is a number
                    if (double.TryParse(xstr, out tmpdbl) && !double.TryParse(ystr, out tmpdbl))
                        return -1 * sortmult;
                    // Mixed kinds never reach the value comparisons: numbers come before text in
                    // ascending order and after it in descending order.
                    if (!double.TryParse(xstr, out tmpdbl) && double.TryParse(ystr, out tmpdbl))
                        return 1 * sortmult;

                    DateTime xdate;
                    DateTime ydate;
                    if (double.TryParse(xstr, out tmpdbl) && double.TryParse(ystr, out tmpdbl))
                    {
                        //two numbers
                        double tmpCompVal = (double.Parse(xstr) - double.Parse(ystr));
                        // A difference of exactly 0 returns nothing here, and the loop moves on to
                        // the next sort field, so "5" and "05" tie.
                        if (tmpCompVal < 0.0)
                            return -1 * sortmult;
                        else if (tmpCompVal > 0.0)
                            return 1 * sortmult;

                    }
                    else if (DateTime.TryParse(xstr, out xdate) && DateTime.TryParse(ystr, out ydate))
                    {
                        // Positive means x is later, so y sorts first, giving ascending dates.
                        if ((xdate.Ticks - ydate.Ticks) > 0L)
                            return 1 * sortmult;
                        else if ((xdate.Ticks - ydate.Ticks) < 0L)
                            return -1 * sortmult;
                    }
                    else
                    {
                        // The comparison is case-insensitive, so "red" and "Red" tie and the next
                        // field decides.
                        int tmpcompare = string.Compare(xstr, ystr, true);
                        if (tmpcompare != 0)
                            return tmpcompare * sortmult;
                    }
                }
                return 0;
            }
        }
        
    }
}
