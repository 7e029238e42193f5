/*
 * Defines AccountList, a typed list of Account objects that can be built from a base-library list,
 * from a single account, from object nodes or from value strings. Items are created through
 * ObjectMap.ActiveMap and added in order, and the list writes its contents out as Account-tagged
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BaseObject;
using UniversalObject;


namespace caldafen
{
    [Serializable]
    public partial class AccountList : System.Collections.Generic.List<Account>, BaseObject.IPropertyObjectList, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Casts each element to Account, so a non-Account element throws InvalidCastException.
        /// </summary>
        public AccountList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object o in (System.Collections.IEnumerable)lst)
                this.Add((Account)o);
        }

        #region implicit conversions
        // The IUserData stores hand their accounts out in the UniversalObject list that holds these caldafen items.
        public static implicit operator AccountList(UniversalObject.AccountList l) { return new AccountList(l); }
        public static implicit operator AccountList(Account o)
        {
            // The account is appended to the list the active map hands out, which is also
            // returned.
            AccountList list = ObjectMap.ActiveMap.ListAccount;
            list.Add(o);
            return list;
        }
        #endregion

        public void FromNode(BaseObject.ObjectNode nd)
        {
            // Appends one Account per sub-node; items already present are kept.
            foreach (BaseObject.ObjectNode node in nd.SubNodes)
            {
                Account o = ObjectMap.ActiveMap.Account;
                o.FromNode(node);
                this.Add(o);
            }
        }

        public string ToStringList()
        {

            StringBuilder sb = new StringBuilder();
            foreach (Account o in this)
            {
                // Each account's ToString text is wrapped in Account tags and ended with CRLF; no
                // items give an empty string.
                sb.Append("<Account>" + o.ToString() + "</Account>\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same format as ToStringList, written into the caller's builder.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (Account o in this)
            {
                sb.Append("<Account>" + o.ToString() + "</Account>\r\n");
            }
        }

        public void AddFromStrings(string[] values)
        {
            // A new account from the active map is filled by FromStrings, then appended.
            Account o = ObjectMap.ActiveMap.Account;
            o.FromStrings(values);
            this.Add(o);
        }


        #region Public Properties
        public object[] List
        {
            get
            {
                // Returns a new array each call, so edits to it leave the list unchanged.
                System.Collections.Generic.List<object> lst = new System.Collections.Generic.List<object>();
                foreach (Account o in this)
                    lst.Add(o);

                return lst.ToArray();
            }
        }

        public object EmptyObject
        {
            get { return ObjectMap.ActiveMap.Account; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Protected, so outside code uses CreateAccountList, the active map or the conversion
        /// constructors.
        /// </summary>
        protected AccountList()
        {
        }

        /// <summary>
        /// CreateAccountList - shortcut method, works with business logic compiler
        /// </summary>
        public static AccountList CreateAccountList()
        {
            return new AccountList();
        }
        #endregion
    }


}
