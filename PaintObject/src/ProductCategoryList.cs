using System;
using System.Collections;
using System.Collections.Generic;
using UniversalObject;
using BaseObject;
using System.Text;

namespace PaintObject
{
	#region ProductCategoryList
	/// <summary>
	/// ProductCategoryList class - List for objects of type ProductCategory - inherits from List<ProductCategory>
	/// </summary>
	[Serializable]
	public class ProductCategoryList : List<ProductCategory>, IPropertyObjectList
	{
		#region constructors
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="lst">IPropertyObjectList List</param>
		public ProductCategoryList(IPropertyObjectList lst)
		{
			// Every element of lst is cast to ProductCategory, so a list holding any other type
			// throws InvalidCastException part-way, leaving the earlier elements already added.
			foreach (object o in (IEnumerable)lst) base.Add((ProductCategory)o);
		}
		/// <summary>
		/// constructor
		/// </summary>
		protected ProductCategoryList()
		{
		}
		/// <summary>
		/// Create a new Object of Type ProductCategoryList
		/// </summary>
		/// <returns>ProductCategoryList</returns>
		public static ProductCategoryList CreateProductCategoryList()
		{
			// The protected constructor keeps callers on this factory or on
			// ObjectMap.ActiveMap.ListProductCategory.
			return new ProductCategoryList();
		}/// <summary>
		///  add a ProductCategory
		/// </summary>
		/// <param name="o">ProductCategory to add to the list</param>
		/// <returns>ProductCategoryList</returns>
		public static implicit operator ProductCategoryList(ProductCategory o)
		{
			// The list comes from ObjectMap.ActiveMap, not a new instance made here, so whatever
			// that property returns is the list that receives o.
			ProductCategoryList lst = ObjectMap.ActiveMap.ListProductCategory;
			lst.Add(o);
			return lst;
		}

		#endregion


		#region serialization
		/// <summary>
		/// FromNode - read Members from ObjectNode - fills list of ProductCategory objects from ObjectNode structure
		/// </summary>
		/// <param name="nd">ObjectNode structure</param>
		public void FromNode(ObjectNode nd)
		{
			// Each sub-node becomes one ProductCategory, appended after any items already in the
			// list; an empty node adds nothing.
			foreach (ObjectNode n in nd.SubNodes)
			{
				// The item instance is taken from ObjectMap.ActiveMap rather than constructed
				// here, so creation stays in the one place the map controls.
				ProductCategory o = ObjectMap.ActiveMap.ProductCategory;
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
			// Each item is wrapped in its own ProductCategory tag and ends with CRLF; an empty
			// list yields an empty string.
			foreach (ProductCategory o in this) sb.Append("<ProductCategory>" + o.ToString() + "</ProductCategory>\r\n");
			return sb.ToString();
		}
        public void AddToStringList(StringBuilder sb)
        {

            // Appends to the caller's builder instead of returning a string, so several lists can
            // share one buffer.
            foreach (ProductCategory o in this) sb.Append("<ProductCategory>" + o.ToString() + "</ProductCategory>\r\n");
        }
		/// <summary>
		/// AddFromString - parse the strings passed and read properties of an ProductCategory and add them to the list.
		/// </summary>
		/// <param name="values">string array</param>
		public void AddFromStrings(string[] values)
		{
			// The values array is parsed by the item's own FromStrings, and the item is always
			// appended, even if parsing set nothing.
			ProductCategory o = ObjectMap.ActiveMap.ProductCategory;
			o.FromStrings(values);
			base.Add(o);
		}
		#endregion


		#region ProductCategory Sorter Class
		/// <summary>
		/// Sorter class - supports sorting of ProductCategorysList objects
		/// </summary>
		public class ProductCategorySorter : IComparer<ProductCategory>
		{
			/// <summary>
			/// delegate for method to use for compares
			/// </summary>
			/// <param name="x">left side of object</param>
			/// <param name="y">right side of object</param>
			/// <returns>result</returns>
			public delegate int HandleCompare(ProductCategory x,ProductCategory y);
			/// <summary>
			/// Member names in sort priority order; a leading '-' marks that member as descending.
			/// </summary>
			private string[] Sorters;
			private HandleCompare CompareMethod;

			/// <summary>
			/// Sorter Constructor - can support a comma separated list of members: to sort by EmployeeType then Employee -  sortby will be "EmployeeType,Employee"
			/// </summary>
			/// <param name="sortby">string - comma separated list of members</param>
			public ProductCategorySorter(string sortby)
			{
				// "ProductName, -ProductNr" becomes ["ProductName", "-ProductNr"] after trimming,
				// so spaces around commas are ignored.
				Sorters = sortby.Split(',');
				for(int n=0; n < Sorters.Length; n++) Sorters[n] = Sorters[n].Trim();
				CompareMethod = new HandleCompare(this.ComplexCompare);
			}
			/// <summary>
			/// Sorter Constructor - can support a comma separated list of members: to sort by EmployeeType then Employee -  sortby will be "EmployeeType,Employee"
			/// </summary>
			/// <param name="sortby">string - comma separated list of members</param>
			/// <param name="useAlphaCompare">bool - uses string compare instead of numeric/date compare</param>
			public ProductCategorySorter(string sortby, bool useAlphaCompare)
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
			public ProductCategorySorter(HandleCompare hc)
			{
				// Sorters stays null with this constructor, so only hc may be used; DefaultCompare
				// or ComplexCompare would fail on the null array.
				CompareMethod = hc;
			}
			/// <summary>
			/// method used by List.Sort(IComparer) to compare two objects
			/// </summary>
			/// <param name="x">left side of object</param>
			/// <param name="y">right side of object</param>
			/// <returns>result</returns>
			public int Compare(ProductCategory x,ProductCategory y) {return(CompareMethod(x,y));}

			/// <summary>
			/// Ordinal-by-culture string comparison of each member's ToString(), ignoring numeric
			/// or date meaning: "10" sorts before "9".
			/// </summary>
			private int DefaultCompare(ProductCategory x, ProductCategory y)
			{
				foreach(string member in this.Sorters) 
				{
					// are we sorting in descending order? 
					string Member = member;
					int Scale = 1;
					// Only a '-' in the first position flips the order; the name is then looked up
					// without it.
					if (Member.IndexOf('-') == 0) 
					{
						Scale = -1;
						Member = Member.Substring(1);
					}
					// The indexer's fallback for an unknown name is the base class's, so a
					// misspelled member is handled there, not here.
					int n = string.Compare(x[Member].ToString(),y[Member].ToString());
					// The first member that differs decides; later members only break ties.
					if (n != 0) return n*Scale;
				}
				return 0;
			}

			/// <summary>
			/// Per member: a number sorts before a non-number, two numbers compare by value, two
			/// dates by time, anything else case-insensitively as text.
			/// </summary>
			private int ComplexCompare(ProductCategory x, ProductCategory y)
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
					// Mirror of the previous rule: a non-number on the left against a number on
					// the right puts x after y.
					if ((!double.TryParse(strx,out NumValue)) & (double.TryParse(stry,out NumValue)))
					{
						// String.Empty ignored
						return 1 * Scale;
					}
					
					DateTime DTx; DateTime DTy;
					
					// Both sides parse as numbers here; for example "9" against "10" gives -1, so
					// 9 comes first in ascending order.
					if ((double.TryParse(strx,out NumValue)) & (double.TryParse(stry,out NumValue)))
					{
						// numbers
						double n = double.Parse(strx) - double.Parse(stry);
						// Equal numbers fall through to the next member instead of returning 0.
						if (n  < 0) {return -1 * Scale;}
						if (n  > 0) {return Scale;}
					}
					else if (DateTime.TryParse(strx,out DTx) & DateTime.TryParse(stry,out DTy))
					{
						// date & time
						if (((DateTime)DTy).Ticks - ((DateTime)DTx).Ticks > 0) {return -1*Scale;}
						// Equal ticks fall through to the next sort member.
						if (((DateTime)DTy).Ticks - ((DateTime)DTx).Ticks < 0) {return 1*Scale;}
					}
					else
					{
						// Case is ignored, so "red" and "Red" tie and the next member decides.
						int n = string.Compare(strx.ToString(),stry.ToString(),true);
						if (n != 0) return(n * Scale);
					}
				}
				// All members tied, so the sort order of these two items is left to List.Sort.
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
				
				// Copies the current items into a fresh array; later changes to the list do not
				// show in it.
				foreach (ProductCategory o in this) lst.Add(o);
				
				return lst.ToArray();
			}
		}
		/// <summary>
		/// IPropertyObjectList.EmptyObject - property - gets an empty object that can be used to populate this list
		/// </summary>
		public object EmptyObject
		{
			// Handed out so callers can fill a fresh item before adding it.
			get { return ObjectMap.ActiveMap.ProductCategory; }
		}

		#endregion
		
	}
	#endregion


}
