/*
 * Defines a record of three strings (fleet company, country and fleet group) kept in a private
 * nested holder and exposed by typed property, by position and by case-insensitive name. Positions
 * 0–2 and those three names are handled here. Other positions are shifted down by 3, and other
 * names passed on unchanged, to the PropertyObject base, so the indexers, GetName and Count share
 * one offset. A "key=value" string array converts into an instance through the name indexer.
 */
using System;
using Translation;

namespace PaintObject
{
    [Serializable]
    public class FleetCompanyDetail : BaseObject.PropertyObject
    {
        #region Constructors
        protected FleetCompanyDetail()
        {
        }

        public static FleetCompanyDetail CreateFleetCompanyDetail()
        {
            return new FleetCompanyDetail();
        }
        #endregion

        #region Object Indexing
        /// <summary>
        /// Index 0 is FleetCompany, 1 is Country and 2 is FleetGroup; index 4 reads base[1].
        /// </summary>
        public override object this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return FleetCompany;
                    case 1: return Country;
                    case 2: return FleetGroup;
                }
                return base[index - 3];
            }
            set
            {
                switch (index)
                {
                    // Values are turned into strings by Conversion.Convert before they are stored.
                    case 0: FleetCompany = Conversion.Convert.ToString(value); break;
                    case 1: Country = Conversion.Convert.ToString(value); break;
                    case 2: FleetGroup = Conversion.Convert.ToString(value); break;
                    default: base[index - 3] = value; break;
                }
            }
        }
        #endregion

        public override object EmptyList
        {
            get
            {
                return ObjectMap.ActiveMap.ListFleetCompanyDetail;
            }
        }

        public override object this[string name]
        {
            get
            {
                // The name is lowercased before matching, so "COUNTRY" finds Country; unmatched
                // names go to the base in their original case.
                switch (name.ToLower())
                {
                    case "fleetcompany": return FleetCompany;
                    case "country": return Country;
                    case "fleetgroup": return FleetGroup;
                }
                return base[name];
            }
            set
            {
                switch (name.ToLower())
                {
                    case "fleetcompany": FleetCompany = Conversion.Convert.ToString(value); break;
                    case "country": Country = Conversion.Convert.ToString(value); break;
                    case "fleetgroup": FleetGroup = Conversion.Convert.ToString(value); break;
                    default: base[name] = value; break;
                }
            }
        }

        public override int Count
        {
            get
            {
                // Three own values come ahead of the base's, the same 3 used as the indexer
                // offset.
                return 3 + base.Count;
            }
        }

        /// <summary>
        /// All three strings start empty, so a new instance returns "" instead of null.
        /// </summary>
        [Serializable]
        private class Property
        {
            #region Properties

            public string FleetCompany = string.Empty;
            public string Country = string.Empty;
            public string FleetGroup = string.Empty;
            #endregion
        }
        private Property property = new Property();

        #region Property Get/Set Values
        public virtual string FleetCompany
        {
            get
            {
                return this.property.FleetCompany;
            }
            set
            {
                this.property.FleetCompany = value;
            }
        }
        public virtual string Country
        {
            get
            {
                return this.property.Country;
            }
            set
            {
                this.property.Country = value;
            }
        }
        public virtual string FleetGroup
        {
            get
            {
                return this.property.FleetGroup;
            }
            set
            {
                this.property.FleetGroup = value;
            }
        }
        #endregion

        public override string GetName(int index)
        {
            switch (index)
            {
                case 0: return "FleetCompany";
                case 1: return "Country";
                case 2: return "FleetGroup";
            }

            // Uses the same offset of 3 as the indexers, so names line up with positions.
            return base.GetName(index - 3);
        }

        /// <summary>
        /// Only elements that split on '=' into exactly two parts are applied: "Country=NL" sets
        /// Country, while "Country" and "a=b=c" are skipped. The instance comes from
        /// ObjectMap.ActiveMap and is changed in place.
        /// </summary>
        public static implicit operator FleetCompanyDetail(string[] s)
        {
            FleetCompanyDetail f = ObjectMap.ActiveMap.FleetCompanyDetail;
            foreach (string v in s)
            {
                string[] d = v.Split(new char[] { '=' });
                if (d.Length == 2)
                {
                    f[d[0]] = d[1];
                }
            }
            return f;
        }
    }
}
