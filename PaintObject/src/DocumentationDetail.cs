/*
 * Defines a documentation record holding a Brand and five text fields (Name, UpdateNumber,
 * ChipLocation, GradeOfMatch and DocumentationType), together with a list type and a sorter for
 * it. Fields are read and written through typed properties, a position indexer where 0 to 5 are
 * own fields and higher positions go to PropertyObject shifted down by six, and a case-insensitive
 * name indexer. GetName and Count follow the same layout. Text fields are stored through
 * Conversion.Convert.ToString, while Brand is cast. Records come from ObjectMap.ActiveMap whenever
 * they are built from strings or ObjectNode children.
 */
using System;
using Conversion;
using BaseObject;
using System.Collections.Generic;
using System.Text;
namespace PaintObject
{
    [Serializable]
	public class DocumentationDetail : PropertyObject
	{
		/// <summary>
		/// Lies outside the indexers, Count and GetName, so position, name and sorter access never
		/// see it. It stays null until assigned.
		/// </summary>
		public int? InternalId;

        #region ObjectMap
		/// <summary>
		/// Returns the active map's list for DocumentationDetail, typed as Object to override the
		/// PropertyObject member.
		/// </summary>
		public override Object EmptyList
        {
			get
			{
				return (ObjectMap.ActiveMap.ListDocumentationDetail);
			}
		}
		/// <summary>
		/// Serializable holder for the field values. Brand is requested from the active map when
		/// the record is constructed, and the five text fields start as empty strings.
		/// </summary>
		[Serializable]
		private class Property
		{
			public Brand Brand = ObjectMap.ActiveMap.Brand;
			public string Name = string.Empty;
			public string UpdateNumber = string.Empty;
			public string ChipLocation = string.Empty;
			public string GradeOfMatch = string.Empty;
			public string DocumentationType = string.Empty;
		}

		private Property property = new Property();
		#endregion

        #region Constructors
		protected DocumentationDetail()
		{
		}
		/// <summary>
		/// Factory used instead of the protected constructor, which only this class and subclasses
		/// can call.
		/// </summary>
		public static DocumentationDetail CreateDocumentationDetail()
		{
			return new DocumentationDetail();
		}
		#endregion

        #region Map access
		public override object this[int index]
		{
			get
			{
				// Indices 0 to 5 are Brand followed by the five text fields. Higher indices lose
				// six before going to the base, so index 6 reads base[0].
				switch (index)
				{
					case 0:
						return Brand;
					case 1:
						return Name;
					case 2:
						return UpdateNumber;
					case 3:
						return ChipLocation;
					case 4:
						return GradeOfMatch;
					case 5:
						return DocumentationType;
					default:
						return base[index - 6];
				}
			}
			set
			{
				switch (index)
				{
                    case 0:
                    // Brand is cast, not converted, so the value must already be a Brand or null;
                    // another type throws InvalidCastException.
                    Brand = (Brand)value;
                    break;
                    case 1:
                    // Text fields accept any value and store the result of
                    // Conversion.Convert.ToString.
                    Name = Conversion.Convert.ToString(value);
                    break;
                    case 2:
                    UpdateNumber = Conversion.Convert.ToString(value);
                    break;
                    case 3:
                    ChipLocation = Conversion.Convert.ToString(value);
                    break;
                    case 4:
                    GradeOfMatch = Conversion.Convert.ToString(value);
                    break;
                    case 5:
                    DocumentationType = Conversion.Convert.ToString(value);
                    break;
                default:
                    base[index - 6] = value;
                    break;
                }
            }
        }
        public override object this[string name]
        {
            get
            {
                // The name is lowered before the switch, so "GradeOfMatch" and "gradeofmatch"
                // reach the same field. Unmatched names go to the base unchanged.
                switch (name.ToLower())
                {
                    case "brand":
                        return Brand;
                    case "name":
                        return Name;
                    case "updatenumber":
                        return UpdateNumber;
                    case "chiplocation":
                        return ChipLocation;
                    case "gradeofmatch":
                        return GradeOfMatch;
                    case "documentationtype":
                        return DocumentationType;
                    default:
                        return base[name];
                }
            }
            set
            {
                switch (name.ToLower())
                {
                    case "brand":
                        Brand = (Brand)value;
                        break;
                    case "name":
                        Name = Conversion.Convert.ToString(value);
                        break;
                    case "updatenumber":
                        UpdateNumber = Conversion.Convert.ToString(value);
                        break;
                    case "chiplocation":
                        ChipLocation = Conversion.Convert.ToString(value);
                        break;
                    case "gradeofmatch":
                        GradeOfMatch = Conversion.Convert.ToString(value);
                        break;
                    case "documentationtype":
                        DocumentationType = Conversion.Convert.ToString(value);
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
                // Six own fields plus the base's count, matching the offset of six used above.
                return 6 + base.Count;
            }
        }

        /// <summary>
        /// The getter returns the held Brand object itself rather than a copy, so changes made
        /// through it affect this record.
        /// </summary>
        public virtual Brand Brand
		{
			get
			{
				return property.Brand;
			}
			set
			{
				property.Brand = value;
			}
		}

		public virtual string Name
		{
			get
			{
				return property.Name;
			}
			set
			{
				property.Name = value;
			}
		}

		public virtual string UpdateNumber
		{
			get
			{
				return property.UpdateNumber;
			}
			set
			{
				property.UpdateNumber = value;
			}
		}

		public virtual string ChipLocation
		{
			get
			{
				return property.ChipLocation;
			}
			set
			{
				property.ChipLocation = value;
			}
		}

		public virtual string GradeOfMatch
		{
			get
			{
				return property.GradeOfMatch;
			}
			set
			{
				property.GradeOfMatch = value;
			}
		}

		public virtual string DocumentationType
		{
			get
			{
				return property.DocumentationType;
			}
			set
			{
				property.DocumentationType = value;
			}
		}
        #endregion

        #region Conversion
		/// <summary>
		/// Names match the properties and, lowered, the name indexer's cases, so GetName(2) gives
		/// "UpdateNumber", the field this[2] returns.
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return "Brand";
				case 1:
					return "Name";
				case 2:
					return "UpdateNumber";
				case 3:
					return "ChipLocation";
				case 4:
					return "GradeOfMatch";
				case 5:
					return "DocumentationType";
				default:
					return base.GetName(index - 6);
			}
		}
		/// <summary>
		/// String list of fieldname=value fields
		/// </summary>
		public static implicit operator DocumentationDetail(string[] s)
		{
			// Fills a record from the active map with "name=value" entries in order; a repeated
			// name keeps its last value.
			DocumentationDetail o = ObjectMap.ActiveMap.DocumentationDetail;
			foreach (string x in s)
			{
				// Entries without exactly one '=' split into other than two parts and are skipped,
				// so "Name" or "Name=a=b" changes nothing.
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
    public class DocumentationDetailList : List<DocumentationDetail>, IPropertyObjectList
    {
        /// <summary>
        /// Each element of the source list is cast to DocumentationDetail, so a foreign element
        /// throws InvalidCastException.
        /// </summary>
        public DocumentationDetailList(IPropertyObjectList lst)
        {
            foreach (Object o in lst)
            {
                Add((DocumentationDetail)o);
            }
        }
        /// <summary>
        /// Wraps a single record: it is added to the list the active map supplies, and that list is
        /// returned.
        /// </summary>
        public static implicit operator DocumentationDetailList(DocumentationDetail o)
        {
            DocumentationDetailList l = ObjectMap.ActiveMap.ListDocumentationDetail;
            l.Add(o);
            return l;
        }
		/// <summary>
		/// Creates one record per child node, lets it read that node, and appends it to the
		/// existing items.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach (ObjectNode sn in nd.SubNodes)
			{
				DocumentationDetail o = ObjectMap.ActiveMap.DocumentationDetail;
				o.FromNode(sn);
				Add(o);
			}
        }

        /// <summary>
        /// Each record becomes one CRLF-terminated line wrapped in DocumentationDetail tags; no
        /// items give an empty string.
        /// </summary>
        public string ToStringList()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DocumentationDetail o in this)
            {
                sb.Append("<DocumentationDetail>" + o.ToString() + "</DocumentationDetail>\r\n");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Appends the same lines as ToStringList to the caller's builder instead of returning a
        /// new string.
        /// </summary>
        public void AddToStringList(StringBuilder sb)
        {
            foreach (DocumentationDetail o in this)
            {
                sb.Append("<DocumentationDetail>" + o.ToString() + "</DocumentationDetail>\r\n");
            }
        }

        /// <summary>
        /// Fills one fresh record from the active map through FromStrings and appends it.
        /// </summary>
        public void AddFromStrings(string[] values)
        {
            DocumentationDetail o = ObjectMap.ActiveMap.DocumentationDetail;
            o.FromStrings(values);
            this.Add(o);
        }

        /// <summary>
        /// Copies the items into a new array on each read; edits to the array do not reach the
        /// list.
        /// </summary>
        public Object[] List
        {
            get
            {
                List<Object> rlst = new List<Object>();
                foreach (DocumentationDetail o in this)
                {
                    rlst.Add(o);
                }
                return rlst.ToArray();
            }
        }

        /// <summary>
        /// Each read asks the active map for a DocumentationDetail.
        /// </summary>
        public Object EmptyObject
        {
            get
            {
                return ObjectMap.ActiveMap.DocumentationDetail;
            }
        }

        #region Constructors
        protected DocumentationDetailList()
        {
        }
        
        public static DocumentationDetailList CreateDocumentationDetailList()
        {
            return new DocumentationDetailList();
        }
        #endregion

        /// <summary>
        /// Sorts records by fields named in a comma-separated string, for example "Brand,
        /// -UpdateNumber". Names are trimmed, and a leading '-' reverses a field.
        /// </summary>
        public class DocumentationDetailSorter :  IComparer<DocumentationDetail>
	    {
		    string[] Sorters;
		    public delegate int HandleCompare(DocumentationDetail x,DocumentationDetail y);
		    private HandleCompare CompareMethod;
		    /// <summary>
		    /// Selects the number, date and text comparison; the two-argument constructor picks
		    /// plain text comparison when useAlphaCompare is true.
		    /// </summary>
		    public DocumentationDetailSorter(string sortby)
		    {
			    Sorters = sortby.Split(',');
			    int i;
			    for(i = 0; i < Sorters.Length; ++i)
			    {
				    Sorters[i] = Sorters[i].Trim();
			    }
				CompareMethod = new HandleCompare(ComplexCompare);
		    }
		    public DocumentationDetailSorter(string sortby,bool useAlphaCompare)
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
		    /// Sorters is left unset because the supplied delegate does all comparing.
		    /// </summary>
		    public DocumentationDetailSorter(HandleCompare hc)
		    {
				CompareMethod = hc;
		    }
		    public int Compare(DocumentationDetail x,DocumentationDetail y)
		    {
			    return CompareMethod(x,y);
		    }
		    /// <summary>
		    /// Case-sensitive, culture-aware text comparison. For UpdateNumber, "10" sorts before
		    /// "9" here because the text is compared character by character.
		    /// </summary>
		    private int DefaultCompare(DocumentationDetail x,DocumentationDetail y)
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
		    private int ComplexCompare(DocumentationDetail x,DocumentationDetail y)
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
				    // Numbers come before non-numbers, so "12" sorts ahead of "draft", and behind
				    // it for a '-' field.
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
					    // Numeric values are compared by their difference: "9" against "10" gives
					    // -1 and returns -1, the opposite of the plain text order. Equal values
					    // continue to the next field.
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
					    // The date whose ticks are greater sorts later; equal dates continue to
					    // the next field.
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
					    // Case is ignored, so "Manual" and "manual" tie.
					    rslt = String.Compare(x[sortField].ToString(),y[sortField].ToString(),true);
					    if(rslt != 0)
					    {
						    rslt *= reverse;
						    break;
					    }
				    }
			    }
			    // The result is 0 if every field tied; otherwise it is the first differing text
			    // result, sign-flipped for '-' fields.
			    return rslt;
		    }
	    }
    }
}
