using System;
using System.Collections;
using System.Collections.Generic;
using UniversalObject;
using BaseObject;
using System.Text;

namespace PaintObject
{
	#region RatioAComponent
	/// <summary>
	/// RatioAComponent - PropertyObject
	/// </summary>
	[Serializable]
	public class RatioAComponent : PropertyObject
	{
		#region EmptyList
		/// <summary>
		/// EmptyList - property - gets an empty list of RatioAComponents
		/// </summary>
		public override object EmptyList { get { return ObjectMap.ActiveMap.ListRatioAComponent; } }
		#endregion

		/// <summary>
		/// internal class - contains fields so we dont refer private fields in property class
		/// </summary>
		[Serializable] private class Property
		{
			/// <summary>
			/// All text members start empty rather than null, so ToString() and translation work on
			/// a new component.
			/// </summary>
			public string ShortName = string.Empty;
			public string Name = string.Empty;
			public string ProductNumber = string.Empty;
			public string Category = string.Empty;
			public bool IsPrimer = false;
			public bool IsColorCoat = false;
			public bool IsRatio = false;
			public string Message = string.Empty;
			public string BaseRatioNumber = string.Empty;
			public string ComboProductNumber = string.Empty;
			public string ComboProductDescription = string.Empty;
			/// <summary>
			/// The low and high combination values are kept as text, so ComplexCompare only orders
			/// them by value when they parse as numbers.
			/// </summary>
			public string ComboRatioLow = string.Empty;
			public string ComboRatioHigh = string.Empty;
		} // end Property
		/// <summary>
		/// All member values live here, and the properties read and write through this instance.
		/// </summary>
		private Property property = new Property();


		#region constructor
		/// <summary>
		/// constructor
		/// </summary>
		protected RatioAComponent()
		{
		}
		/// <summary>
		/// Create a new Object of Type RatioAComponent
		/// </summary>
		/// <returns>RatioAComponent</returns>
		public static RatioAComponent CreateRatioAComponent()
		{
			return new RatioAComponent();
		}/// <summary>
		///  convert an string[] to an RatioAComponent - parse the strings to create an RatioAComponent
		/// </summary>
		/// <param name="s">string[]</param>
		/// <returns>RatioAComponent</returns>
		public static implicit operator RatioAComponent(string[] s)
		{
		    // Each entry must be exactly "name=value"; "ShortName=AB" sets ShortName, and entries
		    // with no '=' or extra '=' are dropped.
		    RatioAComponent m = ObjectMap.ActiveMap.RatioAComponent;
		    foreach (string kv in s)
		    {
		        string[] p = kv.Split('=');
		        // The name goes through the case-insensitive string indexer, so unknown names are
		        // left to the base class.
		        if (p.Length == 2) m[p[0]] = p[1];
		    }
		    return m;
		}
		#endregion
		#region administrative support
		/// <summary>
		/// Count - property - gets the count of members in this class
		/// </summary>
		public override int Count { get { return (base.Count + 13); } }
		#endregion

		#region override indexer
		/// <summary>
		/// indexer - handles direct access to Member Properties
		/// </summary>
		public override object this[int index]
		{
			get
			{
				switch (index)
				{
						// Positions 0 to 12 must match GetName and the offset of 13 used here and
						// in Count.
						case 0:	return ShortName;
						case 1:	return Name;
						case 2:	return ProductNumber;
						case 3:	return Category;
						case 4:	return IsPrimer;
						case 5:	return IsColorCoat;
						case 6:	return IsRatio;
						case 7:	return Message;
						case 8:	return BaseRatioNumber;
						case 9:	return ComboProductNumber;
						case 10:	return ComboProductDescription;
						case 11:	return ComboRatioLow;
						case 12:	return ComboRatioHigh;
						// Index 13 maps to base index 0, so inherited members follow the thirteen
						// listed here.
						default:	return base[index - 13];
				}
			}
			set
			{
				switch(index)
				{
						case 0:	ShortName = Conversion.Convert.ToString(value); break;
						case 1:	Name = Conversion.Convert.ToString(value); break;
						case 2:	ProductNumber = Conversion.Convert.ToString(value); break;
						case 3:	Category = Conversion.Convert.ToString(value); break;
						// The three flags go through Conversion.Convert.ToBoolean, so text values
						// can set them.
						case 4:	IsPrimer = Conversion.Convert.ToBoolean(value); break;
						case 5:	IsColorCoat = Conversion.Convert.ToBoolean(value); break;
						case 6:	IsRatio = Conversion.Convert.ToBoolean(value); break;
						case 7:	Message = Conversion.Convert.ToString(value); break;
						case 8:	BaseRatioNumber = Conversion.Convert.ToString(value); break;
						case 9:	ComboProductNumber = Conversion.Convert.ToString(value); break;
						case 10:	ComboProductDescription = Conversion.Convert.ToString(value); break;
						case 11:	ComboRatioLow = Conversion.Convert.ToString(value); break;
						case 12:	ComboRatioHigh = Conversion.Convert.ToString(value); break;
						// Uses the same 13 offset as the getter, so a read and a write at one
						// index reach the same member.
						default:	base[index - 13] = value; break;
				} // end switch(index)
			} // end set
		}
		/// <summary>
		/// override indexer - handles direct access to Member Properties
		/// </summary>
		public override object this[string name]
		{
			get
			{
				// Lowercasing the name makes lookups such as "BaseRatioNumber" and
				// "baserationumber" equivalent.
				switch (name.ToLower())
				{
						case "shortname":	return ShortName;
						// "name" here is this class's own Name member; the base class never sees
						// that key.
						case "name":	return Name;
						case "productnumber":	return ProductNumber;
						case "category":	return Category;
						case "isprimer":	return IsPrimer;
						case "iscolorcoat":	return IsColorCoat;
						case "isratio":	return IsRatio;
						case "message":	return Message;
						case "baserationumber":	return BaseRatioNumber;
						case "comboproductnumber":	return ComboProductNumber;
						case "comboproductdescription":	return ComboProductDescription;
						case "comboratiolow":	return ComboRatioLow;
						case "comboratiohigh":	return ComboRatioHigh;
						// Names not listed fall through to the base class lookup.
						default:	return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
						case "shortname":	ShortName = Conversion.Convert.ToString(value); break;
						case "name":	Name = Conversion.Convert.ToString(value); break;
						case "productnumber":	ProductNumber = Conversion.Convert.ToString(value); break;
						case "category":	Category = Conversion.Convert.ToString(value); break;
						case "isprimer":	IsPrimer = Conversion.Convert.ToBoolean(value); break;
						case "iscolorcoat":	IsColorCoat = Conversion.Convert.ToBoolean(value); break;
						case "isratio":	IsRatio = Conversion.Convert.ToBoolean(value); break;
						case "message":	Message = Conversion.Convert.ToString(value); break;
						case "baserationumber":	BaseRatioNumber = Conversion.Convert.ToString(value); break;
						case "comboproductnumber":	ComboProductNumber = Conversion.Convert.ToString(value); break;
						case "comboproductdescription":	ComboProductDescription = Conversion.Convert.ToString(value); break;
						// Both combo ratio bounds are stored as converted strings, not numbers.
						case "comboratiolow":	ComboRatioLow = Conversion.Convert.ToString(value); break;
						case "comboratiohigh":	ComboRatioHigh = Conversion.Convert.ToString(value); break;
						default:	base[name] = value; break;
				} // end switch(name)
			} // end set
		} // end override indexer


		#endregion

		#region properties
		#region ShortName - property

		/// <summary>
		/// ShortName - property - gets or sets the member ShortName
		/// </summary>
		public virtual string ShortName
		{
			get { return(property.ShortName); }
			set 
			{
				property.ShortName = value;
			}
		}
		#endregion
		#region Name - property

		/// <summary>
		/// Name - property - gets or sets the member Name
		/// </summary>
		public virtual string Name
		{
			get { return(property.Name); }
			set 
			{
				property.Name = value;
			}
		}
		#endregion
		#region ProductNumber - property

		/// <summary>
		/// ProductNumber - property - gets or sets the member ProductNumber
		/// </summary>
		public virtual string ProductNumber
		{
			get { return(property.ProductNumber); }
			set 
			{
				property.ProductNumber = value;
			}
		}
		#endregion
		#region Category - property

		/// <summary>
		/// Category - property - gets or sets the member Category
		/// </summary>
		public virtual string Category
		{
			get { return(property.Category); }
			set 
			{
				property.Category = value;
			}
		}
		#endregion
		#region IsPrimer - property

		/// <summary>
		/// IsPrimer - property - gets or sets the member IsPrimer
		/// </summary>
		public virtual bool IsPrimer
		{
			get { return(property.IsPrimer); }
			set 
			{
				property.IsPrimer = value;
			}
		}
		#endregion
		#region IsColorCoat - property

		/// <summary>
		/// IsColorCoat - property - gets or sets the member IsColorCoat
		/// </summary>
		public virtual bool IsColorCoat
		{
			get { return(property.IsColorCoat); }
			set 
			{
				property.IsColorCoat = value;
			}
		}
		#endregion
		#region IsRatio - property

		/// <summary>
		/// IsRatio - property - gets or sets the member IsRatio
		/// </summary>
		public virtual bool IsRatio
		{
			get { return(property.IsRatio); }
			set 
			{
				property.IsRatio = value;
			}
		}
		#endregion
		#region Message - property

		/// <summary>
		/// Message - property - gets or sets the member Message
		/// </summary>
		public virtual string Message
		{
			get { return(property.Message); }
			set 
			{
				property.Message = value;
			}
		}
		#endregion
		#region BaseRatioNumber - property

		/// <summary>
		/// BaseRatioNumber - property - gets or sets the member BaseRatioNumber
		/// </summary>
		public virtual string BaseRatioNumber
		{
			get { return(property.BaseRatioNumber); }
			set 
			{
				property.BaseRatioNumber = value;
			}
		}
		#endregion
		#region ComboProductNumber - property

		/// <summary>
		/// ComboProductNumber - property - gets or sets the member ComboProductNumber
		/// </summary>
		public virtual string ComboProductNumber
		{
			get { return(property.ComboProductNumber); }
			set 
			{
				property.ComboProductNumber = value;
			}
		}
		#endregion
		#region ComboProductDescription - property

		/// <summary>
		/// ComboProductDescription - property - gets or sets the member ComboProductDescription
		/// </summary>
		public virtual string ComboProductDescription
		{
			get { return(property.ComboProductDescription); }
			set 
			{
				property.ComboProductDescription = value;
			}
		}
		#endregion
		#region ComboRatioLow - property

		/// <summary>
		/// ComboRatioLow - property - gets or sets the member ComboRatioLow
		/// </summary>
		public virtual string ComboRatioLow
		{
			get { return(property.ComboRatioLow); }
			set 
			{
				property.ComboRatioLow = value;
			}
		}
		#endregion
		#region ComboRatioHigh - property

		/// <summary>
		/// ComboRatioHigh - property - gets or sets the member ComboRatioHigh
		/// </summary>
		public virtual string ComboRatioHigh
		{
			get { return(property.ComboRatioHigh); }
			set 
			{
				property.ComboRatioHigh = value;
			}
		}
		#endregion
		#endregion

		#region override GetName

		/// <summary>
		/// GetName - returns the name of the member at index - handles shifting of index between inherited classes
		/// </summary>
		/// <param name="index">index</param>
		/// <returns>string</returns>
		public override string GetName(int index)
		{
			// Must list names in the same order as the integer indexer, or positional and named
			// access disagree.
			switch (index)
			{
					case 0:	return ("ShortName");
					case 1:	return ("Name");
					case 2:	return ("ProductNumber");
					case 3:	return ("Category");
					case 4:	return ("IsPrimer");
					case 5:	return ("IsColorCoat");
					case 6:	return ("IsRatio");
					case 7:	return ("Message");
					case 8:	return ("BaseRatioNumber");
					case 9:	return ("ComboProductNumber");
					case 10:	return ("ComboProductDescription");
					case 11:	return ("ComboRatioLow");
					case 12:	return ("ComboRatioHigh");
					// Shifts by 13, the same offset as Count and the indexer.
					default:	return (base.GetName(index - 13));
			}
		}
		#endregion

		#region expression fields

        /// <summary>
        /// TrxCategory - property - gets the Category translated in the product category context
        /// </summary>
        public string TrxCategory
        {
            get {
                // The product category context is pushed only for this lookup, so Category is
                // translated against that context.
                Translation.Translator.CurrentTranslator.PushTranslationContext(
                    new Translation.TranslationContext("COLORDATA.PRODUCTCATEGORY.ALL")
                );
                // The Translation.strx cast performs the translation under the context just
                // pushed.
                string result = (string)(Translation.strx)this.Category;
                // The pop must pair with the push above; if it were skipped, later translations
                // would still run under the product category context.
                Translation.Translator.CurrentTranslator.PopTranslationContext();
                return result;
            }
        }

		#endregion
	} // end RatioAComponent
	#endregion

	#region RatioAComponentList
	/// <summary>
	/// RatioAComponentList class - List for objects of type RatioAComponent - inherits from List<RatioAComponent>
	/// </summary>
	[Serializable]
	public class RatioAComponentList : List<RatioAComponent>, IPropertyObjectList
	{
		#region constructors
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="lst">IPropertyObjectList List</param>
		public RatioAComponentList(IPropertyObjectList lst)
		{
			// Each element must be a RatioAComponent; the first one that is not throws after the
			// earlier ones were added.
			foreach (object o in (IEnumerable)lst) base.Add((RatioAComponent)o);
		}
		/// <summary>
		/// constructor
		/// </summary>
		protected RatioAComponentList()
		{
		}
		/// <summary>
		/// Create a new Object of Type RatioAComponentList
		/// </summary>
		/// <returns>RatioAComponentList</returns>
		public static RatioAComponentList CreateRatioAComponentList()
		{
			// The protected constructor keeps callers on this factory or on
			// ObjectMap.ActiveMap.ListRatioAComponent.
			return new RatioAComponentList();
		}/// <summary>
		///  add a RatioAComponent
		/// </summary>
		/// <param name="o">RatioAComponent to add to the list</param>
		/// <returns>RatioAComponentList</returns>
		public static implicit operator RatioAComponentList(RatioAComponent o)
		{
			// o is added to whatever list ObjectMap.ActiveMap.ListRatioAComponent returns, not a
			// new list made here.
			RatioAComponentList lst = ObjectMap.ActiveMap.ListRatioAComponent;
			lst.Add(o);
			return lst;
		}

		#endregion


		#region serialization
		/// <summary>
		/// FromNode - read Members from ObjectNode - fills list of RatioAComponent objects from ObjectNode structure
		/// </summary>
		/// <param name="nd">ObjectNode structure</param>
		public void FromNode(ObjectNode nd)
		{
			// Appends one component per sub-node after any existing items; an empty node adds
			// nothing.
			foreach (ObjectNode n in nd.SubNodes)
			{
				RatioAComponent o = ObjectMap.ActiveMap.RatioAComponent;
				o.FromNode(n);
				base.Add(o);
			}
		}
		/// <summary>
		/// ToStringList
		/// </summary>
		/// <returns>string</returns>
		public string ToStringList()
		{
		    StringBuilder sb = new StringBuilder();
			// Each component is wrapped in its own RatioAComponent tag and ends with CRLF; an
			// empty list yields an empty string.
			foreach (RatioAComponent o in this) sb.Append("<RatioAComponent>" + o.ToString() + "</RatioAComponent>\r\n");
			return sb.ToString();
		}
        public void AddToStringList(StringBuilder sb)
        {

            // Writes into the caller's builder so several lists can share one output.
            foreach (RatioAComponent o in this) sb.Append("<RatioAComponent>" + o.ToString() + "</RatioAComponent>\r\n");
        }
		/// <summary>
		/// AddFromString - parse the strings passed and read properties of an RatioAComponent and add them to the list.
		/// </summary>
		/// <param name="values">string array</param>
		public void AddFromStrings(string[] values)
		{
			// The component is appended whatever FromStrings makes of the values.
			RatioAComponent o = ObjectMap.ActiveMap.RatioAComponent;
			o.FromStrings(values);
			base.Add(o);
		}
		#endregion


		#region RatioAComponent Sorter Class
		/// <summary>
		/// Sorter class - supports sorting of RatioAComponentsList objects
		/// </summary>
		public class RatioAComponentSorter : IComparer<RatioAComponent>
		{
			/// <summary>
			/// delegate for method to use for compares
			/// </summary>
			/// <param name="x">left side of object</param>
			/// <param name="y">right side of object</param>
			/// <returns>result</returns>
			public delegate int HandleCompare(RatioAComponent x,RatioAComponent y);
			/// <summary>
			/// Member names in priority order, each optionally prefixed with '-' for descending.
			/// </summary>
			private string[] Sorters;
			private HandleCompare CompareMethod;

			/// <summary>
			/// Sorter Constructor - can support a comma separated list of members: to sort by EmployeeType then Employee -  sortby will be "EmployeeType,Employee"
			/// </summary>
			/// <param name="sortby">string - comma separated list of members</param>
			public RatioAComponentSorter(string sortby)
			{
				// "Category, -Name" becomes ["Category", "-Name"] after trimming.
				Sorters = sortby.Split(',');
				for(int n=0; n < Sorters.Length; n++) Sorters[n] = Sorters[n].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			/// <summary>
			/// Sorter Constructor - can support a comma separated list of members: to sort by EmployeeType then Employee -  sortby will be "EmployeeType,Employee"
			/// </summary>
			/// <param name="sortby">string - comma separated list of members</param>
			/// <param name="useAlphaCompare">bool - uses string compare instead of numeric/date compare</param>
			public RatioAComponentSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for(int n=0; n < Sorters.Length; n++) Sorters[n] = Sorters[n].Trim();
				if (useAlphaCompare) CompareMethod = new HandleCompare(this.DefaultCompare);
				else CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			/// <summary>
			/// Sorter Constructor - sets the Compare Method to handle by given HandleCompare method
			/// </summary>
			/// <param name="hc">HandleCompare Method</param>
			public RatioAComponentSorter(HandleCompare hc)
			{
				// Sorters remains null with this constructor, so only hc can do the comparing.
				CompareMethod = hc;
			}
			/// <summary>
			/// method used by List.Sort(IComparer) to compare two objects
			/// </summary>
			/// <param name="x">left side of object</param>
			/// <param name="y">right side of object</param>
			/// <returns>result</returns>
			public int Compare(RatioAComponent x,RatioAComponent y) {return(CompareMethod(x,y));}

			/// <summary>
			/// Pure text comparison: ComboRatioLow "10" sorts before "9" here.
			/// </summary>
			private int DefaultCompare(RatioAComponent x, RatioAComponent y)
			{
				foreach(string member in this.Sorters) 
				{
					// are we sorting in descending order? 
					string Member = member;
					int Scale = 1;
					// Only a leading '-' sets descending order; it is stripped before the member
					// lookup.
					if (Member.IndexOf('-') == 0) 
					{
						Scale = -1;
						Member = Member.Substring(1);
					}
					int n = string.Compare(x[Member].ToString(),y[Member].ToString());
					// The first member that differs decides; later ones only break ties.
					if (n != 0) return n*Scale;
				}
				return 0;
			}

			/// <summary>
			/// Per member: a number sorts before a non-number, two numbers compare by value, two
			/// dates by time, and everything else case-insensitively as text.
			/// </summary>
			private int ComplexCompare(RatioAComponent x, RatioAComponent y)
			{
				foreach(string member in this.Sorters) 
				{
					// are we sorting in descending order? 
					string Member = member;
					int Scale = 1;
					if (Member.IndexOf('-') == 0) 
					{
						Scale = -1;
						Member = Member.Substring(1);
					}
					double NumValue = 0;
					string strx = x[Member].ToString();
					string stry = y[Member].ToString();
					
					// compare two numbers
					if ((double.TryParse(strx,out NumValue)) & (!double.TryParse(stry,out NumValue)))
					{
						// String.Empty ignored
						return -1 * Scale;
					}
					// A non-number on the left against a number on the right puts x after y.
					if ((!double.TryParse(strx,out NumValue)) & (double.TryParse(stry,out NumValue)))
					{
						// String.Empty ignored
						return 1 * Scale;
					}
					
					DateTime DTx; DateTime DTy;
					
					// Text members such as ComboRatioLow compare by value when both parse: "9"
					// against "10" gives -1.
					if ((double.TryParse(strx,out NumValue)) & (double.TryParse(stry,out NumValue)))
					{
						// numbers
						double n = double.Parse(strx) - double.Parse(stry);
						// A difference of exactly 0 falls through to the next member.
						if (n  < 0) {return -1 * Scale;}
						if (n  > 0) {return Scale;}
					}
					else if (DateTime.TryParse(strx,out DTx) & DateTime.TryParse(stry,out DTy))
					{
						// date & time
						if (((DateTime)DTx).Ticks - ((DateTime)DTy).Ticks > 0) {return 1*Scale;}
						if (((DateTime)DTx).Ticks - ((DateTime)DTy).Ticks < 0) {return -1*Scale;}
					}
					else
					{
						// Case-insensitive, so "Primer" and "primer" tie and the next member
						// decides.
						int n = string.Compare(strx.ToString(),stry.ToString(),true);
						if (n != 0) return(n * Scale);
					}
				}
				// All members tied, so the order of these two items is left to List.Sort.
				return(0);
			}
		} // end sorter
		#endregion

		#region implementation of IPropertyObjectList

		/// <summary>
		/// IPropertyObjectList.List - property - gets a array of PropertyObject objects (array of object)
		/// </summary>
		public object[] List
		{
			get
			{
				List<object> lst = new List<object>();
				
				// A snapshot array; later changes to the list do not appear in it.
				foreach (RatioAComponent o in this) lst.Add(o);
				
				return lst.ToArray();
			}
		}
		/// <summary>
		/// IPropertyObjectList.EmptyObject - property - gets an empty object that can be used to populate this list
		/// </summary>
		public object EmptyObject
		{
			// Gives a fresh component from the map for callers to fill before adding.
			get { return ObjectMap.ActiveMap.RatioAComponent; }
		}

		#endregion
	}
	#endregion
	
} // end PaintObject namespace
