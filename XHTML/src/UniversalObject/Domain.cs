/*
 * Defines a Domain record with a single Name field layered over SysObject, together with
 * DomainList, which holds, loads, renders and sorts domains. New items come from
 * ObjectMap.ActiveMap. Name takes position 0 in the indexers, so inherited properties shift down
 * by one. DomainSorter orders items by comma-separated property names, where '-' marks a
 * descending key, comparing values as numbers, then as dates, then as case-insensitive text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Conversion;

namespace UniversalObject
{
    #region Domain

    /// <summary>
    /// Record holding a Name in front of SysObject's properties; Cache reports false for this type.
    /// </summary>
    [Serializable()]
    public class Domain : SysObject
    {
        #region Constants

        /// <summary>
        /// Returns the list from ObjectMap.ActiveMap.ListDomain, typed as object.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListDomain; }
        }

        /// <summary>
        /// Holds the field values; Name starts as an empty string rather than null.
        /// </summary>
        [Serializable()]
        class Property
        {
            public string Name = string.Empty;
        }

        Property property = new Property();
        
        #endregion

        #region Constructors

        protected Domain()
        { }

        public static Domain CreateDomain()
        {
            return new Domain();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Index 0 is Name, and other indexes go to SysObject one lower, so index 2 reads base[1].
        /// This must stay in step with GetName and Count.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                switch (index)

                {
					case 0: return Name;
				
					default: return base[index - 1];
                }
            }
            set
            {
                switch (index)

                {
					// A value stored here passes through Conversion.Convert.ToString first.
					case 0: Name = Conversion.Convert.ToString(value);
							break;
				
					default: base[index - 1] = value;
							break;
                }
            }
        }

        /// <summary>
        /// "name" is matched case-insensitively after ToLower; any other name goes to SysObject's
        /// indexer unchanged.
        /// </summary>
        public override object this[string name]
        {
            get
            {
                switch (name.ToLower())
                {
					case "name": return Name;
				
					default: return base[name];
                }
            }
            set
            {
                switch (name.ToLower())
                {
					case "name": Name = Conversion.Convert.ToString(value);
							break;
				
					default: base[name] = value;
							break;
                }
            }
        }

        /// <summary>
        /// Adds one to SysObject's count for the Name entry.
        /// </summary>
        public override int Count
        {
            get { return base.Count + 1; }
        }

        #region Properties



		public virtual string Name
		{
			get { return property.Name; }
			set { property.Name = value; }
		}

        #endregion


        /// <summary>
        /// Uses the same index shift as the integer indexer, so GetName(i) labels this[i].
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
		        
            {
				case 0: return "Name";
				
				default: return base.GetName(index - 1);
            }
        }

        /// <summary>
        /// Gets a Domain from ObjectMap.ActiveMap.Domain and applies each "key=value" entry through
        /// the string indexer; an entry that does not split into exactly two parts on '=' is
        /// ignored.
        /// </summary>
        public static implicit operator Domain(string[] s)
        {
            Domain o = ObjectMap.ActiveMap.Domain;
            foreach (string arg in s)
            {
                string[] args = arg.Split(new char[] { '=' });
                if (args.Length == 2)
                    o[args[0]] = args[1];
            }
            return o;
        }


        public override bool Cache
        {
            get { return false; }
        }

        #endregion

    }

    #endregion

    #region Domain List

    /// <summary>
    /// Typed Domain collection exposed as an IPropertyObjectList; outside code creates one through
    /// CreateDomainList or the copying constructor.
    /// </summary>
    [Serializable()]
    public class DomainList : List<Domain>, BaseObject.IPropertyObjectList
    {
        #region Constructors

        /// <summary>
        /// Casts each element to Domain; an element of another type throws InvalidCastException
        /// after the earlier ones have been added.
        /// </summary>
        public DomainList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object value in lst)
                this.Add((Domain)value);
        }

        #endregion
        
        /// <summary>
        /// Appends o to the list returned by ObjectMap.ActiveMap.ListDomain and returns that same
        /// list, including whatever it already held.
        /// </summary>
        public static implicit operator DomainList(Domain o)
        {
            DomainList l = ObjectMap.ActiveMap.ListDomain;
            l.Add(o);
            return l;
        }
        /// <summary>
        /// Appends one Domain per child node of nd, in node order, each filled by its own FromNode.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            foreach (BaseObject.ObjectNode cn in nd.SubNodes)
            {
                Domain o = ObjectMap.ActiveMap.Domain;
                o.FromNode(cn);
                Add(o);
            }
        }
        /// <summary>
        /// Writes one CRLF-terminated line per item, wrapped in Domain tags; an empty list gives an
        /// empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();

            foreach (Domain s in this) sb.Append("<Domain>" + s.ToString() + "</Domain>\r\n");

            return sb.ToString();
        }
        public void AddToStringList(StringBuilder sb)
        {
            foreach (Domain s in this) sb.Append("<Domain>" + s.ToString() + "</Domain>\r\n");
        }

        public void AddFromStrings(string[] values)
        {
            Domain o = ObjectMap.ActiveMap.Domain;
            o.FromStrings(values);
            this.Add(o);
        }
        

        #region IPropertyObjectList Members

        /// <summary>
        /// Returns a new array copy on each read.
        /// </summary>
        public object[] List
        {
            get {
                List<object> lo = new List<object>();
                foreach ( Domain o in this ) lo.Add(o);
                return lo.ToArray(); }
        }

        /// <summary>
        /// Comes from the same ObjectMap.ActiveMap.Domain source used for new items.
        /// </summary>
        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.Domain; }
        }

        #endregion

        protected DomainList()
        { }

        public static DomainList CreateDomainList()
        {
            return new DomainList();
        }


        #region Operators

        /// <summary>
        /// Sorters holds the trimmed key names in priority order, and CompareMethod is the strategy
        /// that Compare calls.
        /// </summary>
        public class DomainSorter : IComparer<Domain>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod = null;

            /// <summary>
            /// Splits sortby on commas and trims each part, so " a ,-b" becomes {"a","-b"}; sortby
            /// must not be null.
            /// </summary>
            public DomainSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            /// <summary>
            /// Passing true selects case-sensitive text ordering through DefaultCompare; passing
            /// false selects the typed ComplexCompare.
            /// </summary>
            public DomainSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                if (useAlphaCompare == false)
                {
                    CompareMethod = new HandleCompare(ComplexCompare);
                }
                else
                {
                    CompareMethod = new HandleCompare(DefaultCompare);
                }
            }
            /// <summary>
            /// Only the supplied delegate is used; Sorters is left null.
            /// </summary>
            public DomainSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }


            #region IComparer<Domain> Members

            public int Compare(Domain x, Domain y)
            {
                return (CompareMethod(x,y));
            }

            public delegate int HandleCompare(Domain x, Domain y);

            private int DefaultCompare(Domain x, Domain y)
            {
                foreach (string s in Sorters)
                {
                    string sorter = s;
                    int mult = 1;
                    if (sorter.IndexOf('-') == 0)
                    {
                        mult = -1;
                        sorter = sorter.Substring(1);
                    }
                    int i = string.Compare(x[sorter].ToString(), y[sorter].ToString());
                    if (i != 0)
                    {
                        return (i * mult);
                    }
                }
                return 0;
            }

            /// <summary>
            /// For each key, compares values as numbers, then as dates, then as case-insensitive
            /// text; a tie moves on to the next key, and 0 is returned once every key ties.
            /// </summary>
            private int ComplexCompare(Domain x, Domain y)
            {
                foreach (string s in Sorters)
                {
                    string sorter = s;
                    int mult = 1;
                    if (sorter.IndexOf('-') == 0)
                    {
                        mult = -1;
                        sorter = sorter.Substring(1);
                    }
                    double d1 = 0, d2 = 0;
                    string t1 = x[sorter].ToString();
                    string t2 = y[sorter].ToString();
                    // A numeric value sorts before a non-numeric one: "3" against "x" gives -1, or
                    // +1 under '-'.
                    if (double.TryParse(t1, out d1) && !double.TryParse(t2, out d2)) return -1 * mult;
                    if (!double.TryParse(t1, out d1) && double.TryParse(t2, out d2)) return (1 * mult);
                    DateTime dt1, dt2;
                    // Both numeric: "2.5" against "10" gives a negative difference and returns -1
                    // times mult.
                    if ((double.TryParse(t1, out d1)) && (double.TryParse(t2, out d2)))
                    {
                        double x1 = double.Parse(t1) - double.Parse(t2);
                        if (x1 < 0) return (-1 * mult);
                        if (x1 > 0) return (1 * mult);
                    }
                    else if (DateTime.TryParse(t1, out dt1) && DateTime.TryParse(t2, out dt2))
                    {
                        // Subtracting in the order dt2 - dt1 gives the same result as the other
                        // sorters: an earlier dt1 returns -1 times mult, and equal instants go on
                        // to the next key.
                        if (dt2.Ticks - dt1.Ticks > 0) return -1 * mult;
                        if (dt2.Ticks - dt1.Ticks < 0) return 1 * mult;
                    }
                    else
                    {
                        // Covers values where neither is numeric and they do not both parse as
                        // dates; case is ignored.
                        int i = string.Compare(t1, t2, true);
                        if (i != 0)
                        {
                            return (i * mult);
                        }
                    }
                }

                return 0;
            }


            #endregion
        }
        #endregion

    }
    #endregion
}
