/*
 * Defines AccountGroup, a property object whose only own state is a software-feature list, and
 * AccountGroupList, a typed list of such objects. The object exposes its list through a positional
 * indexer and a case-insensitive named indexer. Position 0 and the name "softwarefeatures" belong
 * to this class, and every other position is shifted down by one before it reaches the base class,
 * so Count and GetName must keep the same offset. The list fills itself from object nodes or
 * key=value strings and writes its items back out as tagged text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BaseObject;
using UniversalObject;
namespace caldafen
{
    [Serializable]
    public class AccountGroup : UniversalObject.AccountGroup
    {
        /// <summary>
        /// Returns whatever AccountGroupList the active map supplies; this object keeps no list of
        /// its own for this purpose.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListAccountGroup; }
        }

        #region Object Navigator and Business Logic

        #region Constructors
        /// <summary>
        /// Protected, so code outside the class hierarchy gets instances from CreateAccountGroup or
        /// from the active map.
        /// </summary>
        protected AccountGroup()
        {
        }

        /// <summary>
        /// Static construct method that abstracts from the constructor.  Used in
        /// the business logic.
        /// </summary>
        public static AccountGroup CreateAccountGroup()
        {
            return new AccountGroup();
        }
        #endregion

        #region Protected Property Instance and Accessors
        /// <summary>
        /// All field values live in this nested holder, and the public property reads and writes
        /// through it; each instance builds its own holder.
        /// </summary>
        private Property property = new Property();
        [Serializable]
        private class Property

        {
            /// <summary>
            /// Set when the holder is built, so each new group starts with the list that
            /// ObjectMap.ActiveMap.ListSoftwareFeature returns at that moment.
            /// </summary>
            public SoftwareFeatureList SoftwareFeatures = ObjectMap.ActiveMap.ListSoftwareFeature;
        }

        #endregion

        #region Property Object Overrides

        /// <summary>
        /// Override from UniversalObjects.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                // Index 0 is this class's only own value; any other index is shifted down by one,
                // so this[3] reads base[2].
                switch (index)
                {
                    case 0: return SoftwareFeatures;
                    default: return base[index - 1];
                }
            }
            set
            {
                switch (index)
                {
                    // The cast throws InvalidCastException when value is not a
                    // SoftwareFeatureList; null passes through.
                    case 0: SoftwareFeatures = (SoftwareFeatureList)value; break;
                    default: base[index - 1] = value; break;
                }
            }
        }

        /// <summary>
        /// Override from UniversalObjects.
        /// </summary>
        public override object this[string name]
        {
            get
            {
                // Lower-casing makes only the own name case-insensitive; unmatched names reach the
                // base with their original casing.
                string lName = name.ToLower();
                switch (lName)
                {
                    case "softwarefeatures": return SoftwareFeatures;
                    default: return base[name];
                }
            }
            set
            {
                string lName = name.ToLower();
                switch (lName)
                {
                    case "softwarefeatures": SoftwareFeatures = (SoftwareFeatureList)value; break;
                    default: base[name] = value; break;
                }
            }
        }

        /// <summary>
        /// Override from Universal Objects.
        /// </summary>
        public override int Count
        {
            get
            {
                // One own property on top of the base's, matching the one-position shift in the
                // indexer and GetName.
                return 1
                    + base.Count;
            }
        }

        #endregion

        #region Public Accessors to Property

        /// <summary>
        /// Contains useable parts of the software
        /// </summary>
        public virtual SoftwareFeatureList SoftwareFeatures
        {
            get { return property.SoftwareFeatures; }
            set
            {
                property.SoftwareFeatures = value;
            }
        }

        #endregion

        #region Override Methods


        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "SoftwareFeatures";
                default: return base.GetName(index - 1);
            }
        }
        #endregion

        #region Implicit Conversions
        //string[] to Object
        public static implicit operator AccountGroup(string[] s)
        {
            // The target comes from the active map, and each "key=value" entry is applied through
            // the named indexer.
            AccountGroup x = ObjectMap.ActiveMap.AccountGroup;
            foreach (string val in s)
            {
                string[] keyval = val.Split('=');
                // Entries without exactly one '=' are skipped silently: "a=b=c" splits into three
                // parts and "flag" into one, so neither changes the object.
                if (keyval.Length == 2)
                {
                    x[keyval[0]] = keyval[1];
                }
            }
            return x;
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// A list of AccountGroup
    /// </summary>
    [Serializable]
    public partial class AccountGroupList : System.Collections.Generic.List<AccountGroup>, BaseObject.IPropertyObjectList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        public AccountGroupList(BaseObject.IPropertyObjectList lst)
        {
            // Each element is cast to AccountGroup, so an element of any other type throws
            // InvalidCastException.
            foreach (object o in (System.Collections.IEnumerable)lst)
                this.Add((AccountGroup)o);
        }

        #region implicit conversions
        public static implicit operator AccountGroupList(AccountGroup o)
        {
            // The group is appended to the list the active map hands out, and that same list is
            // returned.
            AccountGroupList list = ObjectMap.ActiveMap.ListAccountGroup;
            list.Add(o);
            return list;
        }
        #endregion

        public void FromNode(BaseObject.ObjectNode nd)
        {
            // Adds one AccountGroup per sub-node without clearing existing items, so a second call
            // adds the nodes again.
            foreach (BaseObject.ObjectNode node in nd.SubNodes)
            {
                AccountGroup o = ObjectMap.ActiveMap.AccountGroup;
                o.FromNode(node);
                this.Add(o);
            }
        }

        public string ToStringList()
        {

            StringBuilder sb = new StringBuilder();
            foreach (AccountGroup o in this)
            {
                // Each item's ToString text is wrapped in AccountGroup tags and ended with CRLF;
                // an empty list gives an empty string.
                sb.Append("<AccountGroup>" + o.ToString() + "</AccountGroup>\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same format as ToStringList, but it writes into the caller's builder so several lists
        /// can share one output.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (AccountGroup o in this)
            {
                sb.Append("<AccountGroup>" + o.ToString() + "</AccountGroup>\r\n");
            }
        }

        public void AddFromStrings(string[] values)
        {
            AccountGroup o = ObjectMap.ActiveMap.AccountGroup;
            o.FromStrings(values);
            this.Add(o);
        }


        #region Public Properties
        public object[] List
        {
            get
            {
                // Copies the items into a new array, so changes to the array do not alter this
                // list.
                System.Collections.Generic.List<object> lst = new System.Collections.Generic.List<object>();
                foreach (AccountGroup o in this)
                    lst.Add(o);

                return lst.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.AccountGroup; }
        }
        #endregion

        #region Constructors
        protected AccountGroupList()
        {
        }

        /// <summary>
        /// CreateAccountGroupList - shortcut method, works with business logic compiler
        /// </summary>
        public static AccountGroupList CreateAccountGroupList()
        {
            return new AccountGroupList();
        }
        #endregion
    }


}
