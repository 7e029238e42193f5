/*
 * Represents a work provider record whose seven own fields can be read and written by position, by
 * case-insensitive name or through typed properties. All three routes end in the same private
 * Property holder. Positions 0 to 6 belong to this class, and any other position is shifted down
 * by 7 and passed to the SysObject base, so Count and GetName extend the base numbering the same
 * way. Unrecognised names go to the base indexer unchanged. Instances come from CreateWorkProvider
 * or ObjectMap.ActiveMap, and an implicit conversion can fill one from "key=value" strings.
 */
using System;
using BaseObject;
using PaintObject;
using UniversalObject;

using Conversion;


namespace caldafen
{
    #region UniversalDataIO
    #endregion



    [Serializable]
    public class WorkProvider : UniversalObject.SysObject
    {
        /// <summary>
        /// Supplies the matching empty list from ObjectMap.ActiveMap.ListWorkProvider.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListWorkProvider; }
        }

        /// <summary>
        /// This is the single backing store for every typed property, and each WorkProvider gets
        /// its own instance when it is created.
        /// </summary>
        WorkProvider.Property property = new WorkProvider.Property();

        /// <summary>
        /// Must be Serializable too, because the field that holds it is serialized along with the
        /// owning object.
        /// </summary>
        [Serializable]
        class Property
        {
            /// <summary>
            /// Text fields start as empty strings and the flag starts as false, so the getters
            /// return those values until something else is assigned.
            /// </summary>
            public string Name = string.Empty;
            public string AccountGUID = string.Empty;
            public string ContractNumber = string.Empty;
            public string EndDate = string.Empty;
            public string Phone = string.Empty;
            public string Contact = string.Empty;
            public bool IsDefaultProvider = false;
        }

        #region constructors

        /// <summary>
        /// Protected, so CreateWorkProvider is the public way to build one.
        /// </summary>
        protected WorkProvider()
            : base()
        {
        }

        public static WorkProvider CreateWorkProvider()
        {
            return new WorkProvider();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Example: index 3 returns EndDate and index 9 is read as base[2]. IsDefaultProvider comes
        /// back as a boxed bool, and the other six as strings.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                switch (index)
                {

                    case 0:
                        return this.Name;

                    case 1:
                        return this.AccountGUID;

                    case 2:
                        return this.ContractNumber;

                    case 3:
                        return this.EndDate;

                    case 4:
                        return this.Phone;

                    case 5:
                        return this.Contact;

                    case 6:
                        return this.IsDefaultProvider;

                    // The offset of 7 lets the base class number its own fields from 0.
                    default:
                        return base[index - 7];
                }
            }
            // Values are passed through Conversion.Convert before being stored, so callers may
            // assign non-string objects; index 6 is converted to bool.
            set
            {
                switch (index)
                {

                    case 0:
                        this.Name = Conversion.Convert.ToString(value);
                        break;

                    case 1:
                        this.AccountGUID = Conversion.Convert.ToString(value);
                        break;

                    case 2:
                        this.ContractNumber = Conversion.Convert.ToString(value);
                        break;

                    case 3:
                        this.EndDate = Conversion.Convert.ToString(value);
                        break;

                    case 4:
                        this.Phone = Conversion.Convert.ToString(value);
                        break;

                    case 5:
                        this.Contact = Conversion.Convert.ToString(value);
                        break;

                    case 6:
                        this.IsDefaultProvider = Conversion.Convert.ToBoolean(value);
                        break;

                    default:
                        base[index - 7] = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Only this class's seven names match regardless of case, and any other name reaches the
        /// base indexer in its original spelling.
        /// </summary>
        public override object this[string name]
        {
            get
            {
                switch (name.ToLower())
                {

                    case "name":
                        return this.Name;

                    case "accountguid":
                        return this.AccountGUID;

                    case "contractnumber":
                        return this.ContractNumber;

                    case "enddate":
                        return this.EndDate;

                    case "phone":
                        return this.Phone;

                    case "contact":
                        return this.Contact;

                    case "isdefaultprovider":
                        return this.IsDefaultProvider;

                    default:
                        return base[name];
                }
            }
            set
            {
                // Uses the same lowercased names as the getter and the same conversions as the
                // positional setter.
                switch (name.ToLower())
                {

                    case "name":
                        this.Name = Conversion.Convert.ToString(value);
                        break;

                    case "accountguid":
                        this.AccountGUID = Conversion.Convert.ToString(value);
                        break;

                    case "contractnumber":
                        this.ContractNumber = Conversion.Convert.ToString(value);
                        break;

                    case "enddate":
                        this.EndDate = Conversion.Convert.ToString(value);
                        break;

                    case "phone":
                        this.Phone = Conversion.Convert.ToString(value);
                        break;

                    case "contact":
                        this.Contact = Conversion.Convert.ToString(value);
                        break;

                    case "isdefaultprovider":
                        this.IsDefaultProvider = Conversion.Convert.ToBoolean(value);
                        break;

                    default:
                        base[name] = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Seven own fields come before the base fields, matching the offset used by both indexers
        /// and GetName.
        /// </summary>
        public override int Count
        {
            get { return 7 + base.Count; }
        }

        /// <summary>
        /// These accessors are virtual and the indexers call them, so an override in a subclass
        /// also changes what the indexers read and write.
        /// </summary>
        public virtual string Name
        {
            get { return property.Name; }
            set { property.Name = value; }
        }

        public virtual string AccountGUID
        {
            get { return property.AccountGUID; }
            set { property.AccountGUID = value; }
        }

        public virtual string ContractNumber
        {
            get { return property.ContractNumber; }
            set { property.ContractNumber = value; }
        }

        public virtual string EndDate
        {
            get { return property.EndDate; }
            set { property.EndDate = value; }
        }

        public virtual string Phone
        {
            get { return property.Phone; }
            set { property.Phone = value; }
        }

        public virtual string Contact
        {
            get { return property.Contact; }
            set { property.Contact = value; }
        }

        public virtual bool IsDefaultProvider
        {
            get { return property.IsDefaultProvider; }
            set { property.IsDefaultProvider = value; }
        }



        #endregion

        #region Name for Numbers


        /// <summary>
        /// Returns the name the string indexer accepts for the same position; for example, 6 gives
        /// "IsDefaultProvider" and 8 gives base.GetName(1).
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {

                case 0:
                    return "Name";

                case 1:
                    return "AccountGUID";

                case 2:
                    return "ContractNumber";

                case 3:
                    return "EndDate";

                case 4:
                    return "Phone";

                case 5:
                    return "Contact";

                case 6:
                    return "IsDefaultProvider";

                default:
                    return base.GetName(index - 7);
            }
        }

        #endregion

        #region casting operarators

        /// <summary>
        /// Starts from ObjectMap.ActiveMap.WorkProvider and applies only the entries that split
        /// into exactly two parts on '='. "Contact=Sales" sets Contact, while "Note" or "a=b=c" are
        /// skipped. Keys go through the string indexer, so they match regardless of case and
        /// unknown keys reach the base.
        /// </summary>
        public static implicit operator WorkProvider(string[] s)
        {
            WorkProvider o = ObjectMap.ActiveMap.WorkProvider;
            foreach (string r in s)
            {
                string[] v = r.Split('=');
                if (v.Length == 2)
                {
                    o[v[0]] = v[1];
                }
            }
            return o;
        }



        #endregion
    }
}
