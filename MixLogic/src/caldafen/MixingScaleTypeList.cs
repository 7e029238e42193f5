/*
 * Keeps a typed list of MixingScaleType items that the property-object framework can fill, write
 * out and sort through BaseObject.IPropertyObjectList. Items the list creates itself are requested
 * from ObjectMap.ActiveMap, so an overriding map changes what gets built; this covers items made
 * from object nodes, from string arrays, or as EmptyObject. The nested sorter turns a
 * comma-separated field list into an IComparer that reads each item's fields by name through the
 * item's string indexer.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System;
namespace caldafen
{
    [global::System.Serializable]
    public class MixingScaleTypeList : System.Collections.Generic.List<MixingScaleType>, BaseObject.IPropertyObjectList
    {
        /// <summary>
        /// Casts each entry of lst; the first entry that is not a MixingScaleType makes the
        /// constructor throw InvalidCastException.
        /// </summary>
        public MixingScaleTypeList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                MixingScaleType MixingScaleType = (MixingScaleType)o;
                this.Add(MixingScaleType);
            }
        }
        /// <summary>
        /// With the default map, ListMixingScaleType builds a new empty list, so converting one
        /// item yields a fresh one-element list.
        /// </summary>
        public static implicit operator MixingScaleTypeList(MixingScaleType o)
        {
            MixingScaleTypeList ret = ObjectMap.ActiveMap.ListMixingScaleType;
            ret.Add(o);
            return ret;
        }
        /// <summary>
        /// Appends one new item per child node, each filled by its own FromNode. Current entries
        /// are kept, so clear the list first to replace them. A node with no children adds nothing.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            foreach (BaseObject.ObjectNode subNode in nd.SubNodes)
            {
                MixingScaleType exist = ObjectMap.ActiveMap.MixingScaleType;
                exist.FromNode(subNode);
                this.Add(exist);
            }
        }
        /// <summary>
        /// Gives one CRLF-ended tagged line per item, so two items give two lines; an empty list
        /// gives an empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder ret = new StringBuilder();
            foreach (MixingScaleType MixingScaleType in this)
            {
                ret.Append("<MixingScaleType>" + MixingScaleType.ToString() + "</MixingScaleType>\r\n");
            }
            return ret.ToString();
        }
        /// <summary>
        /// Writes the same text as ToStringList into the caller's builder, so several lists can
        /// share one buffer.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (MixingScaleType MixingScaleType in this)
            {
                sb.Append("<MixingScaleType>" + MixingScaleType.ToString() + "</MixingScaleType>\r\n");
            }
        }
        public void AddFromStrings(string[] values)
        {
            MixingScaleType MixingScaleType = ObjectMap.ActiveMap.MixingScaleType;
            MixingScaleType.FromStrings(values);
            this.Add(MixingScaleType);
        }
        /// <summary>
        /// Builds a new array on every read, as a snapshot that later adds to or removals from the
        /// list do not change.
        /// </summary>
        public object[] List
        {
            get
            {
                List<object> objList = new List<object>();
                foreach (MixingScaleType MixingScaleType in this)
                    objList.Add(MixingScaleType);
                return objList.ToArray();
            }
        }
        public object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.MixingScaleType;
            }
        }
        protected MixingScaleTypeList() { }
        public static MixingScaleTypeList CreateMixingScaleTypeList()
        {
            return new MixingScaleTypeList();
        }
        /// <summary>
        /// Compare delegates to CompareMethod, which the constructor chooses once; Sorters keeps
        /// the trimmed field names.
        /// </summary>
        public class MixingScaleTypeSorter : IComparer<MixingScaleType>
        {
            private string[] Sorters = null;
            
            private HandleCompare CompareMethod;
            public delegate int HandleCompare(MixingScaleType x, MixingScaleType y);
            public MixingScaleTypeSorter(string sortby) 
            {
                // For example, "A, -B" becomes A and -B: items are ordered by A ascending, and
                // ties are broken by B descending.
                Sorters = sortby.Split(new char[] { ',' });
                for (int i =0;i<Sorters.Length;i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            public MixingScaleTypeSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                if (useAlphaCompare)
                {
                    CompareMethod = new HandleCompare(DefaultCompare);
                }
                else
                {
                    CompareMethod = new HandleCompare(ComplexCompare);
                }
            }
            /// <summary>
            /// Sorters stays null here, which is harmless because neither built-in comparison is
            /// then used.
            /// </summary>
            public MixingScaleTypeSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }
            public int Compare(MixingScaleType x, MixingScaleType y)
            {
                return CompareMethod(x, y);
            }
            /// <summary>
            /// Uses plain text order, culture-sensitive and case-sensitive, so "10" sorts before
            /// "9". The first field that differs decides, and 0 means the items are equal on all
            /// fields.
            /// </summary>
            private int DefaultCompare(MixingScaleType x, MixingScaleType y)
            {
                foreach( string sortstr in Sorters)
                {
                    string tempsort = sortstr;
                    int sortmult = 1;
                    if (tempsort.IndexOf('-') == 0)
                    {
                        sortmult = -1;
                        tempsort = tempsort.Substring(1);
                    }
                    // Field values must be non-null, since ToString is called on both.
                    int tmpcompare = string.Compare(x[tempsort].ToString(), y[tempsort].ToString());
                    if (tmpcompare != 0)
                        return tmpcompare * sortmult;;
                }
                return 0;
            }
            /// <summary>
            /// For each field, a number sorts before non-numeric text, two numbers compare by
            /// value, two dates compare by time, and anything else compares as case-insensitive
            /// text; a tie moves on to the next field. Example: "9" against "10" gives 9 - 10 &lt;
            /// 0, so the result is -1 and 9 comes first; with "-field" the result becomes 1.
            /// </summary>
            private int ComplexCompare(MixingScaleType x, MixingScaleType y)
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
                    if (!double.TryParse(xstr, out tmpdbl) && double.TryParse(ystr, out tmpdbl))
                        return 1 * sortmult;

                    DateTime xdate;
                    DateTime ydate;
                    // Numbers are tested before dates, so a value such as 2020 that parses as a
                    // number is never compared as a date.
                    if (double.TryParse(xstr, out tmpdbl) && double.TryParse(ystr, out tmpdbl))
                    {
                        //two numbers
                        double tmpCompVal = (double.Parse(xstr) - double.Parse(ystr));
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
