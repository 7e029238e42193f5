/*
 * Defines a Locale record that stores an ISO 3166 code, its description and free-form notes on top
 * of SysObject's properties. The values can be reached by position, by case-insensitive name, or
 * through typed properties. The string-array conversion fills a Locale supplied by
 * ObjectMap.ActiveMap from "key=value" entries.
 */
using System;

using Conversion;

namespace UniversalObject
{
    #region Locale

    /// <summary>
    /// New instances come from CreateLocale or ObjectMap.ActiveMap.Locale, since the constructor is
    /// protected.
    /// </summary>
    [Serializable()]
    public class Locale : SysObject
    {
        #region Constants

        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListLocale; }
        }

        /// <summary>
        /// All three fields start as empty strings, so a new Locale reads "" for each of them
        /// rather than null.
        /// </summary>
        [Serializable()]
        class Property
        {
			public string ISO3166Code = string.Empty;
			public string ISO3166Description = string.Empty;
			public string Notes = string.Empty;
        }

        Property property = new Property();
        
        #endregion

        #region Constructors

        protected Locale()
        { }

        public static Locale CreateLocale()
        {
            return new Locale();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Indexes 0 to 2 are ISO3166Code, ISO3166Description and Notes; higher indexes go to
        /// SysObject shifted down by three, so index 5 reads base[2]. Keep this order in step with
        /// GetName and Count.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                switch (index)

                {
					case 0: return ISO3166Code;

					case 1: return ISO3166Description;

					case 2: return Notes;

                    default: return base[index - 3];
                }
            }
            set
            {
                switch (index)

                {
					// Each value passes through Conversion.Convert.ToString before it is assigned.
					case 0: ISO3166Code = Conversion.Convert.ToString(value);
							break;

					case 1: ISO3166Description = Conversion.Convert.ToString(value);
							break;
				
					case 2: Notes = Conversion.Convert.ToString(value);
							break;
				
					default: base[index - 3] = value;
							break;
                }
            }
        }

        /// <summary>
        /// Matches the lowered name, so "ISO3166Code" and "iso3166code" both reach the same field;
        /// any other name goes to SysObject's indexer in its original case.
        /// </summary>
        public override object this[string name]
        {
            get
            {
                switch (name.ToLower())
                {
					case "iso3166code": return ISO3166Code;

					case "iso3166description": return ISO3166Description;

					case "notes": return Notes;
				
					default: return base[name];
                }
            }
            set
            {
                switch (name.ToLower())
                {
					case "iso3166code": ISO3166Code = Conversion.Convert.ToString(value);
							break;

					case "iso3166description": ISO3166Description = Conversion.Convert.ToString(value);
							break;
				
					case "notes": Notes = Conversion.Convert.ToString(value);
							break;
				
					default: base[name] = value;
							break;
                }
            }
        }

        /// <summary>
        /// Adds three to SysObject's count for the three local fields.
        /// </summary>
        public override int Count
        {
            get { return base.Count + 3; }
        }

        #region Properties

		public virtual string ISO3166Code
		{
			get { return property.ISO3166Code; }
			set { property.ISO3166Code = value; }
		}

		public virtual string ISO3166Description
		{
			get { return property.ISO3166Description; }
			set { property.ISO3166Description = value; }
		}

		public virtual string Notes
		{
			get { return property.Notes; }
			set { property.Notes = value; }
		}

        #endregion


        /// <summary>
        /// Returns names in the same order as the integer indexer, so GetName(i) labels this[i].
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
		        
            {
				case 0: return "ISO3166Code";

				case 1: return "ISO3166Description";
				
				case 2: return "Notes";
				
				default: return base.GetName(index - 3);
            }
        }

        /// <summary>
        /// Applies each "key=value" entry through the string indexer, so {"Notes=x"} sets Notes; an
        /// entry that does not split into exactly two parts on '=' is skipped.
        /// </summary>
        public static implicit operator Locale(string[] s)
        {
            Locale o = ObjectMap.ActiveMap.Locale;
            foreach (string arg in s)
            {
                string[] args = arg.Split(new char[] { '=' });
                if (args.Length == 2)
                    o[args[0]] = args[1];
            }
            return o;
        }


        #endregion

    }

    #endregion
}
