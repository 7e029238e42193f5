/*
 * Defines AccountIncrementNumbers, a property object that holds an account identifier string and
 * two integer counters, and AccountIncrementNumbersList, a typed list of such objects. Values can
 * be read and written through typed properties, a positional indexer or a case-insensitive named
 * indexer. Positions 0 to 2 belong to this class, and any higher position is shifted down by three
 * before it is handed to the base SysObject, so Count and GetName use the same offset. Indexer
 * writes convert incoming values through Conversion.Convert, which lets string input from the
 * key=value conversion or from the list's loaders set the integer fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BaseObject;
using UniversalObject;
namespace caldafen
{
    [Serializable]
    public class AccountIncrementNumbers : UniversalObject.SysObject
    {
        /// <summary>
        /// Returns the AccountIncrementNumbersList that the active map supplies; the object holds
        /// no list itself.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListAccountIncrementNumbers; }
        }

        #region Object Navigator and Business Logic

        #region Constructors
        /// <summary>
        /// Protected, so callers outside the hierarchy create instances through
        /// CreateAccountIncrementNumbers or the active map.
        /// </summary>
        protected AccountIncrementNumbers()
        {
        }

        /// <summary>
        /// Static construct method that abstracts from the constructor.  Used in
        /// the business logic.
        /// </summary>
        public static AccountIncrementNumbers CreateAccountIncrementNumbers()
        {
            return new AccountIncrementNumbers();
        }
        #endregion

        #region Protected Property Instance and Accessors
        /// <summary>
        /// Holder for the three field values; each instance builds its own, and the public
        /// properties go through it.
        /// </summary>
        private Property property = new Property();
        [Serializable]
        private class Property

        {
            /// <summary>
            /// Starts as an empty string rather than null, so ToString on the indexer result works
            /// before a value is assigned.
            /// </summary>
            public string AccountGUID = "";
            /// <summary>
            /// Both counters start at 0, the default for int fields.
            /// </summary>
            public int OwnMixNumber;
            public int QueueItemNumber;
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
                // Positions 0, 1 and 2 map to the three own values in that order; others lose
                // three, so this[5] reads base[2].
                switch (index)
                {
                    case 0: return AccountGUID;
                    case 1: return OwnMixNumber;
                    case 2: return QueueItemNumber;
                    default: return base[index - 3];
                }
            }
            set
            {
                switch (index)
                {
                    // Writes go through Conversion.Convert, so a string such as "7" can be stored
                    // in the integer fields.
                    case 0: AccountGUID = Conversion.Convert.ToString(value); break;
                    case 1: OwnMixNumber = Conversion.Convert.ToInt32(value); break;
                    case 2: QueueItemNumber = Conversion.Convert.ToInt32(value); break;
                    default: base[index - 3] = value; break;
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
                // Lower-casing lets "OwnMixNumber", "ownmixnumber" or "OWNMIXNUMBER" all match;
                // unmatched names reach the base as given.
                string lName = name.ToLower();
                switch (lName)
                {
                    case "accountguid": return AccountGUID;
                    case "ownmixnumber": return OwnMixNumber;
                    case "queueitemnumber": return QueueItemNumber;
                    default: return base[name];
                }
            }
            set
            {
                string lName = name.ToLower();
                switch (lName)
                {
                    case "accountguid": AccountGUID = Conversion.Convert.ToString(value); break;
                    case "ownmixnumber": OwnMixNumber = Conversion.Convert.ToInt32(value); break;
                    case "queueitemnumber": QueueItemNumber = Conversion.Convert.ToInt32(value); break;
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
                // Three own values plus the base's, in step with the three-position shift in both
                // indexers and GetName.
                return 3
                    + base.Count;
            }
        }

        #endregion

        #region Public Accessors to Property

        public virtual string AccountGUID
        {
            get { return property.AccountGUID; }
            set
            {
                property.AccountGUID = value;
            }
        }

        /// <summary>
        /// Contains the automatic increment for a users personal mix number
        /// </summary>
        public virtual int OwnMixNumber
        {
            get { return property.OwnMixNumber; }
            set
            {
                property.OwnMixNumber = value;
            }
        }

        /// <summary>
        /// QueueItemNumber
        /// </summary>
        public virtual int QueueItemNumber
        {
            get { return property.QueueItemNumber; }
            set
            {
                property.QueueItemNumber = value;
            }
        }

        #endregion

        #region Override Methods


        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "AccountGUID";
                case 1: return "OwnMixNumber";
                case 2: return "QueueItemNumber";
                // Same offset as the indexer, so GetName(i) always names the value that this[i]
                // returns.
                default: return base.GetName(index - 3);
            }
        }
        #endregion

        #region Implicit Conversions
        //string[] to Object
        public static implicit operator AccountIncrementNumbers(string[] s)
        {
            // The object comes from the active map; each "key=value" entry is then applied through
            // the named indexer and its conversions.
            AccountIncrementNumbers x = ObjectMap.ActiveMap.AccountIncrementNumbers;
            foreach (string val in s)
            {
                string[] keyval = val.Split('=');
                // Only entries that split into exactly two parts are applied: "QueueItemNumber=4"
                // sets the counter, while "x" or "a=b=c" are skipped without error.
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
    /// A list of AccountIncrementNumbers
    /// </summary>
    [Serializable]
    public partial class AccountIncrementNumbersList : System.Collections.Generic.List<AccountIncrementNumbers>, BaseObject.IPropertyObjectList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        public AccountIncrementNumbersList(BaseObject.IPropertyObjectList lst)
        {
            // Each element is cast to AccountIncrementNumbers, so an element of another type
            // throws InvalidCastException.
            foreach (object o in (System.Collections.IEnumerable)lst)
                this.Add((AccountIncrementNumbers)o);
        }

        #region implicit conversions
        public static implicit operator AccountIncrementNumbersList(AccountIncrementNumbers o)
        {
            // Appends to the list the active map hands out and returns that same list.
            AccountIncrementNumbersList list = ObjectMap.ActiveMap.ListAccountIncrementNumbers;
            list.Add(o);
            return list;
        }
        #endregion

        public void FromNode(BaseObject.ObjectNode nd)
        {
            // Adds one object per sub-node on top of any existing items; nothing is cleared first.
            foreach (BaseObject.ObjectNode node in nd.SubNodes)
            {
                AccountIncrementNumbers o = ObjectMap.ActiveMap.AccountIncrementNumbers;
                o.FromNode(node);
                this.Add(o);
            }
        }

        public string ToStringList()
        {

            StringBuilder sb = new StringBuilder();
            foreach (AccountIncrementNumbers o in this)
            {
                // Each item is wrapped in AccountIncrementNumbers tags, one per line ending in
                // CRLF.
                sb.Append("<AccountIncrementNumbers>" + o.ToString() + "</AccountIncrementNumbers>\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same output as ToStringList, appended to a builder the caller owns.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (AccountIncrementNumbers o in this)
            {
                sb.Append("<AccountIncrementNumbers>" + o.ToString() + "</AccountIncrementNumbers>\r\n");
            }
        }

        public void AddFromStrings(string[] values)
        {
            // The new object is filled by its own FromStrings before it joins the list.
            AccountIncrementNumbers o = ObjectMap.ActiveMap.AccountIncrementNumbers;
            o.FromStrings(values);
            this.Add(o);
        }


        #region Public Properties
        public object[] List
        {
            get
            {
                // Builds a fresh object array, so the caller gets a snapshot detached from later
                // list changes.
                System.Collections.Generic.List<object> lst = new System.Collections.Generic.List<object>();
                foreach (AccountIncrementNumbers o in this)
                    lst.Add(o);

                return lst.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.AccountIncrementNumbers; }
        }
        #endregion

        #region Constructors
        protected AccountIncrementNumbersList()
        {
        }

        /// <summary>
        /// CreateAccountIncrementNumbersList - shortcut method, works with business logic compiler
        /// </summary>
        public static AccountIncrementNumbersList CreateAccountIncrementNumbersList()
        {
            return new AccountIncrementNumbersList();
        }
        #endregion
    }


}
