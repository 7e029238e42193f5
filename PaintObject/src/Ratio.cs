using System;
using System.Collections;
using System.Collections.Generic;
using UniversalObject;
using BaseObject;
using System.Text;

namespace PaintObject
{
	#region Ratio
	/// <summary>
	/// Ratio - SysObject
	/// </summary>
	[Serializable]
	public class Ratio : SysObject
	{
		#region EmptyList
		/// <summary>
		/// EmptyList - property - gets an empty list of Ratios
		/// </summary>
		public override object EmptyList { get { return ObjectMap.ActiveMap.ListRatio; } }
		#endregion

		/// <summary>
		/// internal class - contains fields so we dont refer private fields in property class
		/// </summary>
		[Serializable] private class Property
		{
			/// <summary>
			/// String members start empty rather than null, so ToString() in the sorters works on a
			/// new Ratio.
			/// </summary>
			public string RatioID = string.Empty;
			public bool IsColorRatio = false;
			public string ProductNr = string.Empty;
			public string ProductName = string.Empty;
			public string ProductCategory = string.Empty;
			public double ProductRatio = 0.0;
			/// <summary>
			/// The nested ingredient and ingredient list are taken from ObjectMap.ActiveMap when
			/// each Property is created.
			/// </summary>
			public RTSIngredient ProductIngredient = ObjectMap.ActiveMap.RTSIngredient;
			public RTSIngredientList Ingredients = ObjectMap.ActiveMap.ListRTSIngredient;
			public string Message = string.Empty;
			public string CombinationNumber = string.Empty;
		} // end Property
		/// <summary>
		/// All member values live in this one instance; the public properties read and write
		/// through it.
		/// </summary>
		private Property property = new Property();


		#region constructor
		/// <summary>
		/// constructor
		/// </summary>
		protected Ratio()
		{
		}
		/// <summary>
		/// Create a new Object of Type Ratio
		/// </summary>
		/// <returns>Ratio</returns>
		public static Ratio CreateRatio()
		{
			return new Ratio();
		}/// <summary>
		///  convert an string[] to an Ratio - parse the strings to create an Ratio
		/// </summary>
		/// <param name="s">string[]</param>
		/// <returns>Ratio</returns>
		public static implicit operator Ratio(string[] s)
		{
		    // Each entry must look like "name=value"; "ProductNr=12" sets ProductNr to "12".
		    // Entries with no '=' or with more than one are skipped without error.
		    Ratio m = ObjectMap.ActiveMap.Ratio;
		    foreach (string kv in s)
		    {
		        string[] p = kv.Split('=');
		        // The name goes through the string indexer, so it is case-insensitive and unknown
		        // names fall to the base class.
		        if (p.Length == 2) m[p[0]] = p[1];
		    }
		    return m;
		}
		#endregion
		#region administrative support
		/// <summary>
		/// Count - property - gets the count of members in this class
		/// </summary>
		public override int Count { get { return (base.Count + 10); } }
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
						// Positions 0 to 9 must stay in step with GetName and Count; reordering
						// them changes what every positional reader sees.
						case 0:	return RatioID;
						case 1:	return IsColorRatio;
						case 2:	return ProductNr;
						case 3:	return ProductName;
						case 4:	return ProductCategory;
						case 5:	return ProductRatio;
						case 6:	return ProductIngredient;
						case 7:	return Ingredients;
						case 8:	return Message;
						case 9:	return CombinationNumber;
						// Index 10 maps to base index 0, and so on, so inherited members follow
						// this class's own members.
						default:	return base[index - 10];
				}
			}
			set
			{
				switch(index)
				{
						case 0:	RatioID = Conversion.Convert.ToString(value); break;
						// Text input is converted through Conversion.Convert, so values read from
						// strings can set typed members.
						case 1:	IsColorRatio = Conversion.Convert.ToBoolean(value); break;
						case 2:	ProductNr = Conversion.Convert.ToString(value); break;
						case 3:	ProductName = Conversion.Convert.ToString(value); break;
						case 4:	ProductCategory = Conversion.Convert.ToString(value); break;
						case 5:	ProductRatio = Conversion.Convert.ToDouble(value); break;
						// The two object members are cast directly with no conversion, so a value
						// of the wrong type throws InvalidCastException.
						case 6:	ProductIngredient = (RTSIngredient)value; break;
						case 7:	Ingredients = (RTSIngredientList)value; break;
						case 8:	Message = Conversion.Convert.ToString(value); break;
						case 9:	CombinationNumber = Conversion.Convert.ToString(value); break;
						default:	base[index - 10] = value; break;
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
				// Names are matched after ToLower, so "RATIOID" and "RatioId" both reach RatioID.
				switch (name.ToLower())
				{
						case "ratioid":	return RatioID;
						case "iscolorratio":	return IsColorRatio;
						case "productnr":	return ProductNr;
						case "productname":	return ProductName;
						case "productcategory":	return ProductCategory;
						case "productratio":	return ProductRatio;
						case "productingredient":	return ProductIngredient;
						case "ingredients":	return Ingredients;
						case "message":	return Message;
						case "combinationnumber":	return CombinationNumber;
						// Any name not listed here is resolved by the base class.
						default:	return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
						case "ratioid":	RatioID = Conversion.Convert.ToString(value); break;
						case "iscolorratio":	IsColorRatio = Conversion.Convert.ToBoolean(value); break;
						case "productnr":	ProductNr = Conversion.Convert.ToString(value); break;
						case "productname":	ProductName = Conversion.Convert.ToString(value); break;
						case "productcategory":	ProductCategory = Conversion.Convert.ToString(value); break;
						case "productratio":	ProductRatio = Conversion.Convert.ToDouble(value); break;
						case "productingredient":	ProductIngredient = (RTSIngredient)value; break;
						// The value is stored as given, not copied, so the caller's list and this
						// Ratio share the same instance.
						case "ingredients":	Ingredients = (RTSIngredientList)value; break;
						case "message":	Message = Conversion.Convert.ToString(value); break;
						case "combinationnumber":	CombinationNumber = Conversion.Convert.ToString(value); break;
						default:	base[name] = value; break;
				} // end switch(name)
			} // end set
		} // end override indexer


		#endregion

		#region properties
		#region RatioID - property

		/// <summary>
		/// RatioID - property - gets or sets the member RatioID
		/// </summary>
		public virtual string RatioID
		{
			get { return(property.RatioID); }
			set 
			{
				property.RatioID = value;
			}
		}
		#endregion
		#region IsColorRatio - property

		/// <summary>
		/// IsColorRatio - property - gets or sets the member IsColorRatio
		/// </summary>
		public virtual bool IsColorRatio
		{
			get { return(property.IsColorRatio); }
			set 
			{
				property.IsColorRatio = value;
			}
		}
		#endregion
		#region ProductNr - property

		/// <summary>
		/// ProductNr - property - gets or sets the member ProductNr
		/// </summary>
		public virtual string ProductNr
		{
			get { return(property.ProductNr); }
			set 
			{
				property.ProductNr = value;
			}
		}
		#endregion
		#region ProductName - property

		/// <summary>
		/// ProductName - property - gets or sets the member ProductName
		/// </summary>
		public virtual string ProductName
		{
			get { return(property.ProductName); }
			set 
			{
				property.ProductName = value;
			}
		}
		#endregion
		#region ProductCategory - property

		/// <summary>
		/// ProductCategory - property - gets or sets the member ProductCategory
		/// </summary>
		public virtual string ProductCategory
		{
			get { return(property.ProductCategory); }
			set 
			{
				property.ProductCategory = value;
			}
		}
		#endregion
		#region ProductRatio - property

		/// <summary>
		/// ProductRatio - property - gets or sets the member ProductRatio
		/// </summary>
		public virtual double ProductRatio
		{
			get { return(property.ProductRatio); }
			set 
			{
				property.ProductRatio = value;
			}
		}
		#endregion
		#region ProductIngredient - property

		/// <summary>
		/// ProductIngredient - property - gets or sets the member ProductIngredient
		/// </summary>
		public virtual RTSIngredient ProductIngredient
		{
			get { return(property.ProductIngredient); }
			set 
			{
				property.ProductIngredient = value;
			}
		}
		#endregion
		#region Ingredients - property

		/// <summary>
		/// Ingredients - property - gets or sets the member Ingredients
		/// </summary>
		public virtual RTSIngredientList Ingredients
		{
			get { return(property.Ingredients); }
			set 
			{
				property.Ingredients = value;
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
		#region CombinationNumber - property

		/// <summary>
		/// CombinationNumber - property - gets or sets the member CombinationNumber
		/// </summary>
		public virtual string CombinationNumber
		{
			get { return(property.CombinationNumber); }
			set 
			{
				property.CombinationNumber = value;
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
			// The names must match the cases of both indexers at the same positions, or positional
			// and named access disagree.
			switch (index)
			{
					case 0:	return ("RatioID");
					case 1:	return ("IsColorRatio");
					case 2:	return ("ProductNr");
					case 3:	return ("ProductName");
					case 4:	return ("ProductCategory");
					case 5:	return ("ProductRatio");
					case 6:	return ("ProductIngredient");
					case 7:	return ("Ingredients");
					case 8:	return ("Message");
					case 9:	return ("CombinationNumber");
					// Shifts by 10, the same offset as Count and the indexer, so base names line
					// up with base positions.
					default:	return (base.GetName(index - 10));
			}
		}
		#endregion

	} // end Ratio
	#endregion
	

	#region RatioList
	/// <summary>
	/// RatioList class - List for objects of type Ratio - inherits from List<Ratio>
	/// </summary>
	[Serializable]
	public class RatioList : List<Ratio>, IPropertyObjectList
	{
		#region constructors
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="lst">IPropertyObjectList List</param>
		public RatioList(IPropertyObjectList lst)
		{
			// Each element must be a Ratio; the first one that is not throws InvalidCastException
			// after the earlier ones were added.
			foreach (object o in (IEnumerable)lst) base.Add((Ratio)o);
		}
		/// <summary>
		/// constructor
		/// </summary>
		protected RatioList()
		{
		}
		/// <summary>
		/// Create a new Object of Type RatioList
		/// </summary>
		/// <returns>RatioList</returns>
		public static RatioList CreateRatioList()
		{
			// The protected constructor keeps callers on this factory or on
			// ObjectMap.ActiveMap.ListRatio.
			return new RatioList();
		}/// <summary>
		///  add a Ratio
		/// </summary>
		/// <param name="o">Ratio to add to the list</param>
		/// <returns>RatioList</returns>
		public static implicit operator RatioList(Ratio o)
		{
			// The list o is added to is whatever ObjectMap.ActiveMap.ListRatio returns, not one
			// created here.
			RatioList lst = ObjectMap.ActiveMap.ListRatio;
			lst.Add(o);
			return lst;
		}

		#endregion


		#region serialization
		/// <summary>
		/// FromNode - read Members from ObjectNode - fills list of Ratio objects from ObjectNode structure
		/// </summary>
		/// <param name="nd">ObjectNode structure</param>
		public void FromNode(ObjectNode nd)
		{
			// Appends one Ratio per sub-node after any items already present; a node with no
			// sub-nodes adds nothing.
			foreach (ObjectNode n in nd.SubNodes)
			{
				Ratio o = ObjectMap.ActiveMap.Ratio;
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
			// Each Ratio is wrapped in its own Ratio tag and ends with CRLF; an empty list yields
			// an empty string.
			foreach (Ratio o in this) sb.Append("<Ratio>" + o.ToString() + "</Ratio>\r\n");
			return sb.ToString();
		}
        public void AddToStringList(StringBuilder sb)
        {

            // Writes into the caller's builder so several lists can be joined into one buffer.
            foreach (Ratio o in this) sb.Append("<Ratio>" + o.ToString() + "</Ratio>\r\n");
        }
		/// <summary>
		/// AddFromString - parse the strings passed and read properties of an Ratio and add them to the list.
		/// </summary>
		/// <param name="values">string array</param>
		public void AddFromStrings(string[] values)
		{
			// The item is appended whatever FromStrings does with the values.
			Ratio o = ObjectMap.ActiveMap.Ratio;
			o.FromStrings(values);
			base.Add(o);
		}
		#endregion


		#region Ratio Sorter Class
		/// <summary>
		/// Sorter class - supports sorting of RatiosList objects
		/// </summary>
		public class RatioSorter : IComparer<Ratio>
		{
			/// <summary>
			/// delegate for method to use for compares
			/// </summary>
			/// <param name="x">left side of object</param>
			/// <param name="y">right side of object</param>
			/// <returns>result</returns>
			public delegate int HandleCompare(Ratio x,Ratio y);
			/// <summary>
			/// Member names in priority order, each optionally prefixed with '-' for descending.
			/// </summary>
			private string[] Sorters;
			private HandleCompare CompareMethod;

			/// <summary>
			/// Sorter Constructor - can support a comma separated list of members: to sort by EmployeeType then Employee -  sortby will be "EmployeeType,Employee"
			/// </summary>
			/// <param name="sortby">string - comma separated list of members</param>
			public RatioSorter(string sortby)
			{
				// "ProductCategory, -ProductRatio" becomes ["ProductCategory", "-ProductRatio"]
				// once trimmed.
				Sorters = sortby.Split(',');
				for(int n=0; n < Sorters.Length; n++) Sorters[n] = Sorters[n].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			/// <summary>
			/// Sorter Constructor - can support a comma separated list of members: to sort by EmployeeType then Employee -  sortby will be "EmployeeType,Employee"
			/// </summary>
			/// <param name="sortby">string - comma separated list of members</param>
			/// <param name="useAlphaCompare">bool - uses string compare instead of numeric/date compare</param>
			public RatioSorter(string sortby, bool useAlphaCompare)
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
			public RatioSorter(HandleCompare hc)
			{
				// Sorters is left null with this constructor, so only the supplied hc can be used.
				CompareMethod = hc;
			}
			/// <summary>
			/// method used by List.Sort(IComparer) to compare two objects
			/// </summary>
			/// <param name="x">left side of object</param>
			/// <param name="y">right side of object</param>
			/// <returns>result</returns>
			public int Compare(Ratio x,Ratio y) {return(CompareMethod(x,y));}

			/// <summary>
			/// Compares the members' ToString() text only, so ProductRatio 10 sorts before 9.
			/// </summary>
			private int DefaultCompare(Ratio x, Ratio y)
			{
				foreach(string member in this.Sorters) 
				{
					// are we sorting in descending order? 
					string Member = member;
					int Scale = 1;
					// Only a '-' in the first position sets descending order; it is removed before
					// the member is looked up.
					if (Member.IndexOf('-') == 0) 
					{
						Scale = -1;
						Member = Member.Substring(1);
					}
					int n = string.Compare(x[Member].ToString(),y[Member].ToString());
					// The first member that differs decides the order.
					if (n != 0) return n*Scale;
				}
				return 0;
			}

			/// <summary>
			/// Per member: a number sorts before a non-number, two numbers compare by value, two
			/// dates by time, and everything else case-insensitively as text.
			/// </summary>
			private int ComplexCompare(Ratio x, Ratio y)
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
					
					// For example ProductRatio 2.5 against 10 gives -7.5, so 2.5 comes first in
					// ascending order.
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
						if (((DateTime)DTy).Ticks - ((DateTime)DTx).Ticks > 0) {return -1*Scale;}
						if (((DateTime)DTy).Ticks - ((DateTime)DTx).Ticks < 0) {return 1*Scale;}
					}
					else
					{
						// Case-insensitive, so values that differ only by case tie.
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
				foreach (Ratio o in this) lst.Add(o);
				
				return lst.ToArray();
			}
		}
		/// <summary>
		/// IPropertyObjectList.EmptyObject - property - gets an empty object that can be used to populate this list
		/// </summary>
		public object EmptyObject
		{
			// Gives a fresh Ratio from the map for callers to fill before adding.
			get { return ObjectMap.ActiveMap.Ratio; }
		}

		#endregion
	}
	#endregion


} // end PaintObject namespace
