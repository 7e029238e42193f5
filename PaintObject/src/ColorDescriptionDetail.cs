/*
 * Defines a record with two text fields, Language and Description, and a list type for such
 * records. Fields are reached through typed properties, a position indexer and a case-insensitive
 * name indexer. Positions 0 and 1 belong to this class; higher positions are shifted down by two
 * and passed to PropertyObject, so Count and GetName must stay in step with both indexers. New
 * records and lists come from ObjectMap.ActiveMap, both when converting from "name=value" strings
 * and when reading ObjectNode children. The nested sorter orders records by a comma-separated
 * field list, using either plain text comparison or a number, then date, then text comparison.
 */
using System;
using Conversion;
using BaseObject;
using System.Collections.Generic;
using System.Text;
namespace PaintObject
{
    [Serializable]
	public class ColorDescriptionDetail : PropertyObject
	{
        #region ObjectMap
        
        /// <summary>
        /// Returns the list object the active map holds for this type, typed as Object so it can
        /// override the PropertyObject member.
        /// </summary>
        public override Object EmptyList
        {
			get
			{
				return (ObjectMap.ActiveMap.ListColorDescriptionDetail);
			}
		}
		/// <summary>
		/// Field values sit in this nested holder. It carries [Serializable] because the
		/// serializable outer class keeps an instance of it in a field.
		/// </summary>
		[Serializable]
		private class Property
		{
			public string Language = string.Empty;
			public string Description = string.Empty;
		}

		private Property property = new Property();
		#endregion

        #region Constructors
		protected ColorDescriptionDetail()
		{
		}
		public static ColorDescriptionDetail CreateColorDescriptionDetail()
		{
			return new ColorDescriptionDetail();
		}
		#endregion

        #region Map access
		public override object this[int index]
		{
			get
			{
				// Positions 0 and 1 are this class's fields. Any other index is reduced by two and
				// passed to the base, so index 3 reads base[1].
				switch (index)
				{
					case 0:
						return Language;
					case 1:
						return Description;
					default:
						return base[index - 2];
				}
			}
			set
			{
				switch (index)
				{
                    case 0:
                    // Values pass through Conversion.Convert.ToString before they are stored, so a
                    // non-string value can be written into these string fields.
                    Language = Conversion.Convert.ToString(value);
                    break;
                    case 1:
                    Description = Conversion.Convert.ToString(value);
                    break;
                default:
                    base[index - 2] = value;
                    break;
                }
            }
        }
        public override object this[string name]
        {
            get
            {
                // Matching ignores case because the name is lowered first: "LANGUAGE" and
                // "Language" both reach Language, and any other name goes to the base indexer as
                // given.
                switch (name.ToLower())
                {
                    case "language":
                        return Language;
                    case "description":
                        return Description;
                    default:
                        return base[name];
                }
            }
            set
            {
                switch (name.ToLower())
                {
                    case "language":
                        Language = Conversion.Convert.ToString(value);
                        break;
                    case "description":
                        Description = Conversion.Convert.ToString(value);
                        break;
                    default:
                        base[name] = value;
                        break;
                }
            }
        }
        public override int Count
        {
            get
            {
                // Two own fields plus the base's fields. This must equal the number of positions
                // the indexers and GetName handle.
                return 2 + base.Count;
            }
        }

        public virtual string Language
		{
			get
			{
				return property.Language;
			}
			set
			{
				property.Language = value;
			}
		}

		public virtual string Description
		{
			get
			{
				return property.Description;
			}
			set
			{
				property.Description = value;
			}
		}
        #endregion

        #region Conversion
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return "Language";
				case 1:
					return "Description";
				default:
					return base.GetName(index - 2);
			}
		}
		/// <summary>
		/// String list of fieldname=value fields
		/// </summary>
		public static implicit operator ColorDescriptionDetail(string[] s)
		{
			// Entries are applied in array order to the record obtained from the active map, so a
			// later entry for the same field overwrites an earlier one.
			ColorDescriptionDetail o = ObjectMap.ActiveMap.ColorDescriptionDetail;
			foreach (string x in s)
			{
				// Only entries that split into exactly two parts are used. "Description=Red" sets
				// Description, while "Red" (one part) or "a=b=c" (three parts) is skipped without
				// error, so a value cannot contain '='.
				string[] v = x.Split('=');
				if (v.Length == 2)
				{
					o[v[0]] = v[1];
				}
			}
			return o;
		}
		#endregion
    }

    [Serializable]
    public class ColorDescriptionDetailList : List<ColorDescriptionDetail>, IPropertyObjectList
    {
        /// <summary>
        /// Each element is cast, so an element of any other type throws InvalidCastException when
        /// it is reached.
        /// </summary>
        public ColorDescriptionDetailList(IPropertyObjectList lst)
        {
            foreach (Object o in lst)
            {
                Add((ColorDescriptionDetail)o);
            }
        }
        /// <summary>
        /// Lets a single record stand where a list is expected: the record is appended to the list
        /// the active map supplies for this type, and that list is returned.
        /// </summary>
        public static implicit operator ColorDescriptionDetailList(ColorDescriptionDetail o)
        {
            ColorDescriptionDetailList l = ObjectMap.ActiveMap.ListColorDescriptionDetail;
            l.Add(o);
            return l;
        }
		/// <summary>
		/// Reads one record per child node and appends it after any items already present; nothing
		/// is cleared first.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach (ObjectNode sn in nd.SubNodes)
			{
				ColorDescriptionDetail o = ObjectMap.ActiveMap.ColorDescriptionDetail;
				o.FromNode(sn);
				Add(o);
			}
        }

        /// <summary>
        /// Wraps each record's ToString text in ColorDescriptionDetail tags and ends it with CRLF;
        /// an empty list yields an empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ColorDescriptionDetail o in this)
            {
                sb.Append("<ColorDescriptionDetail>" + o.ToString() + "</ColorDescriptionDetail>\r\n");
            }
            return sb.ToString();
        }
        public void AddToStringList(StringBuilder sb)
        {
            foreach (ColorDescriptionDetail o in this)
            {
                sb.Append("<ColorDescriptionDetail>" + o.ToString() + "</ColorDescriptionDetail>\r\n");
            }
        }

        public void AddFromStrings(string[] values)
        {
            ColorDescriptionDetail o = ObjectMap.ActiveMap.ColorDescriptionDetail;
            o.FromStrings(values);
            this.Add(o);
        }

        /// <summary>
        /// Copies the items into a new object array on each read, so changing the array leaves this
        /// list unchanged.
        /// </summary>
        public Object[] List
        {
            get
            {
                List<Object> rlst = new List<Object>();
                foreach (ColorDescriptionDetail o in this)
                {
                    rlst.Add(o);
                }
                return rlst.ToArray();
            }
        }

        public Object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.ColorDescriptionDetail;
            }
        }

        #region Constructors
        protected ColorDescriptionDetailList()
        {
        }
        
        public static ColorDescriptionDetailList CreateColorDescriptionDetailList()
        {
            return new ColorDescriptionDetailList();
        }
        #endregion

        /// <summary>
        /// Comparer for List.Sort. A sort string such as "Language, -Description" is split on
        /// commas and trimmed, and a leading '-' reverses that field's order.
        /// </summary>
        public class ColorDescriptionDetailSorter :  IComparer<ColorDescriptionDetail>
	    {
		    string[] Sorters;
		    public delegate int HandleCompare(ColorDescriptionDetail x,ColorDescriptionDetail y);
		    private HandleCompare CompareMethod;
		    public ColorDescriptionDetailSorter(string sortby)
		    {
			    Sorters = sortby.Split(',');
			    int i;
			    for(i = 0; i < Sorters.Length; ++i)
			    {
				    Sorters[i] = Sorters[i].Trim();
			    }
				CompareMethod = new HandleCompare(ComplexCompare);
		    }
		    public ColorDescriptionDetailSorter(string sortby,bool useAlphaCompare)
		    {
			    Sorters = sortby.Split(',');
			    int i;
			    for(i = 0; i < Sorters.Length; ++i)
			    {
				    Sorters[i] = Sorters[i].Trim();
			    }
				if(useAlphaCompare)
				{
					CompareMethod = new HandleCompare(DefaultCompare);
				}
				else
				{
					CompareMethod = new HandleCompare(ComplexCompare);
				}
		    }
		    /// <summary>
		    /// Sorters stays unset here, because comparisons go only to the given delegate.
		    /// </summary>
		    public ColorDescriptionDetailSorter(HandleCompare hc)
		    {
				CompareMethod = hc;
		    }
		    public int Compare(ColorDescriptionDetail x,ColorDescriptionDetail y)
		    {
			    return CompareMethod(x,y);
		    }
		    /// <summary>
		    /// Uses culture-aware, case-sensitive text comparison, and the first field that differs
		    /// decides. For example, Language "de" against "en" gives a negative result, or a
		    /// positive one for "-Language". If every field matches, the result is 0.
		    /// </summary>
		    private int DefaultCompare(ColorDescriptionDetail x,ColorDescriptionDetail y)
		    {
			    int rslt = 0;
			    foreach(string s in Sorters)
			    {
				    string sortField = s;
				    int reverse = 1;
				    if(sortField.IndexOf('-') == 0)
				    {
					    reverse = -1;
					    sortField = sortField.Substring(1);
				    }
				    rslt = String.Compare(x[sortField].ToString(),y[sortField].ToString());
				    if(rslt != 0)
				    {
					    rslt *= reverse;
					    break;
				    }
			    }
			    return rslt;
		    }
		    /// <summary>
		    /// Sorts x and y by fields in Sorters
		    /// </summary>
		    private int ComplexCompare(ColorDescriptionDetail x,ColorDescriptionDetail y)
		    {
			    int rslt = 0;
			    foreach(string s in Sorters)
			    {
				    String sortField = s;
				    int reverse = 1;
				    if(sortField.IndexOf('-') == 0)
				    {
					    reverse = -1;
					    sortField = sortField.Substring(1);
				    }
				    //Not dependent on string == 0 implying ref. object
				    double n;
				    String sX = x[sortField].ToString();
				    String sY = y[sortField].ToString();
				    // A number sorts before a non-number: "5" against "red" returns -1, or 1 for a
				    // '-' field.
				    if(  Double.TryParse(sX,out n) &&
						!Double.TryParse(sY,out n))
                    {
						    return -1 * reverse;	// if Left numeric but not right
					    }
				    if( !Double.TryParse(sX,out n) &&
						 Double.TryParse(sY,out n))
					    {
						    return 1 * reverse;	// if Right numeric but not left
					    }
				    DateTime lft,rght;
				    if(	 Double.TryParse(sX,out n) &&
						 Double.TryParse(sY,out n))
				    {
					    // When both values are numeric, "10" against "9" gives a difference of 1
					    // and returns 1, whereas text comparison would put "10" first. Equal
					    // numbers go on to the next field.
					    n = Double.Parse(sX) - Double.Parse(sY);
					    if(n < 0)
					    {
						    return -1 * reverse;
					    }
					    if(n > 0)
					    {
						    return 1 * reverse;
					    }
				    }
				    else if (DateTime.TryParse(sX,out lft) &&
						     DateTime.TryParse(sY,out rght))
				    {
					    // A later right-hand date means the left sorts first, so the result is -1 *
					    // reverse, negated for '-' fields.
					    if(lft.Ticks - rght.Ticks > 0)
					    {
						    return 1 * reverse;
					    }
					    if(lft.Ticks - rght.Ticks < 0)
					    {
						    return -1 * reverse;
					    }
				    }
				    else
				    {
					    // The text fallback ignores case, so "Red" and "red" tie and the next
					    // field decides.
					    rslt = String.Compare(x[sortField].ToString(),y[sortField].ToString(),true);
					    if(rslt != 0)
					    {
						    rslt *= reverse;
						    break;
					    }
				    }
			    }
			    // The result is 0 when every field tied; otherwise it is the text result, already
			    // reversed for a '-' field.
			    return rslt;
		    }
	    }
    }
}
