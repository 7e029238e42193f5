/*
 * Defines a color record made of seven child lists (availability, documentation, color code, color
 * description, model, part name and fleet company) and a list type for such records. Each child
 * list is taken from ObjectMap.ActiveMap when the record is created. Lists are read or replaced
 * through typed properties, a position indexer (0 to 6, with higher positions shifted down by
 * seven to PropertyObject) or a case-insensitive name indexer. Records enter a list from
 * ObjectNode children, from value strings, or one at a time by implicit conversion, and leave it
 * as tag-wrapped text. The nested sorter orders records by named fields.
 */
using System;
using Conversion;
using BaseObject;
using System.Collections.Generic;
using System.Text;
namespace PaintObject
{
    [Serializable]
	public class ColorDetails : PropertyObject
	{
        #region ObjectMap
        
        /// <summary>
        /// Returns the list the active map holds for ColorDetails, typed as Object to match the
        /// PropertyObject member.
        /// </summary>
        public override Object EmptyList
        {
			get
			{
				return (ObjectMap.ActiveMap.ListColorDetails);
			}
		}
		/// <summary>
		/// Each child list below is requested from ObjectMap.ActiveMap when a ColorDetails is
		/// constructed. The active map must therefore be usable by then, and a new record starts
		/// with whatever lists it supplies rather than with null.
		/// </summary>
		[Serializable]
		private class Property
		{
			public AvailabilityDetailList Availability = ObjectMap.ActiveMap.ListAvailabilityDetail;
			public DocumentationDetailList Documentation = ObjectMap.ActiveMap.ListDocumentationDetail;
			public ColorCodeDetailList ColorCode = ObjectMap.ActiveMap.ListColorCodeDetail;
			public ColorDescriptionDetailList ColorDescription = ObjectMap.ActiveMap.ListColorDescriptionDetail;
			public ModelDetailList Model = ObjectMap.ActiveMap.ListModelDetail;
			public PartNameDetailList PartName = ObjectMap.ActiveMap.ListPartNameDetail;
			public FleetCompanyDetailList FleetCompany = ObjectMap.ActiveMap.ListFleetCompanyDetail;
		}

		/// <summary>
		/// Holds all field values; it is marked [Serializable] so serialization of the record can
		/// follow this field.
		/// </summary>
		private Property property = new Property();
		#endregion

        #region Constructors
		protected ColorDetails()
		{
		}
		/// <summary>
		/// Direct construction is limited to this class and subclasses; other code uses this
		/// factory or the active ObjectMap.
		/// </summary>
		public static ColorDetails CreateColorDetails()
		{
			return new ColorDetails();
		}
		#endregion

        #region Map access
		public override object this[int index]
		{
			get
			{
				// Indices 0 to 6 select this record's lists in declaration order. From 7 on, seven
				// is subtracted before asking the base, so index 7 reads base[0] and index 9 reads
				// base[2].
				switch (index)
				{
					case 0:
						return Availability;
					case 1:
						return Documentation;
					case 2:
						return ColorCode;
					case 3:
						return ColorDescription;
					case 4:
						return Model;
					case 5:
						return PartName;
					case 6:
						return FleetCompany;
					default:
						return base[index - 7];
				}
			}
			set
			{
				switch (index)
				{
                    case 0:
                    // Setters cast rather than convert: the value must already be the matching
                    // list type or null, anything else throws InvalidCastException, and the held
                    // list is replaced, not merged.
                    Availability = (AvailabilityDetailList)value;
                    break;
                    case 1:
                    Documentation = (DocumentationDetailList)value;
                    break;
                    case 2:
                    ColorCode = (ColorCodeDetailList)value;
                    break;
                    case 3:
                    ColorDescription = (ColorDescriptionDetailList)value;
                    break;
                    case 4:
                    Model = (ModelDetailList)value;
                    break;
                    case 5:
                    PartName = (PartNameDetailList)value;
                    break;
                    case 6:
                    FleetCompany = (FleetCompanyDetailList)value;
                    break;
                default:
                    base[index - 7] = value;
                    break;
                }
            }
        }
        public override object this[string name]
        {
            get
            {
                // The name is lowered before matching, so "ColorCode" and "colorcode" are the same
                // field. Names must match the property name without separators; "part_name" falls
                // through to the base.
                switch (name.ToLower())
                {
                    case "availability":
                        return Availability;
                    case "documentation":
                        return Documentation;
                    case "colorcode":
                        return ColorCode;
                    case "colordescription":
                        return ColorDescription;
                    case "model":
                        return Model;
                    case "partname":
                        return PartName;
                    case "fleetcompany":
                        return FleetCompany;
                    default:
                        return base[name];
                }
            }
            set
            {
                switch (name.ToLower())
                {
                    case "availability":
                        Availability = (AvailabilityDetailList)value;
                        break;
                    case "documentation":
                        Documentation = (DocumentationDetailList)value;
                        break;
                    case "colorcode":
                        ColorCode = (ColorCodeDetailList)value;
                        break;
                    case "colordescription":
                        ColorDescription = (ColorDescriptionDetailList)value;
                        break;
                    case "model":
                        Model = (ModelDetailList)value;
                        break;
                    case "partname":
                        PartName = (PartNameDetailList)value;
                        break;
                    case "fleetcompany":
                        FleetCompany = (FleetCompanyDetailList)value;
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
                // Seven own lists plus the base's fields. Keep this in step with the highest own
                // index in both indexers and in GetName.
                return 7 + base.Count;
            }
        }

        /// <summary>
        /// Each getter returns the held list itself, so adding to or removing from it changes this
        /// record directly.
        /// </summary>
        public virtual AvailabilityDetailList Availability
		{
			get
			{
				return property.Availability;
			}
			set
			{
				property.Availability = value;
			}
		}

		public virtual DocumentationDetailList Documentation
		{
			get
			{
				return property.Documentation;
			}
			set
			{
				property.Documentation = value;
			}
		}

		public virtual ColorCodeDetailList ColorCode
		{
			get
			{
				return property.ColorCode;
			}
			set
			{
				property.ColorCode = value;
			}
		}

		public virtual ColorDescriptionDetailList ColorDescription
		{
			get
			{
				return property.ColorDescription;
			}
			set
			{
				property.ColorDescription = value;
			}
		}

		public virtual ModelDetailList Model
		{
			get
			{
				return property.Model;
			}
			set
			{
				property.Model = value;
			}
		}

		public virtual PartNameDetailList PartName
		{
			get
			{
				return property.PartName;
			}
			set
			{
				property.PartName = value;
			}
		}

		public virtual FleetCompanyDetailList FleetCompany
		{
			get
			{
				return property.FleetCompany;
			}
			set
			{
				property.FleetCompany = value;
			}
		}
        #endregion

        #region Conversion
		/// <summary>
		/// The names returned match the property names and, once lowered, the name indexer's cases,
		/// so this[GetName(i)] and this[i] reach the same value for the seven own fields.
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return "Availability";
				case 1:
					return "Documentation";
				case 2:
					return "ColorCode";
				case 3:
					return "ColorDescription";
				case 4:
					return "Model";
				case 5:
					return "PartName";
				case 6:
					return "FleetCompany";
				default:
					return base.GetName(index - 7);
			}
		}
		/// <summary>
		/// String list of fieldname=value fields
		/// </summary>
		public static implicit operator ColorDetails(string[] s)
		{
			// Applies "name=value" entries in order to a record from the active map. Entries
			// without exactly one '=' are ignored, and each value goes through the name indexer as
			// a string.
			ColorDetails o = ObjectMap.ActiveMap.ColorDetails;
			foreach (string x in s)
			{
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
    public class ColorDetailsList : List<ColorDetails>, IPropertyObjectList
    {
        /// <summary>
        /// Copies an existing property-object list, casting each element to ColorDetails. An
        /// element of another type throws InvalidCastException.
        /// </summary>
        public ColorDetailsList(IPropertyObjectList lst)
        {
            foreach (Object o in lst)
            {
                Add((ColorDetails)o);
            }
        }
        /// <summary>
        /// Appends the record to the list the active map supplies for this type and returns that
        /// list.
        /// </summary>
        public static implicit operator ColorDetailsList(ColorDetails o)
        {
            ColorDetailsList l = ObjectMap.ActiveMap.ListColorDetails;
            l.Add(o);
            return l;
        }
		/// <summary>
		/// Builds one ColorDetails per child node, which fills its own lists, and appends it; items
		/// already in the list are kept.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach (ObjectNode sn in nd.SubNodes)
			{
				ColorDetails o = ObjectMap.ActiveMap.ColorDetails;
				o.FromNode(sn);
				Add(o);
			}
        }

        /// <summary>
        /// Each record's text is wrapped in ColorDetails tags, one per CRLF-terminated line, so two
        /// records give two lines.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ColorDetails o in this)
            {
                sb.Append("<ColorDetails>" + o.ToString() + "</ColorDetails>\r\n");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Writes the same lines as ToStringList into a builder the caller owns, so output can be
        /// combined with other lists.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (ColorDetails o in this)
            {
                sb.Append("<ColorDetails>" + o.ToString() + "</ColorDetails>\r\n");
            }
        }

        /// <summary>
        /// Creates one record from the active map, lets FromStrings fill it from the values, then
        /// appends it.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            ColorDetails o = ObjectMap.ActiveMap.ColorDetails;
            o.FromStrings(values);
            this.Add(o);
        }

        /// <summary>
        /// Builds a fresh object array copy on each read.
        /// </summary>
        public Object[] List
        {
            get
            {
                List<Object> rlst = new List<Object>();
                foreach (ColorDetails o in this)
                {
                    rlst.Add(o);
                }
                return rlst.ToArray();
            }
        }

        /// <summary>
        /// Each read asks the active map for a ColorDetails.
        /// </summary>
        public Object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.ColorDetails;
            }
        }

        #region Constructors
        protected ColorDetailsList()
        {
        }
        
        public static ColorDetailsList CreateColorDetailsList()
        {
            return new ColorDetailsList();
        }
        #endregion

        /// <summary>
        /// Sort strings are comma-separated field names, each optionally prefixed with '-' to
        /// reverse it, for example "Model,-PartName".
        /// </summary>
        public class ColorDetailsSorter :  IComparer<ColorDetails>
	    {
		    string[] Sorters;
		    public delegate int HandleCompare(ColorDetails x,ColorDetails y);
		    private HandleCompare CompareMethod;
		    public ColorDetailsSorter(string sortby)
		    {
			    Sorters = sortby.Split(',');
			    int i;
			    for(i = 0; i < Sorters.Length; ++i)
			    {
				    Sorters[i] = Sorters[i].Trim();
			    }
				// This constructor always selects the number, date and text comparison.
				CompareMethod = new HandleCompare(ComplexCompare);
		    }
		    public ColorDetailsSorter(string sortby,bool useAlphaCompare)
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
		    /// Uses the caller's comparison as is; Sorters is left unset because neither built-in
		    /// comparison is used.
		    /// </summary>
		    public ColorDetailsSorter(HandleCompare hc)
		    {
				CompareMethod = hc;
		    }
		    public int Compare(ColorDetails x,ColorDetails y)
		    {
			    return CompareMethod(x,y);
		    }
		    /// <summary>
		    /// Compares each field's text case-sensitively and stops at the first difference. Ties
		    /// on all fields return 0.
		    /// </summary>
		    private int DefaultCompare(ColorDetails x,ColorDetails y)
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
		    private int ComplexCompare(ColorDetails x,ColorDetails y)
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
				    // Field values are compared through their ToString text, so for list-valued
				    // fields the order depends on how those lists render as text.
				    String sX = x[sortField].ToString();
				    String sY = y[sortField].ToString();
				    // The first two tests put any number before any non-number, for example "3"
				    // before "blue", and reverse that for a '-' field.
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
					    // Both values are numbers here. The sign of the difference decides, so 2.5
					    // against 10 gives -7.5 and returns -1, while equal numbers continue with
					    // the next field.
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
					    // A later left-hand date returns 1, so dates sort oldest first unless the
					    // field has '-'. Equal dates move on to the next field.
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
					    // Used only when the values are neither both numbers nor both dates. The
					    // comparison ignores case, and the first nonzero result, reversed if
					    // needed, ends the loop.
					    rslt = String.Compare(x[sortField].ToString(),y[sortField].ToString(),true);
					    if(rslt != 0)
					    {
						    rslt *= reverse;
						    break;
					    }
				    }
			    }
			    // Only this text branch sets rslt, so it is 0 when every field tied.
			    return rslt;
		    }
	    }
    }
}
