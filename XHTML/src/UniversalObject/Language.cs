/*
 * Defines a Language record whose four string fields live in a private nested Property object, and
 * a LanguageList that holds such records. Both indexers and GetName put the four own fields first
 * and pass every other index or name on to SysObject, so generic code can walk all fields by
 * position up to Count. New records and lists come from ObjectMap.ActiveMap, which the list
 * loading, string parsing and implicit conversions all use. LanguageSorter orders a list by one or
 * more named fields, reading each value through the string indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Conversion;

namespace UniversalObject
{
    #region Language

    /// <summary>
    /// Language record with four own fields, at indexes 0 to 3, placed before the fields of
    /// SysObject.
    /// </summary>
    [Serializable()]
    public class Language : SysObject
    {
        #region Constants

        /// <summary>
        /// Reads ListLanguage from the active map, so the result depends on which map is active
        /// when it is called.
        /// </summary>
        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListLanguage; }
        }

        [Serializable()]
        class Property
        {
            /// <summary>
            /// Fields start as empty strings, so a new record reads back "" from every own field
            /// rather than null.
            /// </summary>
            public string Name = string.Empty;
			public string ISO639Code = string.Empty;
			public string ISO639Description = string.Empty;
			public string Notes = string.Empty;
        }

        Property property = new Property();
        
        #endregion

        #region Constructors

        /// <summary>
        /// The constructor is protected, so outside code gets instances from CreateLanguage or from
        /// ObjectMap.ActiveMap.Language.
        /// </summary>
        protected Language()
        { }

        public static Language CreateLanguage()
        {
            return new Language();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Indexes 0 to 3 are own fields; index 4 and above map to SysObject index minus 4.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                // For example, this[5] matches no case here and reads base[1], the second field of
                // SysObject.
                switch (index)

                {
					case 0: return Name;
				
					case 1: return ISO639Code;

					case 2: return ISO639Description;

					case 3: return Notes;

                    // The offset 4 must equal the number of own fields and the amount added in
                    // Count.
                    default: return base[index - 4];
                }
            }
            set
            {
                switch (index)

                {
					// Every setter case converts through Conversion.Convert.ToString, so a value
					// of any type is stored as text.
					case 0: Name = Conversion.Convert.ToString(value);
							break;
				
					case 1: ISO639Code = Conversion.Convert.ToString(value);
							break;

					case 2: ISO639Description = Conversion.Convert.ToString(value);
							break;
				
					case 3: Notes = Conversion.Convert.ToString(value);
							break;
				
					default: base[index - 4] = value;
							break;
                }
            }
        }

        public override object this[string name]
        {
            get
            {
                // Matching is case-insensitive for own fields, such as "iso639code" for
                // ISO639Code; other names go to SysObject as given.
                switch (name.ToLower())
                {
					case "name": return Name;
				
					case "iso639code": return ISO639Code;

					case "iso639description": return ISO639Description;

					case "notes": return Notes;
				
					default: return base[name];
                }
            }
            set
            {
                switch (name.ToLower())
                {
					case "name": Name = Conversion.Convert.ToString(value);
							break;
				
					case "iso639code": ISO639Code = Conversion.Convert.ToString(value);
							break;

					case "iso639description": ISO639Description = Conversion.Convert.ToString(value);
							break;
				
					case "notes": Notes = Conversion.Convert.ToString(value);
							break;
				
					default: base[name] = value;
							break;
                }
            }
        }

        /// <summary>
        /// Four own fields, plus those of the base.
        /// </summary>
        public override int Count
        {
            get { return base.Count + 4; }
        }

        #region Properties



		public virtual string Name
		{
			get { return property.Name; }
			set { property.Name = value; }
		}

		public virtual string ISO639Code
		{
			get { return property.ISO639Code; }
			set { property.ISO639Code = value; }
		}

		public virtual string ISO639Description
		{
			get { return property.ISO639Description; }
			set { property.ISO639Description = value; }
		}

		public virtual string Notes
		{
			get { return property.Notes; }
			set { property.Notes = value; }
		}

        #endregion


        /// <summary>
        /// The order here must match the int indexer, so that GetName(i) names the field at
        /// this[i].
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
		        
            {
				case 0: return "Name";
				
				case 1: return "ISO639Code";
				
				case 2: return "ISO639Description";
				
				case 3: return "Notes";
				
				// For example, GetName(6) returns base.GetName(2), the same field that this[6]
				// reads.
				default: return base.GetName(index - 4);
            }
        }

        /// <summary>
        /// Applies each "field=value" entry through the name indexer; any other entry is skipped,
        /// and a repeated field keeps its last value.
        /// </summary>
        public static implicit operator Language(string[] s)
        {
            Language o = ObjectMap.ActiveMap.Language;
            foreach (string arg in s)
            {
                string[] args = arg.Split(new char[] { '=' });
                // For example, "Notes=a=b" splits into three parts and is skipped, while "Notes="
                // gives two parts and sets Notes to an empty string.
                if (args.Length == 2)
                    o[args[0]] = args[1];
            }
            return o;
        }


        #endregion

    }

    #endregion

    #region Language List

    /// <summary>
    /// Typed list of Language records; it works like AccountList.
    /// </summary>
    [Serializable()]
    public class LanguageList : List<Language>, BaseObject.IPropertyObjectList
    {
        #region Constructors

        /// <summary>
        /// Each item is cast to Language, so an item of any other type throws InvalidCastException,
        /// after the earlier items have already been added.
        /// </summary>
        public LanguageList(BaseObject.IPropertyObjectList lst)
        {
            foreach (object value in lst)
                this.Add((Language)value);
        }

        #endregion
        
        /// <summary>
        /// Adds to the list that the active map returns.
        /// </summary>
        public static implicit operator LanguageList(Language o)
        {
            LanguageList l = ObjectMap.ActiveMap.ListLanguage;
            l.Add(o);
            return l;
        }
        /// <summary>
        /// One Language is made for each child node, in node order.
        /// </summary>
        public void FromNode(BaseObject.ObjectNode nd)
        {
            // Each child gets a record from the active map, which that record's FromNode fills
            // before it is appended; existing items stay in the list.
            foreach (BaseObject.ObjectNode cn in nd.SubNodes)
            {
                Language o = ObjectMap.ActiveMap.Language;
                o.FromNode(cn);
                Add(o);
            }
        }
        /// <summary>
        /// Each record becomes one Language element followed by CRLF, and an empty list gives an
        /// empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();

            // Text from ToString is inserted without escaping.
            foreach (Language s in this) sb.Append("<Language>" + s.ToString() + "</Language>\r\n");

            return sb.ToString();
        }
        /// <summary>
        /// Gives the same output as ToStringList but appends to the caller's builder, so several
        /// lists can be written into one text.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (Language s in this) sb.Append("<Language>" + s.ToString() + "</Language>\r\n");
        }

        /// <summary>
        /// Fills a single record from all the strings through its FromStrings method and appends
        /// it, so the parsing rules are those of FromStrings.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            Language o = ObjectMap.ActiveMap.Language;
            o.FromStrings(values);
            this.Add(o);
        }
        

        #region IPropertyObjectList Members

        public object[] List
        {
            // Builds a new object array on each read; it holds the same record instances, but
            // adding to or removing from the array leaves the list unchanged.
            get {
                List<object> lo = new List<object>();
                foreach ( Language o in this ) lo.Add(o);
                return lo.ToArray(); }
        }

        public object EmptyObject
        {
            // Supplies a record from the active map, the element counterpart of the list that
            // EmptyList returns on the record side.
            get { return ObjectMap.ActiveMap.Language; }
        }

        #endregion

        protected LanguageList()
        { }

        public static LanguageList CreateLanguageList()
        {
            return new LanguageList();
        }


        #region Operators

        /// <summary>
        /// Comma-separated field names, with a leading '-' for descending; it behaves the same way
        /// as AccountSorter.
        /// </summary>
        public class LanguageSorter : IComparer<Language>
        {
            /// <summary>
            /// Trimmed sort keys in priority order; the field stays null with the delegate
            /// constructor, and only the built-in compare methods read it.
            /// </summary>
            private string[] Sorters;
            private HandleCompare CompareMethod = null;

            public LanguageSorter(string sortby)
            {
                // For example, "Name, -Notes" becomes "Name" and "-Notes": sort by Name ascending,
                // then break ties by Notes descending.
                Sorters = sortby.Split(new char[] { ',' });
                for (int i = 0; i < Sorters.Length; i++)
                {
                    Sorters[i] = Sorters[i].Trim();
                }
                // The one-argument form uses ComplexCompare, the same as passing useAlphaCompare
                // as false.
                CompareMethod = new HandleCompare(ComplexCompare);
            }
            public LanguageSorter(string sortby, bool useAlphaCompare)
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
            public LanguageSorter(HandleCompare hc)
            {
                CompareMethod = hc;
            }


            #region IComparer<Language> Members

            public int Compare(Language x, Language y)
            {
                // Calls whichever compare method the constructor chose, so List<Language>.Sort can
                // take this object as its comparer.
                return (CompareMethod(x,y));
            }

            public delegate int HandleCompare(Language x, Language y);

            private int DefaultCompare(Language x, Language y)
            {
                foreach (string s in Sorters)
                {
                    string sorter = s;
                    int mult = 1;
                    // Only a '-' at position 0 reverses direction; mult -1 flips the sign of the
                    // result for this key alone.
                    if (sorter.IndexOf('-') == 0)
                    {
                        mult = -1;
                        sorter = sorter.Substring(1);
                    }
                    // Plain comparison that depends on culture and case; a null field value
                    // throws.
                    int i = string.Compare(x[sorter].ToString(), y[sorter].ToString());
                    if (i != 0)
                    {
                        return (i * mult);
                    }
                }
                return 0;
            }

            private int ComplexCompare(Language x, Language y)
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
                    // Numbers sort before non-numbers; then dates, then case-insensitive text.
                    if (double.TryParse(t1, out d1) && !double.TryParse(t2, out d2)) return -1 * mult;
                    if (!double.TryParse(t1, out d1) && double.TryParse(t2, out d2)) return (1 * mult);
                    DateTime dt1, dt2;
                    if ((double.TryParse(t1, out d1)) && (double.TryParse(t2, out d2)))
                    {
                        // Both values are numeric, so the sign of their difference decides: "9"
                        // against "10" gives -1, so 9 sorts before 10, while plain text order
                        // would put "10" first.
                        double x1 = double.Parse(t1) - double.Parse(t2);
                        if (x1 < 0) return (-1 * mult);
                        if (x1 > 0) return (1 * mult);
                    }
                    else if (DateTime.TryParse(t1, out dt1) && DateTime.TryParse(t2, out dt2))
                    {
                        // A positive dt2 minus dt1 means x is the earlier date and gives -1, so
                        // ascending order puts the oldest first.
                        if (dt2.Ticks - dt1.Ticks > 0) return -1 * mult;
                        if (dt2.Ticks - dt1.Ticks < 0) return 1 * mult;
                    }
                    else
                    {
                        // Text comparison ignores case, so "english" and "English" tie and the
                        // next key decides.
                        int i = string.Compare(t1, t2, true);
                        if (i != 0)
                        {
                            return (i * mult);
                        }
                    }
                }

                // When every key ties, or there are no keys, the records compare equal and
                // List.Sort may leave them in any relative order.
                return 0;
            }


            #endregion
        }
        #endregion

    }
    #endregion
}
