/*
 * Stores nine integer settings about password and login rules, and provides a list type that holds
 * such records. Each setting lives in a private nested holder and can be reached three ways:
 * through a typed property, by position in the int indexer, or by a case-insensitive name in the
 * string indexer. Positions and names not matched here fall through to SysObject, with positions
 * shifted down by nine. Instances come from the static factory or from ObjectMap.ActiveMap. The
 * list fills itself from object nodes or strings, writes its members out wrapped in tags, and
 * sorts them with a nested comparer driven by a comma-separated key list.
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
    [ObjectForm("Extended/DetUserParameters")]
    public class UserParameters : SysObject
    {
        /// <summary>
        /// Holds the nine settings as plain int fields that each start at zero. The public
        /// properties read and write straight through to these fields, so no range or consistency
        /// check happens on assignment.
        /// </summary>
        [Serializable]
        private class Property
        {
            public int PasswordExpireDays = 0;
            public int PasswordMinLength = 0;
            public int PasswordMaxLength = 0;
            public int PasswordMinSpecialCharacters = 0;
            public int PasswordMinNumbers = 0;
            public int PasswordMinCapitalLetters = 0;
            public int PasswordNumberOfAttempts = 0;
            public int LoginMinLength = 0;
            public int LoginMaxLength = 0;
        }

        // Property contains a copy of those instance variables that should be
        // preserved as they are when CloneForRollback
        // is called
        //
        Property property = new Property();

        #region CLASSCONSTRUCTOR
        // This constructor disables new operator
        //
        protected UserParameters() {}

        // This method is used in place of "new"
        //
        public static UserParameters CreateUserParameters()
        {
            // This factory is the way to build an instance from outside the type hierarchy,
            // because the parameterless constructor is protected.
            return new UserParameters ();
        }

        #endregion

        public override object EmptyList
        {
            // Returns the list type that pairs with this record, taken from the active object map.
            get { return ObjectMap.ActiveMap.ListUserParameters; }
        }

        #region INDEXER

        // Implement indexer that receives index as an int
        // 
        public override object this[int index]
        {
            get
            {
                // Positions 0 to 8 are this type's settings in declaration order. Any other index
                // goes to SysObject after subtracting nine, so index 9 reads base[0] and index 11
                // reads base[2]. This order must match GetName and Count.
                switch (index)
                {
                    case 0: return PasswordExpireDays;
                    case 1: return PasswordMinLength;
                    case 2: return PasswordMaxLength;
                    case 3: return PasswordMinSpecialCharacters;
                    case 4: return PasswordMinNumbers;
                    case 5: return PasswordMinCapitalLetters;
                    case 6: return PasswordNumberOfAttempts;
                    case 7: return LoginMinLength;
                    case 8: return LoginMaxLength;
                    default: return base[index - 9];
                }                
            }
            set
            {
                switch (index)
                {
                    // Each value passes through the Conversion library's ToInt32 before it is
                    // stored. What that library does with text or null decides what ends up in the
                    // field.
                    case 0: PasswordExpireDays = Convert.ToInt32(value); break;
                    case 1: PasswordMinLength = Convert.ToInt32(value); break;
                    case 2: PasswordMaxLength = Convert.ToInt32(value); break;
                    case 3: PasswordMinSpecialCharacters = Convert.ToInt32(value); break;
                    case 4: PasswordMinNumbers = Convert.ToInt32(value); break;
                    case 5: PasswordMinCapitalLetters = Convert.ToInt32(value); break;
                    case 6: PasswordNumberOfAttempts = Convert.ToInt32(value); break;
                    case 7: LoginMinLength = Convert.ToInt32(value); break;
                    case 8: LoginMaxLength = Convert.ToInt32(value); break;
                    // Writes outside 0 to 8 reach SysObject with the same shift of nine that the
                    // getter uses.
                    default: base[index - 9] = value; break;
                }
            }
        }

        // Implement indexer that receives index as a string
        // 
        public override object this[string name]
        {
            get
            {
                // The name is lowered before matching, so "PasswordMinLength" and
                // "passwordminlength" hit the same case. A null name throws before any match, and
                // unmatched names go to SysObject unchanged.
                switch (name.ToLower ())
                {
                    case "passwordexpiredays": return PasswordExpireDays;
                    case "passwordminlength": return PasswordMinLength;
                    case "passwordmaxlength": return PasswordMaxLength;
                    case "passwordminspecialcharacters": return PasswordMinSpecialCharacters;
                    case "passwordminnumbers": return PasswordMinNumbers;
                    case "passwordmincapitalletters": return PasswordMinCapitalLetters;
                    case "passwordnumberofattempts": return PasswordNumberOfAttempts;
                    case "loginminlength": return LoginMinLength;
                    case "loginmaxlength": return LoginMaxLength;
                    default: return base[name];
                }                
            }
            set
            {
                switch (name.ToLower())
                {
                    // The cases are the same lowered names the getter uses, so a setting written
                    // by name is the same field read by position. For example, setting
                    // "loginmaxlength" changes what this[8] returns.
                    case "passwordexpiredays": PasswordExpireDays = Convert.ToInt32(value); break;
                    case "passwordminlength": PasswordMinLength = Convert.ToInt32(value); break;
                    case "passwordmaxlength": PasswordMaxLength = Convert.ToInt32(value); break;
                    case "passwordminspecialcharacters": PasswordMinSpecialCharacters = Convert.ToInt32(value); break;
                    case "passwordminnumbers": PasswordMinNumbers = Convert.ToInt32(value); break;
                    case "passwordmincapitalletters": PasswordMinCapitalLetters = Convert.ToInt32(value); break;
                    case "passwordnumberofattempts": PasswordNumberOfAttempts = Convert.ToInt32(value); break;
                    case "loginminlength": LoginMinLength = Convert.ToInt32(value); break;
                    case "loginmaxlength": LoginMaxLength = Convert.ToInt32(value); break;
                    default: base[name] = value; break;
                }
            }
        }
 
        #endregion

        #region GETATTRIBUTESLIST
 
        // Property that gets the number of attributes in this object
        public override int Count
        {
            // Nine own attributes are added to the base count, and this total bounds index loops
            // over the int indexer and GetName. Adding a setting therefore means changing this
            // number, the shift of nine in both indexers and in GetName together.
            get { return 9 + base.Count; }
        }

        #endregion

        #region GETSET PROPERTIES

		/// <summary>
		/// Each property reads or writes one holder field. The indexers call these virtual
		/// properties rather than the fields, so a subclass override also changes indexed access.
		/// </summary>
		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int PasswordExpireDays
        {
            get { return property.PasswordExpireDays; }
            set { property.PasswordExpireDays = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int PasswordMinLength
        {
            get { return property.PasswordMinLength; }
            set { property.PasswordMinLength = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int PasswordMaxLength
        {
            get { return property.PasswordMaxLength; }
            set { property.PasswordMaxLength = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int PasswordMinSpecialCharacters
        {
            get { return property.PasswordMinSpecialCharacters; }
            set { property.PasswordMinSpecialCharacters = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int PasswordMinNumbers
        {
            get { return property.PasswordMinNumbers; }
            set { property.PasswordMinNumbers = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int PasswordMinCapitalLetters
        {
            get { return property.PasswordMinCapitalLetters; }
            set { property.PasswordMinCapitalLetters = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int PasswordNumberOfAttempts
        {
            get { return property.PasswordNumberOfAttempts; }
            set { property.PasswordNumberOfAttempts = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int LoginMinLength
        {
            get { return property.LoginMinLength; }
            set { property.LoginMinLength = value; }
        }

		[CategoryAttribute("General"), DescriptionAttribute("")] 
        public virtual int LoginMaxLength
        {
            get { return property.LoginMaxLength; }
            set { property.LoginMaxLength = value; }
        }
        #endregion

        #region TOMEMBERS

        // GetName returns the name (either column name or moniker) of attribute based on index
        //
        public override string GetName(int index)
        {
            // Returns the display name for each position, matching the int indexer case for case.
            // Because the string indexer lowers its input, GetName(i) fed back to this[string]
            // reaches the same field as this[i]. Positions past 8 shift by nine into SysObject.
            switch (index)
            {
                case 0: return "PasswordExpireDays";
                case 1: return "PasswordMinLength";
                case 2: return "PasswordMaxLength";
                case 3: return "PasswordMinSpecialCharacters";
                case 4: return "PasswordMinNumbers";
                case 5: return "PasswordMinCapitalLetters";
                case 6: return "PasswordNumberOfAttempts";
                case 7: return "LoginMinLength";
                case 8: return "LoginMaxLength";
                default: return base.GetName(index - 9);
            }
        }

        #endregion

        #region CONVERSIONS

        // Allow this object to be assigned to by an array of strings
        // Assume every string is of the form:
        // 
        //  Moniker=Value
        // 
        public static implicit operator UserParameters(string[] s)
        {
            // The target object comes from the active object map, not from the factory. A null
            // array throws at the loop.
            UserParameters n = ObjectMap.ActiveMap.UserParameters;
            foreach (string s1 in s)
            {
                string[] p = s1.Split('=');
                // Only entries with exactly one '=' are applied. "PasswordMinLength=8" splits into
                // two parts and sets that setting through the string indexer, while "a=b=c" (three
                // parts) or "a" (one part) is skipped silently.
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
            // Always false for this type, overriding whatever SysObject would report.
            get { return false; }
        }

        #endregion
    }

    [Serializable]
    public class UserParametersList : List<UserParameters>, IPropertyObjectList
    {
        /// <summary>
        /// Copies every element of another property-object list, casting each to UserParameters. An
        /// element of another type makes the cast throw partway through, and the elements before it
        /// stay added.
        /// </summary>
        public UserParametersList(IPropertyObjectList lst)
            : base()
        {
            foreach (object o in lst)
                this.Add((UserParameters)o);
        }

        #region CONVERSIONS

        public static implicit operator UserParametersList(UserParameters o)
        {
            // Appends o to the list the active object map hands back and returns that same list,
            // so o is its last element.
            UserParametersList list = ObjectMap.ActiveMap.ListUserParameters;
            list.Add(o);
            return list;
        }

        #endregion

        #region CLASS MEMBERS

        /// <summary>
        /// Compares two records by a comma-separated list of attribute names such as
        /// "PasswordMinLength, -LoginMaxLength". Each name is looked up through the string indexer,
        /// and a leading '-' reverses that key. Keys are tried in order and the first non-zero
        /// result decides.
        /// </summary>
        public class UserParametersSorter : IComparer<UserParameters>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod = null;

            public UserParametersSorter(string sortby)
            {
                // Trimming is what lets " -LoginMaxLength" still start with '-' after the split.
                // This constructor always selects ComplexCompare.
                Sorters = sortby.Split(',');
                for (int i = 0 ; i < Sorters.Length ; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare (ComplexCompare);
            }

            public UserParametersSorter(string sortby, bool useAlphaCompare)
            {
                Sorters = sortby.Split(',');
                for (int i = 0 ; i < Sorters.Length ; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                // True selects plain string comparison. False gives the same typed comparison as
                // the one-argument constructor.
                if (!useAlphaCompare)
                    CompareMethod = new HandleCompare (ComplexCompare);
                else
                    CompareMethod = new HandleCompare (DefaultCompare);
            }

            public UserParametersSorter(HandleCompare hc)
            {
                // Uses the caller's delegate as given. Sorters stays null, which matters only to
                // the built-in compare methods, and they are not selected here.
                CompareMethod = hc;
            }

            #region IComparer Members

            public int Compare(UserParameters x, UserParameters y)
            {
                // Every call goes to the delegate chosen at construction.
                return CompareMethod (x, y);
            }

            public delegate int HandleCompare(UserParameters x, UserParameters y);

            private int DefaultCompare(UserParameters x, UserParameters y)
            {
                // Compares each key's values as text with String.Compare, which is case-sensitive
                // and culture-aware. Numbers therefore sort as text, so "10" comes before "9".
                // Ties move on to the next key.
                foreach (string Sorter in Sorters)
                {
                    string s = Sorter;
                    int amt = 1;
                    // Only a '-' in the first position marks a key as descending, and it is
                    // stripped before the lookup.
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

            private int ComplexCompare(UserParameters x, UserParameters y)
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
                    // A value that parses as a double sorts before one that does not. For example,
                    // "5" against "abc" returns -1 ascending, or +1 with a leading '-'.
                    if (Double.TryParse(s1, out n) && !Double.TryParse(s2, out n))
                        return -1 * amt;
                    if (!Double.TryParse(s1, out n) && Double.TryParse(s2, out n))
                        return +1 * amt;
                    // When both values parse, the sign of their difference decides, so "9" comes
                    // before "10" here, unlike in DefaultCompare. Equal numbers such as "8" and
                    // "8.0" fall through to the next key. Keys naming this type's int settings
                    // take this branch.
                    if (Double.TryParse(s1, out n) && Double.TryParse(s2, out n))
                    {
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
                        // Reached only when neither value parses as a number.
                        if (DateTime.TryParse(s1, out dt1) && DateTime.TryParse(s2, out dt2))
                        {
                            // Ticks are compared when both values parse as dates. A later date in
                            // y returns -1, so earlier dates come first when ascending.
                            if (dt1.Ticks - dt2.Ticks > 0)
                                return +1 * amt;
                            else if (dt1.Ticks - dt2.Ticks < 0)
                                return -1 * amt;
                        }
                        else
                        {
                            // Any other pair, including one date and one non-date, falls back to a
                            // case-insensitive comparison, so "abc" and "ABC" tie and pass to the
                            // next key.
                            int amt1 = String.Compare(s1, s2, true);
                            if (amt1 != 0)
                                return amt1 * amt;
                        }
                    }
                }
                // When all keys tie, the records count as equal, and List.Sort may leave them in
                // either order.
                return 0;
            }
            #endregion
        }

        #endregion

        #region TOMEMBERS

        public void FromNode(ObjectNode nd)
        {
            // Builds one record per child node of nd and appends it. Existing elements are kept,
            // so calling this twice with the same node adds the children twice.
            foreach (ObjectNode nd1 in nd.SubNodes)
            {
                UserParameters o = ObjectMap.ActiveMap.UserParameters;
                o.FromNode(nd1);
                this.Add(o);
            }
        }

        public string ToStringList()
        {
            // Wraps each record's ToString text in <UserParameters> tags, one per CRLF-ended line.
            // An empty list gives an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (UserParameters o in this)
                sb.Append("<UserParameters>" + o.ToString() + "</UserParameters>\r\n");
            return sb.ToString();
        }
        
        /// <summary>
        /// Uses the same format as ToStringList but appends into the caller's builder, so several
        /// lists can share one output.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (UserParameters o in this)
                sb.Append ("<UserParameters>" + o.ToString() + "</UserParameters>\r\n");
        }

        public void AddFromStrings(string[] values)
        {
			// Fills a single record from the whole array through FromStrings, so one call adds
			// exactly one element regardless of the array's length.
			UserParameters o = ObjectMap.ActiveMap.UserParameters;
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
                // Returns a new array of the elements typed as object. Adding or removing elements
                // later does not change an array already returned.
                List<object> lst = new List<object>();
                foreach (UserParameters o in this)
					lst.Add(o);
                return lst.ToArray ();
            }
        }

        [Browsable(false)]
        public object EmptyObject
        {
            // Hands out a record from the active object map, the same source FromNode and
            // AddFromStrings use.
            get { return ObjectMap.ActiveMap.UserParameters; }
        }
        
        #endregion

        #region CLASSCONSTRUCTOR
        // This constructor disables new operator
        //
        protected UserParametersList() { }

        // This method is used in place of "new"
        //
        public static UserParametersList CreateUserParametersList()
        {
            // Needed because the parameterless constructor is protected. It yields an empty list.
            return new UserParametersList();
        }

        #endregion
    }
}
