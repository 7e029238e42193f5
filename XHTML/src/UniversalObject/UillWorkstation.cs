/*
 * Stores a workstation record with two strings, a type and a controller GUID, and provides a list
 * type holding such records. Fields are reached through typed properties, through a positional
 * indexer with 0 for the type and 1 for the GUID, and through a case-insensitive name indexer.
 * Anything else goes to SysObject, with positions shifted down by two. Caching is reported as off.
 * The list fills from object nodes or strings, emits members wrapped in tags, and sorts them with
 * a nested comparer keyed by comma-separated attribute names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Data.SqlClient;

using Conversion;
using BaseObject;
using Convert = Conversion.Convert;

namespace UniversalObject
{
    [Serializable]
    [ObjectForm("Extended/DetWorkstation")]
    public class Workstation : SysObject
    {
        /// <summary>
        /// Both strings start empty rather than null, so a fresh record sorts and prints as empty
        /// text.
        /// </summary>
        [Serializable]
        private class Property
        {
            public string TypeOfWorkstation = string.Empty;
            public string WorkstationControllerGUID = string.Empty;
        }

        // Property contains a copy of those instance variables that should be
        // preserved as they are when CloneForRollback
        // is called
        //
        Property property = new Property();

        #region CLASSCONSTRUCTOR
        // This constructor disables new operator
        //
        protected Workstation() {}

        // This method is used in place of "new"
        //
        public static Workstation CreateWorkstation()
        {
            // Used in place of new, since the parameterless constructor is protected.
            return new Workstation ();
        }

        #endregion

        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListWorkstation; }
        }

        #region INDEXER

        // Implement indexer that receives index as an int
        // 
        public override object this[int index]
        {
            get
            {
                // Index 0 is TypeOfWorkstation and index 1 is WorkstationControllerGUID. Higher
                // indexes reach SysObject minus two, so index 2 reads base[0].
                switch (index)
                {
                    case 0: return TypeOfWorkstation;
                    case 1: return WorkstationControllerGUID;
                    default: return base[index - 2];
                }                
            }
            set
            {
                switch (index)
                {
                    // Values are stored as the Conversion library's ToString converts them. The
                    // GUID is kept as text, and no format check happens here.
                    case 0: TypeOfWorkstation = Convert.ToString(value); break;
                    case 1: WorkstationControllerGUID = Convert.ToString(value); break;
                    default: base[index - 2] = value; break;
                }
            }
        }

        // Implement indexer that receives index as a string
        // 
        public override object this[string name]
        {
            get
            {
                // The name is lowered before matching, so "WorkstationControllerGUID" matches the
                // all-lowercase case. A null name throws, and unknown names pass to SysObject.
                switch (name.ToLower ())
                {
                    case "typeofworkstation": return TypeOfWorkstation;
                    case "workstationcontrollerguid": return WorkstationControllerGUID;
                    default: return base[name];
                }                
            }
            set
            {
                switch (name.ToLower())
                {
                    case "typeofworkstation": TypeOfWorkstation = Convert.ToString(value); break;
                    case "workstationcontrollerguid": WorkstationControllerGUID = Convert.ToString(value); break;
                    default: base[name] = value; break;
                }
            }
        }
 
        #endregion

        #region GETATTRIBUTESLIST
 
        // Property that gets the number of attributes in this object
        public override int Count
        {
            // Two own attributes plus the base count. Keep this in step with the shift of two in
            // both indexers and GetName.
            get { return 2 + base.Count; }
        }

        #endregion

        #region GETSET PROPERTIES

		/// <summary>
		/// The indexers route through these virtual properties, so an override in a subclass also
		/// changes indexed reads and writes.
		/// </summary>
		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual string TypeOfWorkstation
        {
            get { return property.TypeOfWorkstation; }
            set { property.TypeOfWorkstation = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual string WorkstationControllerGUID
        {
            get { return property.WorkstationControllerGUID; }
            set { property.WorkstationControllerGUID = value; }
        }
        #endregion

        #region TOMEMBERS

        // GetName returns the name (either column name or moniker) of attribute based on index
        //
        public override string GetName(int index)
        {
            // Mirrors the int indexer's layout. Once lowered, each name here matches a
            // string-indexer case.
            switch (index)
            {
                case 0: return "TypeOfWorkstation";
                case 1: return "WorkstationControllerGUID";
                default: return base.GetName(index - 2);
            }
        }

        #endregion

        #region CONVERSIONS

        // Allow this object to be assigned to by an array of strings
        // Assume every string is of the form:
        // 
        //  Moniker=Value
        // 
        public static implicit operator Workstation(string[] s)
        {
            Workstation n = ObjectMap.ActiveMap.Workstation;
            foreach (string s1 in s)
            {
                string[] p = s1.Split('=');
                // Only entries with exactly one '=' are applied, so "TypeOfWorkstation=Kiosk" is
                // set, while an entry with no '=' or with two is skipped.
                if (p.Length == 2)
                    n[p[0]] = p[1];
            }
            return n;
        }

        #endregion

        #region CACHE

        [Browsable(false)]
        public override bool Cache
        {
            // Always false for this type, overriding SysObject.
            get { return false; }
        }

        #endregion
    }

    [Serializable]
    [XmlTableAttribute ("Workstation", (int)SecurityRights.ReadAccess)]
    public class WorkstationList : List<Workstation>, IPropertyObjectList
    {
        public WorkstationList(IPropertyObjectList lst)
            : base()
        {
            // Casts each element of the source list. An element of another type throws partway,
            // and the earlier ones stay added.
            foreach (object o in lst)
                this.Add((Workstation)o);
        }

        #region CONVERSIONS

        public static implicit operator WorkstationList(Workstation o)
        {
            // Appends o to the list returned by the active object map and returns that list.
            WorkstationList list = ObjectMap.ActiveMap.ListWorkstation;
            list.Add(o);
            return list;
        }

        #endregion

        #region CLASS MEMBERS

        /// <summary>
        /// Orders records by comma-separated attribute names such as "TypeOfWorkstation,
        /// -WorkstationControllerGUID". A leading '-' reverses a key, and the first differing key
        /// decides.
        /// </summary>
        public class WorkstationSorter : IComparer<Workstation>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod = null;

            public WorkstationSorter(string sortby)
            {
                Sorters = sortby.Split(',');
                for (int i = 0 ; i < Sorters.Length ; i++)
                {
                    // Trimming keeps the '-' in first position after a comma followed by a space.
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare (ComplexCompare);
            }

            public WorkstationSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0 ; i < Sorters.Length ; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                // True picks plain text ordering; false picks typed ordering.
                if (!useAlphaCompare)
                    CompareMethod = new HandleCompare (ComplexCompare);
                else
                    CompareMethod = new HandleCompare (DefaultCompare);
            }

            public WorkstationSorter(HandleCompare hc)
            {
                // Sorters stays null, and only the caller's delegate runs.
                CompareMethod = hc;
            }

            #region IComparer Members

            public int Compare(Workstation x, Workstation y)
            {
                return CompareMethod (x, y);
            }

            public delegate int HandleCompare(Workstation x, Workstation y);

            private int DefaultCompare(Workstation x, Workstation y)
            {
                // Case-sensitive, culture-aware text comparison, key by key, until one differs.
                foreach (string Sorter in Sorters)
                {
                    string s = Sorter;
                    int amt = 1;
                    if (s.IndexOf('-') == 0)
                    {
                        amt = -1;
                        s = s.Substring(1);
                    }
                    int amt1 = String.Compare
                        (x[s].ToString(), y[s].ToString());
                    if (amt1 != 0)
                        return amt1 * amt;
                }
                return 0;
            }

            private int ComplexCompare(Workstation x, Workstation y)
            {
                foreach (string Sorter in Sorters)
                {
                    string s = Sorter;
                    int amt = 1;
                    if (s.IndexOf('-') == 0)
                    {
                        amt = -1;
                        s = s.Substring (1);
                    }

                    double n;
                    string s1 = x[s].ToString();
                    string s2 = y[s].ToString();
                    // A value that parses as a number sorts before one that does not, in ascending
                    // order.
                    if (Double.TryParse(s1, out n) && !Double.TryParse(s2, out n))
                        return -1 * amt;
                    if (!Double.TryParse(s1, out n) && Double.TryParse(s2, out n))
                        return +1 * amt;
                    if (Double.TryParse(s1, out n) && Double.TryParse(s2, out n))
                    {
                        // When both values are numeric, the sign of the difference decides, so "9"
                        // precedes "10". Equal numbers pass to the next key.
                        double d = Double.Parse(s1) - Double.Parse(s2);
                        if (d < 0)
                            return -1 * amt;
                        else if (d > 0)
                            return +1 * amt;
                    }
                    else
                    {
                        DateTime dt1;
                        DateTime dt2;
                        if (DateTime.TryParse(s1, out dt1) && DateTime.TryParse(s2, out dt2))
                        {
                            // When both values are dates, a later x gives +1 before the sign flip,
                            // so earlier dates come first when ascending.
                            if (dt1.Ticks - dt2.Ticks > 0)
                                return +1 * amt;
                            else if (dt1.Ticks - dt2.Ticks < 0)
                                return -1 * amt;
                        }
                        else
                        {
                            // GUID strings usually land here, compared ignoring case, so upper-
                            // and lower-case forms of the same GUID tie.
                            int amt1 = String.Compare(s1, s2, true);
                            if (amt1 != 0)
                                return amt1 * amt;
                        }
                    }
                }
                // When every key ties, the records are treated as equal.
                return 0;
            }
            #endregion
        }

        #endregion

        #region TOMEMBERS

        public void FromNode(ObjectNode nd)
        {
            // Appends one record per child node without clearing existing elements.
            foreach (ObjectNode nd1 in nd.SubNodes)
            {
                Workstation o = ObjectMap.ActiveMap.Workstation;
                o.FromNode(nd1);
                this.Add(o);
            }
        }

        public string ToStringList()
        {
            // Wraps each record's ToString text in <Workstation> tags, one per CRLF-ended line.
            StringBuilder sb = new StringBuilder();
            foreach (Workstation o in this)
                sb.Append("<Workstation>" + o.ToString() + "</Workstation>\r\n");
            return sb.ToString();
        }
        
        public void AddToStringList(StringBuilder sb)
        {
            // Same format as ToStringList, appended to the caller's builder.
            foreach (Workstation o in this)
                sb.Append ("<Workstation>" + o.ToString() + "</Workstation>\r\n");
        }

        public void AddFromStrings(string[] values)
        {
			// Adds exactly one record, built from the whole array.
			Workstation o = ObjectMap.ActiveMap.Workstation;
			o.FromStrings(values);
			this.Add(o);
        }

        #endregion

        #region IENUMERABLE

        #endregion
        
        #region GETATTRIBUTESLIST

		[Browsable(false)]
        public new object[] List
        {
            get
            {
                // A new object array each call; later list changes do not reach it.
                List<object> lst = new List<object>();
                foreach (Workstation o in this)
					lst.Add(o);
                return lst.ToArray ();
            }
        }

        [Browsable(false)]
        public object EmptyObject
        {
            // Returns a record from the active object map.
            get { return ObjectMap.ActiveMap.Workstation; }
        }
        
        #endregion

        #region CLASSCONSTRUCTOR
        // This constructor disables new operator
        //
        protected WorkstationList() { }

        // This method is used in place of "new"
        //
        public static WorkstationList CreateWorkstationList()
        {
            // Replaces new, because the constructor is protected, and gives an empty list.
            return new WorkstationList();
        }

        #endregion
    }
}
