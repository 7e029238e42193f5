/*
 * Defines typed list and record classes for accounts and account groups within the UniversalObject
 * property model. AccountList and AccountGroupList hold items, rebuild them from ObjectNode trees
 * or string arrays, and render them as tagged text lines; new items come from ObjectMap.ActiveMap
 * rather than from constructors. AccountGroup puts a single Name field in front of the properties
 * SysObject exposes, which shifts every inherited positional index by one. The nested sorters
 * order items by a comma-separated list of property names, read through each item's string
 * indexer, where a leading '-' marks a descending key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Conversion;

namespace UniversalObject
{
    #region Account List

    /// <summary>
    /// Collection of Account that also exposes its items as an IPropertyObjectList; outside code
    /// creates one through CreateAccountList or the copying constructor.
    /// </summary>
    [Serializable()]
    public class AccountList : List<Account>, BaseObject.IPropertyObjectList
    {
        #region Constructors

        /// <summary>
        /// Casts each element of the source list to Account in order; an element of another type
        /// throws InvalidCastException after the earlier elements have already been added.
        /// </summary>
        public AccountList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object value in lst)
                this.Add((Account)value);
        }

        #endregion
        
        /// <summary>
        /// Takes the list returned by ObjectMap.ActiveMap.ListAccount, appends o and returns that
        /// same list, so the result also holds anything that list already contained.
        /// </summary>
        public static implicit operator AccountList(Account o)
        {
            AccountList l = ObjectMap.ActiveMap.ListAccount;
            l.Add(o);
            return l;
        }
        /// <summary>
        /// Appends one Account per child node of nd, in node order, each filled by its own
        /// FromNode; items already in the list are kept.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            foreach (BaseObject.ObjectNode cn in nd.SubNodes)
            {
                Account o = ObjectMap.ActiveMap.Account;
                o.FromNode(cn);
                Add(o);
            }
        }
        /// <summary>
        /// Wraps each item's ToString in Account tags on its own CRLF-terminated line; an empty
        /// list yields an empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();

            foreach (Account s in this) sb.Append("<Account>" + s.ToString() + "</Account>\r\n");

            return sb.ToString();
        }
        /// <summary>
        /// Produces the same text as ToStringList but appends it to the caller's builder, so
        /// several lists can share one buffer.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (Account s in this) sb.Append("<Account>" + s.ToString() + "</Account>\r\n");
        }

        /// <summary>
        /// Appends exactly one Account, filled from values by that Account's FromStrings.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            Account o = ObjectMap.ActiveMap.Account;
            o.FromStrings(values);
            this.Add(o);
        }
        

        #region IPropertyObjectList Members

        /// <summary>
        /// Builds a new object array on each read, so changes to the returned array do not reach
        /// the list.
        /// </summary>
        public object[] List
        {
            get {
                List<object> lo = new List<object>();
                foreach ( Account o in this ) lo.Add(o);
                return lo.ToArray(); }
        }

        /// <summary>
        /// Comes from the same ObjectMap.ActiveMap.Account source that FromNode and AddFromStrings
        /// use for new items.
        /// </summary>
        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.Account; }
        }

        #endregion

        /// <summary>
        /// Protected, so outside code goes through CreateAccountList.
        /// </summary>
        protected AccountList()
        { }

        public static AccountList CreateAccountList()
        {
            return new AccountList();
        }


        #region Operators

        /// <summary>
        /// Sorters holds the trimmed property names in priority order, and CompareMethod is the
        /// strategy that Compare delegates to.
        /// </summary>
        public class AccountSorter : IComparer<Account>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod = null;

            /// <summary>
            /// sortby must not be null; "a, -b" becomes {"a","-b"}. This constructor selects the
            /// typed ComplexCompare ordering.
            /// </summary>
            public AccountSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            /// <summary>
            /// Passing true selects DefaultCompare, which orders by plain text; passing false gives
            /// the same typed ordering as the one-argument constructor.
            /// </summary>
            public AccountSorter(string sortby, bool useAlphaCompare)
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
            /// Uses the supplied delegate as it stands; Sorters stays null because neither built-in
            /// comparison is selected here.
            /// </summary>
            public AccountSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }


            #region IComparer<Account> Members

            public int Compare(Account x, Account y)
            {
                return (CompareMethod(x,y));
            }

            public delegate int HandleCompare(Account x, Account y);

            /// <summary>
            /// Compares the ToString of each named property with case-sensitive, culture-aware
            /// string.Compare; the first non-zero result decides, negated for '-' keys, and 0 is
            /// returned when every key ties.
            /// </summary>
            private int DefaultCompare(Account x, Account y)
            {
                foreach (string s in Sorters)
                {
                    string sorter = s;
                    int mult = 1;
                    // The '-' counts only at position 0 of the already trimmed name, so "-b" sorts
                    // by b in descending order.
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
            /// Typed comparison for each key, where a tie moves on to the next key. With "10"
            /// against "9", both values parse as numbers, so 10 - 9 = 1 returns 1, whereas plain
            /// text ordering would put "10" first.
            /// </summary>
            private int ComplexCompare(Account x, Account y)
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
                    // A value that parses as a number sorts before one that does not: "5" against
                    // "abc" gives -1 in ascending order and +1 under '-'.
                    if (double.TryParse(t1, out d1) && !double.TryParse(t2, out d2)) return -1 * mult;
                    if (!double.TryParse(t1, out d1) && double.TryParse(t2, out d2)) return (1 * mult);
                    DateTime dt1, dt2;
                    // When both values are numeric, the sign of the difference decides; equal
                    // numbers go on to the next key without trying the date or text checks.
                    if ((double.TryParse(t1, out d1)) && (double.TryParse(t2, out d2)))
                    {
                        double x1 = double.Parse(t1) - double.Parse(t2);
                        if (x1 < 0) return (-1 * mult);
                        if (x1 > 0) return (1 * mult);
                    }
                    else if (DateTime.TryParse(t1, out dt1) && DateTime.TryParse(t2, out dt2))
                    {
                        // Neither value is numeric but both parse as DateTime, so they are
                        // compared by ticks; equal instants go on to the next key.
                        if (dt1.Ticks - dt2.Ticks > 0) return 1 * mult;
                        if (dt1.Ticks - dt2.Ticks < 0) return -1 * mult;
                    }
                    else
                    {
                        // Otherwise, including when only one of the values parses as a date, a
                        // case-insensitive comparison applies, so "abc" and "ABC" tie and the next
                        // key decides.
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

    #region Account Group

    /// <summary>
    /// Record holding a Name in front of SysObject's properties; Cache reports false for this type.
    /// </summary>
    [Serializable()]
    public class AccountGroup : SysObject
    {
        #region Constants

        /// <summary>
        /// Returns the list from ObjectMap.ActiveMap.ListAccountGroup, typed as object.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListAccountGroup; }
        }

        /// <summary>
        /// Holds the field values; Name starts as an empty string, so a new group reads "" rather
        /// than null.
        /// </summary>
        [Serializable()]
        class Property
        {
            public string Name = string.Empty;
        }

        Property property = new Property();
        
        #endregion

        #region Constructors

        protected AccountGroup()
        { }

        public static AccountGroup CreateAccountGroup()
        {
            return new AccountGroup();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Index 0 is Name, and any other index passes to SysObject shifted down by one, so index 3
        /// reads base[2]. This order must stay in step with GetName and Count.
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
					// A value stored through the indexer passes through
					// Conversion.Convert.ToString before it is assigned.
					case 0: Name = Conversion.Convert.ToString(value);
							break;
				
					default: base[index - 1] = value;
							break;
                }
            }
        }

        /// <summary>
        /// The name is lowered with the current culture before matching "name"; any other name goes
        /// to SysObject's indexer in its original case.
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
        /// Adds one to SysObject's count for the Name entry at position 0.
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
        /// Uses the same shift as the integer indexer, so GetName(i) names the value that this[i]
        /// returns.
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
        /// Gets a group from ObjectMap.ActiveMap.AccountGroup and assigns each "key=value" entry
        /// through the string indexer, so {"Name=Sales"} sets Name to "Sales". An entry without '='
        /// or with several of them, such as "a=b=c" (three parts), is skipped without error.
        /// </summary>
        public static implicit operator AccountGroup(string[] s)
        {
            AccountGroup o = ObjectMap.ActiveMap.AccountGroup;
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

    #region Account Group List

    /// <summary>
    /// Same shape and behaviour as AccountList, applied to AccountGroup items.
    /// </summary>
    [Serializable()]
    public class AccountGroupList : List<AccountGroup>, BaseObject.IPropertyObjectList
    {
        #region Constructors

        /// <summary>
        /// Casts each element to AccountGroup; an element of another type throws
        /// InvalidCastException after the earlier ones have been added.
        /// </summary>
        public AccountGroupList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object value in lst)
                this.Add((AccountGroup)value);
        }

        #endregion
        
        /// <summary>
        /// Appends o to the list returned by ObjectMap.ActiveMap.ListAccountGroup and returns that
        /// same list.
        /// </summary>
        public static implicit operator AccountGroupList(AccountGroup o)
        {
            AccountGroupList l = ObjectMap.ActiveMap.ListAccountGroup;
            l.Add(o);
            return l;
        }
        /// <summary>
        /// Adds one AccountGroup per child node of nd, in order, after any existing items.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            foreach (BaseObject.ObjectNode cn in nd.SubNodes)
            {
                AccountGroup o = ObjectMap.ActiveMap.AccountGroup;
                o.FromNode(cn);
                Add(o);
            }
        }
        /// <summary>
        /// Writes one line per item in AccountGroup tags; an empty list gives an empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();

            foreach (AccountGroup s in this) sb.Append("<AccountGroup>" + s.ToString() + "</AccountGroup>\r\n");

            return sb.ToString();
        }
        public void AddToStringList(StringBuilder sb)
        {
            foreach (AccountGroup s in this) sb.Append("<AccountGroup>" + s.ToString() + "</AccountGroup>\r\n");
        }

        public void AddFromStrings(string[] values)
        {
            AccountGroup o = ObjectMap.ActiveMap.AccountGroup;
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
                foreach ( AccountGroup o in this ) lo.Add(o);
                return lo.ToArray(); }
        }

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.AccountGroup; }
        }

        #endregion

        protected AccountGroupList()
        { }

        public static AccountGroupList CreateAccountGroupList()
        {
            return new AccountGroupList();
        }


        #region Operators

        /// <summary>
        /// Mirrors AccountSorter but reads values through AccountGroup's string indexer, so "Name"
        /// or any name SysObject resolves can serve as a key.
        /// </summary>
        public class AccountGroupSorter : IComparer<AccountGroup>
        {
            private string[] Sorters;
            private HandleCompare CompareMethod = null;

            public AccountGroupSorter(string sortby)
            {
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            public AccountGroupSorter(string sortby, bool useAlphaCompare)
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
            public AccountGroupSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }


            #region IComparer<AccountGroup> Members

            public int Compare(AccountGroup x, AccountGroup y)
            {
                return (CompareMethod(x,y));
            }

            public delegate int HandleCompare(AccountGroup x, AccountGroup y);

            private int DefaultCompare(AccountGroup x, AccountGroup y)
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
            /// Tries numeric, then date, then case-insensitive text ordering for each key, falling
            /// through to the next key on a tie, as AccountSorter does.
            /// </summary>
            private int ComplexCompare(AccountGroup x, AccountGroup y)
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
                    // Numeric values sort before non-numeric ones, and '-' reverses that
                    // placement.
                    if (double.TryParse(t1, out d1) && !double.TryParse(t2, out d2)) return -1 * mult;
                    if (!double.TryParse(t1, out d1) && double.TryParse(t2, out d2)) return (1 * mult);
                    DateTime dt1, dt2;
                    if ((double.TryParse(t1, out d1)) && (double.TryParse(t2, out d2)))
                    {
                        double x1 = double.Parse(t1) - double.Parse(t2);
                        if (x1 < 0) return (-1 * mult);
                        if (x1 > 0) return (1 * mult);
                    }
                    else if (DateTime.TryParse(t1, out dt1) && DateTime.TryParse(t2, out dt2))
                    {
                        if (dt1.Ticks - dt2.Ticks > 0) return 1 * mult;
                        if (dt1.Ticks - dt2.Ticks < 0) return -1 * mult;
                    }
                    else
                    {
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
