/*
 * Keeps an ordered list of ReferenceObject records that can be filled from another
 * IPropertyObjectList, from the child nodes of an ObjectNode, from string arrays, or from a single
 * record. It writes each record as a ReferenceObject element, either into a new string or into a
 * caller's builder. New records and lists come from ObjectMap.ActiveMap, so the active map decides
 * their concrete type. The nested sorter orders records by named fields, which it reads through
 * each record's name indexer.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using BaseObject;
using Conversion;	



namespace UniversalObject
{
	[Serializable()]
    public class ReferenceObjectList : System.Collections.Generic.List<ReferenceObject>, IPropertyObjectList
	{
        /// <summary>
        /// Every element must be a ReferenceObject, or the cast throws after some items are added.
        /// </summary>
        public ReferenceObjectList(IPropertyObjectList lst)
        {
            foreach (object o in lst)
            {
                this.Add((ReferenceObject)o);
            }
        }


        /// <summary>
        /// Wraps one record in a new list built through ActiveMap.
        /// </summary>
        public static implicit operator ReferenceObjectList(ReferenceObject o)
        {
            // Going through ActiveMap instead of the protected constructor lets the active map
            // decide which list type is returned.
            ReferenceObjectList lst = ObjectMap.ActiveMap.ListReferenceObject;
            lst.Add(o);
            return (lst);

        }


        /// <summary>
        /// Appends one record per child node.
        /// </summary>
        public void FromNode(ObjectNode nd)
        {
            foreach (ObjectNode o in nd.SubNodes)
            {
                // Each record is filled by its own FromNode before it is added, so a node that
                // throws leaves the earlier records in the list.
                ReferenceObject j = ObjectMap.ActiveMap.ReferenceObject;
                j.FromNode(o);
                this.Add(j);
            }
        }

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach(ReferenceObject lp in this)
			{
				// One element per record with CRLF after it; an empty list gives an empty string.
				sb.Append("<ReferenceObject>"+lp.ToString()+"</ReferenceObject>\r\n");
			}
		return(sb.ToString());
		}

        /// <summary>
        /// Returns nothing and leaves the builder unchanged for an empty list.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (ReferenceObject lp in this)
            {
                sb.Append("<ReferenceObject>" + lp.ToString() + "</ReferenceObject>\r\n");
            }
        }

		
		/// <summary>
		/// Each call appends exactly one record; if FromStrings throws, nothing is added.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			ReferenceObject lp = ObjectMap.ActiveMap.ReferenceObject;
			lp.FromStrings(values);
			this.Add(lp);
		}

        /// <summary>
        /// Array copy; editing it leaves the list as it was.
        /// </summary>
        public object[] List
        {
		   get{
              List<object> outlist = new List<object>();
              foreach (ReferenceObject o in this)
                  outlist.Add(o);
              return (outlist.ToArray());
           }
        }

        // This property used to get an empty object
        public object EmptyObject
        {
            get
            {
                // SysObject.ToUploadString checks whether this is a SysObject to decide how to
                // write list items; a ReferenceObject is not one, so this list is written through
                // ToStringList.
                return (ObjectMap.ActiveMap.ReferenceObject);
            }
        }

        // Protected constructor - use CreateReferenceObjectList to create a ReferenceObjectList
        protected ReferenceObjectList()
        {
        }

        // Create a ReferenceObjectList
        public static ReferenceObjectList CreateReferenceObjectList()
        {
            // Callers outside subclasses use this because the parameterless constructor is
            // protected.
            return (new ReferenceObjectList());
        }

        /// <summary>
        /// Same key syntax as the other sorters: comma-separated names, with a leading "-" to
        /// reverse.
        /// </summary>
        public class ReferenceObjectSorter : IComparer<ReferenceObject>
        {
            /// <summary>
            /// Trimmed key names, still carrying any leading "-"; the compare methods strip it
            /// again on every call.
            /// </summary>
            private string[] Sorters;

            public delegate int HandleCompare(ReferenceObject x, ReferenceObject y);
            /// <summary>
            /// Set once by a constructor; Compare only forwards to it.
            /// </summary>
            ReferenceObjectSorter.HandleCompare CompareMethod = null;


            public ReferenceObjectSorter(string sortby)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();

                CompareMethod = ComplexCompare;
            }

            public ReferenceObjectSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0; i < Sorters.Length; i++)
                    Sorters[i] = Sorters[i].Trim();

                if (useAlphaCompare == false)
                    CompareMethod = ComplexCompare;
                else CompareMethod = DefaultCompare;
            }

            /// <summary>
            /// Sorters stays null here, so all ordering comes from hc.
            /// </summary>
            public ReferenceObjectSorter(ReferenceObjectSorter.HandleCompare hc)
            {
                CompareMethod = hc;
            }

            public int Compare(ReferenceObject x, ReferenceObject y)
            {
                return (CompareMethod(x, y));
            }

            private int DefaultCompare(ReferenceObject x, ReferenceObject y)
            {
                // Keys are tried in order and the first nonzero result decides; if every key ties,
                // the result is 0.
                foreach (string s in Sorters)
                {
                    string sort = s;
                    int direction = 1;
                    // For example, "-FieldName" sets direction to -1 and looks up "FieldName"; a
                    // "-" later in a name stays part of it.
                    if (sort.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sort = sort.Substring(1);
                    }

                    // Case-sensitive string compare of each key's value, so numbers sort by their
                    // characters.
                    int ret = String.Compare(x[sort].ToString(), y[sort].ToString());
                    if (ret != 0)
                        return (ret * direction);
                }

                return (0);
            }

            private int ComplexCompare(ReferenceObject x, ReferenceObject y)
            {
                foreach (string s in Sorters)
                {
                    string sort = s;
                    int direction = 1;
                    if (sort.IndexOf('-') == 0)
                    {
                        direction = -1;
                        sort = sort.Substring(1);
                    }

                    double gg;
                    // Values come from the name indexer, so an unknown name goes to the base
                    // class, and a list field such as ObjectGuids is compared by whatever its
                    // ToString returns.
                    string cs1 = x[sort].ToString();
                    string cs2 = y[sort].ToString();

                    // A numeric value sorts before a non-numeric one for ascending keys.
                    if (double.TryParse(cs1, out gg) && !double.TryParse(cs2, out gg))
                        return -1 * direction;

                    // Mirror case: x is not a number and y is, so x goes after y on an ascending
                    // key.
                    if (!double.TryParse(cs1, out gg) && double.TryParse(cs2, out gg))
                        return direction;

                    if (double.TryParse(cs1, out gg) && double.TryParse(cs2, out gg))
                    {
                        // For example, "3" and "12" give -9, so x comes first on an ascending key,
                        // unlike the string compare, where "12" sorts first.
                        double ret1 = double.Parse(cs1) - double.Parse(cs2);
                        if (ret1 < 0)
                            return -1 * direction;

                        // A difference of zero returns nothing here and moves on to the next key.
                        if (ret1 > 0)
                            return direction;

                    }
                    else if (System.DateTime.TryParse(cs1, out System.DateTime d1) && System.DateTime.TryParse(cs2, out System.DateTime d2))
                    {
                        // Equal ticks fall through to the next key.
                        if (d1.Ticks - d2.Ticks > 0)
                            return direction;
                        if (d1.Ticks - d2.Ticks < 0)
                            return -1 * direction;

                    }
                    else
                    {
                        // Last resort: text compared without regard to case.
                        int ret2 = String.Compare(cs1, cs2, true);
                        if (ret2 != 0)
                            return (ret2 * direction);
                    }
                }

                return (0);
            }
        }

    }
}
