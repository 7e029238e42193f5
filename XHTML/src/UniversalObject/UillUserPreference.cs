/*
 * Stores a pair of strings, a name and a preference value, and provides a list type holding such
 * pairs. Both strings are reached through typed properties, through a positional indexer where 0
 * is Name and 1 is PreferenceValue, and through a case-insensitive name indexer. Other positions
 * and names pass to SysObject, with positions shifted down by two. The list fills from object
 * nodes or strings, writes members wrapped in tags, and sorts them with a nested comparer keyed by
 * a comma-separated attribute list.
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
    [ObjectForm("Extended/DetUserPreference")]
    public class UserPreference : SysObject
    {
        /// <summary>
        /// Both fields start as empty strings rather than null, so sorting a fresh object by either
        /// field compares empty text.
        /// </summary>
        [Serializable]
        private class Property
        {
            public string Name = string.Empty;
            public string PreferenceValue = string.Empty;
        }

        // Property contains a copy of those instance variables that should be
        // preserved as they are when CloneForRollback
        // is called
        //
        Property property = new Property();

        #region CLASSCONSTRUCTOR
        // This constructor disables new operator
        //
        protected UserPreference() {}

        // This method is used in place of "new"
        //
        public static UserPreference CreateUserPreference()
        {
            // This factory replaces new, because the parameterless constructor is protected.
            return new UserPreference ();
        }

        #endregion

        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListUserPreference; }
        }

        #region INDEXER

        // Implement indexer that receives index as an int
        // 
        public override object this[int index]
        {
            get
            {
                // Index 0 is Name and index 1 is PreferenceValue. Index 2 and above go to
                // SysObject as index minus two, so 3 reads base[1]. GetName and Count use the same
                // layout.
                switch (index)
                {
                    case 0: return Name;
                    case 1: return PreferenceValue;
                    default: return base[index - 2];
                }                
            }
            set
            {
                switch (index)
                {
                    // Values pass through the Conversion library's ToString before storage, and
                    // how that library turns null or non-string input into text decides what is
                    // stored.
                    case 0: Name = Convert.ToString(value); break;
                    case 1: PreferenceValue = Convert.ToString(value); break;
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
                // The name is lowered first, so "Name" and "NAME" hit the same case. Unmatched
                // names go to SysObject unchanged, and a null name throws.
                switch (name.ToLower ())
                {
                    case "name": return Name;
                    case "preferencevalue": return PreferenceValue;
                    default: return base[name];
                }                
            }
            set
            {
                switch (name.ToLower())
                {
                    case "name": Name = Convert.ToString(value); break;
                    case "preferencevalue": PreferenceValue = Convert.ToString(value); break;
                    default: base[name] = value; break;
                }
            }
        }
 
        #endregion

        #region GETATTRIBUTESLIST
 
        // Property that gets the number of attributes in this object
        public override int Count
        {
            // Adds two own attributes to the base count. This must stay in step with the shift of
            // two in both indexers and in GetName.
            get { return 2 + base.Count; }
        }

        #endregion

        #region GETSET PROPERTIES

		/// <summary>
		/// The indexers go through these virtual properties, so an override in a subclass applies
		/// to indexed access as well.
		/// </summary>
		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual string Name
        {
            get { return property.Name; }
            set { property.Name = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual string PreferenceValue
        {
            get { return property.PreferenceValue; }
            set { property.PreferenceValue = value; }
        }
        #endregion

        #region TOMEMBERS

        // GetName returns the name (either column name or moniker) of attribute based on index
        //
        public override string GetName(int index)
        {
            // Once lowered, the names returned here are exactly the string-indexer cases, so
            // GetName(i) fed to this[string] reaches the same field as this[i].
            switch (index)
            {
                case 0: return "Name";
                case 1: return "PreferenceValue";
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
        public static implicit operator UserPreference(string[] s)
        {
            UserPreference n = ObjectMap.ActiveMap.UserPreference;
            foreach (string s1 in s)
            {
                string[] p = s1.Split('=');
                // Only entries with exactly one '=' are applied. "Name=Theme" sets Name, but
                // "PreferenceValue=a=b" splits into three parts and is skipped, so a value
                // containing '=' cannot be set this way.
                if (p.Length == 2)
                    n[p[0]] = p[1];
            }
            return n;
        }

        #endregion
    }

    [Serializable]
    [XmlTableAttribute ("UserPreference", (int)SecurityRights.ReadAccess)]
    public class UserPreferenceList : List<UserPreference>, IPropertyObjectList
    {
        public UserPreferenceList(IPropertyObjectList lst)
            : base()
        {
            // Casts each element of the source list. A wrong-typed element throws, and the
            // elements before it remain added.
            foreach (object o in lst)
                this.Add((UserPreference)o);
        }

        #region CONVERSIONS

        public static implicit operator UserPreferenceList(UserPreference o)
        {
            // Appends o to whatever list the active object map returns and hands back that list.
            UserPreferenceList list = ObjectMap.ActiveMap.ListUserPreference;
            list.Add(o);
            return list;
        }

        #endregion

        #region CLASS MEMBERS

        /// <summary>
        /// Orders pairs by comma-separated attribute names such as "Name, -PreferenceValue". A
        /// leading '-' reverses a key, and the first key that differs decides.
        /// </summary>
        public class UserPreferenceSorter : IComparer<UserPreference>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod = null;

            public UserPreferenceSorter(string sortby)
            {
                Sorters = sortby.Split(',');
                for (int i = 0 ; i < Sorters.Length ; i++)
                {
                    // Trimming keeps a '-' after a comma and space in first position, where the
                    // compare methods look for it.
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare (ComplexCompare);
            }

            public UserPreferenceSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0 ; i < Sorters.Length ; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                // True gives plain text ordering; false gives the typed ordering used by the
                // one-argument constructor.
                if (!useAlphaCompare)
                    CompareMethod = new HandleCompare (ComplexCompare);
                else
                    CompareMethod = new HandleCompare (DefaultCompare);
            }

            public UserPreferenceSorter(HandleCompare hc)
            {
                // Sorters stays null here, and only the caller's delegate is used.
                CompareMethod = hc;
            }

            #region IComparer Members

            public int Compare(UserPreference x, UserPreference y)
            {
                return CompareMethod (x, y);
            }

            public delegate int HandleCompare(UserPreference x, UserPreference y);

            private int DefaultCompare(UserPreference x, UserPreference y)
            {
                // Case-sensitive, culture-aware text comparison of each key, so "10" sorts before
                // "9".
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

            private int ComplexCompare(UserPreference x, UserPreference y)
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
                    // A numeric-looking value sorts before a non-numeric one, so a preference
                    // value of "3" comes before "dark" when ascending.
                    if (Double.TryParse(s1, out n) && !Double.TryParse(s2, out n))
                        return -1 * amt;
                    if (!Double.TryParse(s1, out n) && Double.TryParse(s2, out n))
                        return +1 * amt;
                    if (Double.TryParse(s1, out n) && Double.TryParse(s2, out n))
                    {
                        // When both values are numeric, the sign of the difference decides. Equal
                        // values go on to the next key.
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
                            // When both values parse as dates, a later value in x gives +1 before
                            // the sign flip, so ascending order puts earlier dates first.
                            if (dt1.Ticks - dt2.Ticks > 0)
                                return +1 * amt;
                            else if (dt1.Ticks - dt2.Ticks < 0)
                                return -1 * amt;
                        }
                        else
                        {
                            // Everything else is compared ignoring case, so "Blue" and "blue" tie.
                            int amt1 = String.Compare(s1, s2, true);
                            if (amt1 != 0)
                                return amt1 * amt;
                        }
                    }
                }
                // All keys tied, so the pairs count as equal.
                return 0;
            }
            #endregion
        }

        #endregion

        #region TOMEMBERS

        public void FromNode(ObjectNode nd)
        {
            // Appends one pair per child node and keeps what is already in the list.
            foreach (ObjectNode nd1 in nd.SubNodes)
            {
                UserPreference o = ObjectMap.ActiveMap.UserPreference;
                o.FromNode(nd1);
                this.Add(o);
            }
        }

        public string ToStringList()
        {
            // Wraps each pair's ToString text in <UserPreference> tags, one per CRLF-ended line.
            StringBuilder sb = new StringBuilder();
            foreach (UserPreference o in this)
                sb.Append("<UserPreference>" + o.ToString() + "</UserPreference>\r\n");
            return sb.ToString();
        }
        
        public void AddToStringList(StringBuilder sb)
        {
            // Same format as ToStringList, written into the caller's builder.
            foreach (UserPreference o in this)
                sb.Append ("<UserPreference>" + o.ToString() + "</UserPreference>\r\n");
        }

        public void AddFromStrings(string[] values)
        {
			// One call adds exactly one pair, built from the whole array.
			UserPreference o = ObjectMap.ActiveMap.UserPreference;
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
                // A snapshot array; later changes to the list do not affect it.
                List<object> lst = new List<object>();
                foreach (UserPreference o in this)
					lst.Add(o);
                return lst.ToArray ();
            }
        }

        [Browsable(false)]
        public object EmptyObject
        {
            // Returns a pair from the active object map.
            get { return ObjectMap.ActiveMap.UserPreference; }
        }
        
        #endregion

        #region CLASSCONSTRUCTOR
        // This constructor disables new operator
        //
        protected UserPreferenceList() { }

        // This method is used in place of "new"
        //
        public static UserPreferenceList CreateUserPreferenceList()
        {
            // Replaces new, because the constructor is protected.
            return new UserPreferenceList();
        }

        #endregion
    }
}
