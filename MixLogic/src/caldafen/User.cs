/*
 * Defines a user record whose three own values (Name, Settings, RoleAuthorizations) live in a
 * private Property holder. They can also be reached by position or by case-insensitive name, and
 * anything past them is handed to the base type. Positional access, GetName and Count share one
 * layout: indexes 0 to 2 are local, and higher indexes are shifted down by three before reaching
 * the base. UserList gathers these records from nodes, strings or other lists, each new item
 * coming from caldafen.ObjectMap.ActiveMap. Its nested UserSorter orders them by comma-separated
 * property keys read through the name indexer.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using BaseObject;

namespace caldafen
{
    [Serializable]
    public class User : UniversalObject.User
    {
        /// <summary>
        /// Hands back the active map's ListUser, so the list object tied to this record comes from
        /// the map rather than being built here.
        /// </summary>
        public override Object EmptyList
        {
            get { return caldafen.ObjectMap.ActiveMap.ListUser; }
        }
        /// <summary>
        /// All three values sit in this holder, and its field initializers run as each User is
        /// built, so caldafen.ObjectMap.ActiveMap must be usable whenever a User is created.
        /// </summary>
        private Property property = new Property();
        /// <summary>
        /// Construction is protected; CreateUser is the public way to get a bare instance here.
        /// </summary>
        protected User():base()
        {
        }
        public static User CreateUser()
        {
            return new User();
        }
        public override Object this[int index]
        {
            get
            {
                // Positions 0 to 2 map to Name, Settings and RoleAuthorizations. Any other index
                // is shifted, so index 5 reaches base[2]. This order must match the setter,
                // GetName and Count.
                switch (index)
                {
                    case 0: return this.Name;
                    case 1: return this.Settings;
                    case 2: return this.RoleAuthorizations;
                    default: return base[index-3];
                }
            }
            set
            {
                // Only Name converts its input. Settings and RoleAuthorizations are cast directly,
                // so the value must already be of that type.
                switch (index)
                {
                    case 0: this.Name = Conversion.Convert.ToString(value);
                        break;
                    case 1: this.Settings = (caldafen.UserSettings)value;
                        break;
                    case 2: this.RoleAuthorizations = (caldafen.RoleAuthorizationList)value;
                        break;
                    default: base[index-3] = value;
                        break;
                }
            }
        }
        public override Object this[String name]
        {
            get 
            {
                // Lower-casing the key makes "NAME" and "name" both hit the Name case. Names that
                // match none of the three go to the base indexer unchanged.
                switch (name.ToLower())
                {
                    case "name": return this.Name;
                    case "settings": return this.Settings;
                    case "roleauthorizations": return this.RoleAuthorizations;
                    default: return base[name];
                }
            }
            set 
            {
                // As with the positional setter, only the name key takes text; the other two need
                // objects of their own type. This matters for the string-array operator below,
                // which sends every value as a string.
                switch (name.ToLower())
                {
                    case "name": this.Name = Conversion.Convert.ToString(value);
                        break;
                    case "settings": this.Settings = (caldafen.UserSettings)value;
                        break;
                    case "roleauthorizations": this.RoleAuthorizations = (caldafen.RoleAuthorizationList)value;
                        break;
                    default: base[name] = value;
                        break;
                }
            }
        }
        public override int Count
        {
            // Three local values plus whatever the base reports, matching the index shift of three
            // used in both indexers and GetName.
            get { return 3 + base.Count; }
        }
        /// <summary>
        /// Access to Name property.
        /// </summary>
        public virtual string Name
        {
            get { return this.property.Name; }
            set { this.property.Name = value; }
        }
        /// <summary>
        /// Access to Settings property.
        /// </summary>
        public virtual UserSettings Settings
        {
            get { return this.property.Settings; }
            set { this.property.Settings = value; }
        }
        /// <summary>
        /// Access to RoleAuthorizations property.
        /// </summary>
        public virtual RoleAuthorizationList RoleAuthorizations
        {
            get { return this.property.RoleAuthorizations; }
            set { this.property.RoleAuthorizations = value; }
        }

        /// <summary>
        /// Returns the name for a position; for example GetName(1) is "Settings", and GetName(4)
        /// asks the base for its name at 1.
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "Name";
                case 1: return "Settings";
                case 2: return "RoleAuthorizations";
                default: return base.GetName(index-3);
            }
        }

        /// <summary>
        /// Fills a User from "key=value" entries, starting from the active map's User. An entry
        /// that splits into other than two parts, such as "Name" or "Name=a=b", is skipped without
        /// notice. A later entry for the same key overwrites an earlier one.
        /// </summary>
        public static implicit operator User(string[] s)
        {
            User o = caldafen.ObjectMap.ActiveMap.User;
            foreach (String str in s)
            {
                string[] s2 = str.Split('=');
                if (s2.Length == 2) ((BaseObject.PropertyObject)o)[s2[0]] = s2[1];
            }
            return o;
        }

        [Serializable]
        private class Property
        {
            /// <summary>
            /// Name starts as an empty string rather than null, so reading it or calling ToString
            /// on it, as the sorter does, works before it is ever set.
            /// </summary>
            public String Name = String.Empty;
            /// <summary>
            /// Settings and RoleAuthorizations are taken from the active map once, at the moment
            /// each holder is created.
            /// </summary>
            public caldafen.UserSettings Settings = caldafen.ObjectMap.ActiveMap.UserSettings;
            public caldafen.RoleAuthorizationList RoleAuthorizations = caldafen.ObjectMap.ActiveMap.ListRoleAuthorization;
        }
    }
    /// <summary>
    /// Represents a collection of caldafen.User objects.
    /// </summary>
    [Serializable]
    public class UserList : List<User>, IPropertyObjectList
    {
        public UserList(IPropertyObjectList lst)
        {
            // Each element is cast to caldafen.User, so a source list holding any other element
            // type throws InvalidCastException.
            foreach (Object o in (IEnumerable)lst) this.Add((caldafen.User)o);
        }
        #region Public Methods
        /// <summary>
        /// The list comes from the active map, and the single User is added to it. Whether the
        /// result is a fresh list depends on what ListUser returns.
        /// </summary>
        // The IUserData stores hand their users out in the UniversalObject list that holds these caldafen items.
        public static implicit operator UserList(UniversalObject.UserList l) { return new UserList(l); }
        public static implicit operator UserList(User o)
        {
            caldafen.UserList lst = caldafen.ObjectMap.ActiveMap.ListUser;
            lst.Add(o);
            return lst;
        }
        /// <summary>
        /// Update the collection of caldafen.User objects's internal state from the specified node.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            // Each sub-node becomes one new User, read through its own FromNode and appended.
            // Existing items stay, so loading the same node twice doubles the list.
            foreach (BaseObject.ObjectNode nd2 in nd.SubNodes)
            {
                caldafen.User o = caldafen.ObjectMap.ActiveMap.User;
                o.FromNode(nd2);
                this.Add(o);
            }
        }
        /// <summary>
        /// Dump to string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            // Each item is wrapped in a <User> element and ends with CRLF; an empty list gives an
            // empty string.
            foreach (caldafen.User o in this) sb.Append("<User>"+o.ToString()+"</User>\r\n");
            return sb.ToString();
        }
        /// <summary>
        /// Dump to StringBuilder.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            // Same format as ToStringList, written into the caller's builder so several lists can
            // share one output.
            foreach (caldafen.User o in this) sb.Append("<User>"+o.ToString()+"</User>\r\n");
        }
        public void AddFromStrings(string[] values)
        {
            // One call adds exactly one User, built from the active map and filled by its
            // FromStrings.
            caldafen.User o = caldafen.ObjectMap.ActiveMap.User;
            o.FromStrings(values);
            this.Add(o);
        }
        public object[] List
        {
            get
            {
                // Copies into a fresh array, so changing the array does not change this list.
                List<Object> lst = new List<object>();
                foreach (caldafen.User o in this) lst.Add(o);
                return lst.ToArray();
            }
        }
        public Object EmptyObject
        {
            get { return caldafen.ObjectMap.ActiveMap.User; }
        }
        #endregion
        protected UserList():base()
        {
        }
        public static UserList CreateUserList()
        {
            return new UserList();
        }

        public class UserSorter : IComparer<caldafen.User>
        {
            public UserSorter(string sortby)
            {
                // Keys are comma-separated, so " -Name , Settings" becomes "-Name" and "Settings"
                // after trimming, and a leading minus marks a descending key. This constructor
                // always sorts with ComplexCompare.
                this.Sorters = sortby.Split(',');
                // Trim any whitespace
                for (Int32 i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
                this.CompareMethod = new HandleCompare(this.ComplexCompare);
            }
            /// <summary>
            /// Passing true picks DefaultCompare, the culture-aware, case-sensitive text
            /// comparison; false picks ComplexCompare.
            /// </summary>
            public UserSorter(string sortby, bool useAlphaCompare)
            {
                this.Sorters = sortby.Split(',');
                // Trim any whitespace
                for (Int32 i = 0; i < Sorters.Length; i++) Sorters[i] = Sorters[i].Trim();
                // Select the Complex comparison if 'useAlphaCompare' is false
                if (!useAlphaCompare)
                    this.CompareMethod = new HandleCompare(this.ComplexCompare);
                else
                    this.CompareMethod = new HandleCompare(this.DefaultCompare);
            }
            /// <summary>
            /// Every comparison goes to the given delegate, and no sort keys are read on this path.
            /// </summary>
            public UserSorter(HandleCompare hc)
            {
                this.CompareMethod = hc;
            }

            public int Compare(caldafen.User x, caldafen.User y)
            {
                return CompareMethod(x, y);
            }

            /// <summary>
            /// Walks the keys in order and returns at the first one that differs, so later keys
            /// only break ties. Values are compared by their ToString text, which puts "10" before
            /// "9".
            /// </summary>
            private int DefaultCompare(caldafen.User x, caldafen.User y)
            {
                foreach (string s in this.Sorters)
                {
                    string key = s;
                    int dir = 1;
                    if (key.IndexOf('-') == 0)
                    {
                        dir = -1;
                        key = key.Substring(1);
                    }
                    int c = string.Compare(x[key].ToString(), y[key].ToString());
                    if (c != 0) return (c * dir);
                }
                return 0;
            }

            /// <summary>
            /// For each key, a value that parses as a number sorts before one that does not. Two
            /// numbers compare by value, two dates by ticks, and anything else by case-insensitive
            /// text. For example "10" against "9" gives a difference of 1, so x sorts after y, and
            /// a leading minus turns that into -1. Equal numbers or dates move on to the next key.
            /// </summary>
            private int ComplexCompare(caldafen.User x, caldafen.User y)
            {
                foreach (string s in this.Sorters)
                {
                    string key = s;
                    int dir = 1;
                    if (key.IndexOf('-') == 0)
                    {
                        dir = -1;
                        key = key.Substring(1);
                    }
                    double d = 0.0;
                    string s1 = x[key].ToString();
                    string s2 = y[key].ToString();
                    if (double.TryParse(s1, out d) && !double.TryParse(s2, out d)) return -1 * dir;
                    if (!double.TryParse(s1, out d) && double.TryParse(s2, out d)) return 1 * dir;
                    if (double.TryParse(s1, out d) && double.TryParse(s2, out d))
                    {
                        double c = Double.Parse(s1) - Double.Parse(s2);
                        if (c < 0.0) return -1 * dir;
                        if (c > 0.0) return 1 * dir;
                        continue;
                    }
                    DateTime dt1 = new DateTime();
                    DateTime dt2 = new DateTime();
                    if (DateTime.TryParse(s1, out dt1) && DateTime.TryParse(s2, out dt2))
                    {
                        if (dt1.Ticks - dt2.Ticks > 0) return 1 * dir;
                        if (dt1.Ticks - dt2.Ticks < 0) return -1 * dir;
                        continue;
                    }
                    int comp = string.Compare(s1, s2, true);
                    if (comp != 0) return (comp * dir);
                }
                return 0;
            }

            /// <summary>
            /// Signature shared by both built-in comparisons and any caller-supplied one.
            /// </summary>
            public delegate int HandleCompare(caldafen.User x, caldafen.User y);

            // This is a List of property names to sort by
            private string[] Sorters;

            private UserList.UserSorter.HandleCompare CompareMethod;
        }

    }
}
