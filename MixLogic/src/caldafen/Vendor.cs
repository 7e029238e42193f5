/*
 * Describes a vendor record of eight text fields and one default flag, stored in a private
 * Property holder. The values are reachable through typed properties, by position and by
 * case-insensitive name, with everything further handed to UniversalObject.SysObject. Positions 0
 * to 8, GetName and Count share one order, and indexes from 9 up are shifted down by nine before
 * the base sees them. The vendor that the string-array operator fills comes from
 * caldafen.ObjectMap.ActiveMap.
 */
using System;
using BaseObject;

namespace caldafen
{
    [Serializable]
    public class Vendor : UniversalObject.SysObject
    {
        /// <summary>
        /// The list object for vendors is whatever ListVendor on the active map returns.
        /// </summary>
        public override Object EmptyList
        {
            get { return caldafen.ObjectMap.ActiveMap.ListVendor; }
        }
        /// <summary>
        /// Holds all nine values; each Vendor gets its own holder when it is constructed.
        /// </summary>
        private Property property = new Property();
        protected Vendor():base()
        {
        }
        public static Vendor CreateVendor()
        {
            return new Vendor();
        }
        public override Object this[int index]
        {
            get
            {
                // Indexes 0 to 7 are the text fields and 8 is IsDefault; index 10, for example,
                // becomes base[1].
                switch (index)
                {
                    case 0: return this.AccountGUID;
                    case 1: return this.VendorName;
                    case 2: return this.Address;
                    case 3: return this.City;
                    case 4: return this.State;
                    case 5: return this.PostalCode;
                    case 6: return this.Phone;
                    case 7: return this.Contact;
                    case 8: return this.IsDefault;
                    default: return base[index - 9];
                }
            }
            set
            {
                // Every own position goes through a Conversion.Convert call rather than a direct
                // cast, so plain text values can be handed in for each of the nine.
                switch (index)
                {
                    case 0: this.AccountGUID = Conversion.Convert.ToString(value);
                        break;
                    case 1: this.VendorName = Conversion.Convert.ToString(value);
                        break;
                    case 2: this.Address = Conversion.Convert.ToString(value);
                        break;
                    case 3: this.City = Conversion.Convert.ToString(value);
                        break;
                    case 4: this.State = Conversion.Convert.ToString(value);
                        break;
                    case 5: this.PostalCode = Conversion.Convert.ToString(value);
                        break;
                    case 6: this.Phone = Conversion.Convert.ToString(value);
                        break;
                    case 7: this.Contact = Conversion.Convert.ToString(value);
                        break;
                    case 8: this.IsDefault = Conversion.Convert.ToBoolean(value);
                        break;
                    default: base[index-9] = value;
                        break;
                }
            }
        }
        public override Object this[String name]
        {
            get 
            {
                // The name is lower-cased first, so "VendorName" and "vendorname" match the same
                // case; other names go to the base.
                switch (name.ToLower())
                {
                    case "accountguid": return this.AccountGUID;
                    case "vendorname": return this.VendorName;
                    case "address": return this.Address;
                    case "city": return this.City;
                    case "state": return this.State;
                    case "postalcode": return this.PostalCode;
                    case "phone": return this.Phone;
                    case "contact": return this.Contact;
                    case "isdefault": return this.IsDefault;
                    default: return base[name];
                }
            }
            set 
            {
                // Mirrors the positional setter with the same conversions; this is the path the
                // string-array operator uses for each entry.
                switch (name.ToLower())
                {
                    case "accountguid": this.AccountGUID = Conversion.Convert.ToString(value);
                        break;
                    case "vendorname": this.VendorName = Conversion.Convert.ToString(value);
                        break;
                    case "address": this.Address = Conversion.Convert.ToString(value);
                        break;
                    case "city": this.City = Conversion.Convert.ToString(value);
                        break;
                    case "state": this.State = Conversion.Convert.ToString(value);
                        break;
                    case "postalcode": this.PostalCode = Conversion.Convert.ToString(value);
                        break;
                    case "phone": this.Phone = Conversion.Convert.ToString(value);
                        break;
                    case "contact": this.Contact = Conversion.Convert.ToString(value);
                        break;
                    case "isdefault": this.IsDefault = Conversion.Convert.ToBoolean(value);
                        break;
                    default: base[name] = value;
                        break;
                }
            }
        }
        public override int Count
        {
            // Nine own values come ahead of the base ones, matching the shift of nine in both
            // indexers and GetName.
            get { return 9 + base.Count; }
        }
        /// <summary>
        /// Access to AccountGUID property.
        /// </summary>
        public virtual string AccountGUID
        {
            get { return this.property.AccountGUID; }
            set { this.property.AccountGUID = value; }
        }
        /// <summary>
        /// Access to VendorName property.
        /// </summary>
        public virtual string VendorName
        {
            get { return this.property.VendorName; }
            set { this.property.VendorName = value; }
        }
        /// <summary>
        /// Access to Address property.
        /// </summary>
        public virtual string Address
        {
            get { return this.property.Address; }
            set { this.property.Address = value; }
        }
        /// <summary>
        /// Access to City property.
        /// </summary>
        public virtual string City
        {
            get { return this.property.City; }
            set { this.property.City = value; }
        }
        /// <summary>
        /// Access to State property.
        /// </summary>
        public virtual string State
        {
            get { return this.property.State; }
            set { this.property.State = value; }
        }
        /// <summary>
        /// Access to PostalCode property.
        /// </summary>
        public virtual string PostalCode
        {
            get { return this.property.PostalCode; }
            set { this.property.PostalCode = value; }
        }
        /// <summary>
        /// Access to Phone property.
        /// </summary>
        public virtual string Phone
        {
            get { return this.property.Phone; }
            set { this.property.Phone = value; }
        }
        /// <summary>
        /// Access to Contact property.
        /// </summary>
        public virtual string Contact
        {
            get { return this.property.Contact; }
            set { this.property.Contact = value; }
        }
        /// <summary>
        /// Access to IsDefault property.
        /// </summary>
        public virtual bool IsDefault
        {
            get { return this.property.IsDefault; }
            set { this.property.IsDefault = value; }
        }

        /// <summary>
        /// Same order as the indexers; GetName(9) returns the base's name at 0.
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "AccountGUID";
                case 1: return "VendorName";
                case 2: return "Address";
                case 3: return "City";
                case 4: return "State";
                case 5: return "PostalCode";
                case 6: return "Phone";
                case 7: return "Contact";
                case 8: return "IsDefault";
                default: return base.GetName(index-9);
            }
        }

        /// <summary>
        /// Applies each "key=value" entry to a vendor from the active map. Entries with no '=' or
        /// more than one are skipped, so an address containing '=' cannot be set here, and a
        /// repeated key keeps its last value.
        /// </summary>
        public static implicit operator Vendor(string[] s)
        {
            Vendor o = caldafen.ObjectMap.ActiveMap.Vendor;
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
            /// Text fields start as empty strings rather than null, so they read as text before
            /// being set, and IsDefault starts false.
            /// </summary>
            public string AccountGUID = String.Empty;
            public string VendorName = String.Empty;
            public string Address = String.Empty;
            public string City = String.Empty;
            public string State = String.Empty;
            public string PostalCode = String.Empty;
            public string Phone = String.Empty;
            public string Contact = String.Empty;
            public bool IsDefault;
        }
    }
}
