/*
 * Holds MarketingItem objects in a generic list and lets the rest of the program handle them as an
 * IPropertyObjectList. It fills itself from ObjectNode sub-nodes or from string arrays, writes
 * each item out wrapped in MarketingItem tags, and hands out untyped copies. New items and lists
 * come from ObjectMap.ActiveMap rather than from constructors, so whatever map is installed there
 * decides the concrete objects created. The nested sorter orders items by one or more property
 * names read through the PropertyObject string indexer, either as plain text or by a number, date,
 * then text comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Conversion;
using BaseObject;


namespace PaintObject
{
	/// <summary>
	/// A strongly-typed collection of <see cref="MarketingItem"/> list.
	/// </summary>
	[Serializable]
	public class MarketingItemList : List<MarketingItem>, IPropertyObjectList
	{
	/// <summary>
	/// Initializes a new instance of the <see cref="MarketingItemList"/> class.
	/// </summary>
		public MarketingItemList(IPropertyObjectList lst) {
			// The foreach casts each element of lst to MarketingItem, so an element of any other
			// type throws InvalidCastException.
			foreach(MarketingItem o in lst) {
				this.Add(o);
			}
		}
		
    /// <summary>
	/// Implicit cast from MarketingItem .
	/// </summary>
	/// <param name="o">MarketingItem object to be cast into a list</param>
	/// <returns>List containing MarketingItem.</returns>
		public static implicit operator MarketingItemList(MarketingItem o) {
			// The list comes from the active map, so with the default ObjectMap it is a new empty
			// list and the result holds only o.
			MarketingItemList f = ObjectMap.ActiveMap.ListMarketingItem;
			f.Add(o);
			return f;
		}
    
		public void FromNode(ObjectNode nd) {
			foreach (ObjectNode snd in nd.SubNodes) {
				// Each sub-node gets its own fresh item from the active map. Items already in the
				// list are kept, so calling this twice appends the nodes twice.
				var c = ObjectMap.ActiveMap.MarketingItem;
				((PropertyObject)c).FromNode(snd);
				this.Add(c);
			}
		}
    
		public string ToStringList() {
			var sb = new StringBuilder();
			foreach(MarketingItem s in this) {
				// Each item is followed by CRLF, including the last one. An empty list yields an
				// empty string.
				sb.Append("<MarketingItem>" + s.ToString() + "</MarketingItem>\r\n");
			}
			return sb.ToString();
		}
    
		public void AddToStringList(StringBuilder sb) {
			foreach(MarketingItem o in this) {
				sb.Append("<MarketingItem>" + o.ToString() + "</MarketingItem>\r\n");
			}
		}
    
		public void AddFromStrings(string[] values) {
			var p = ObjectMap.ActiveMap.MarketingItem;
			((PropertyObject)p).FromStrings(values);
			Add(p);
		}
	
	
	
	
		
    
    
		/// <summary>
		/// Builds a new array on every read, so later changes to the list don't show in an array
		/// already returned.
		/// </summary>
		public object[] List {
			get {
				var objList = new List<object>();
				foreach(MarketingItem p in this) {
					objList.Add(p);
				}
			
				return objList.ToArray();
			}
		}
	
		public object EmptyObject{
			get {
				return ObjectMap.ActiveMap.MarketingItem;
			}
		}
		
    /// <summary>
	/// Initializes a new instance of the <see cref="MarketingItemList"/> class.
	/// </summary>
		protected MarketingItemList() { }

    /// <summary>
	/// Creates a new <see cref="MarketingItemList"/> instance.
	/// </summary>
		public static MarketingItemList CreateMarketingItemList() { return new MarketingItemList(); }
		
		public class MarketingItemSorter : IComparer<MarketingItem> 
		{
			
			private string [] Sorters;
			public delegate int HandleCompare(MarketingItem x, MarketingItem y);
			
			HandleCompare CompareMethod;
			
			public MarketingItemSorter(string sortby) 
			{
				// A sort string such as "Name, -Price" becomes the keys "Name" and "-Price" after
				// the split and trim. A leading '-' then marks that key as descending.
				Sorters = sortby.Split(new char[]{','});
				
				for (int i=0; i < Sorters.Length ; i++) {
					Sorters[i]=Sorters[i].Trim();
				}
				
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			
			public MarketingItemSorter(string sortby, bool useAlphaCompare) 
			{
				Sorters = sortby.Split(new char[]{','});
				
				for (int i=0; i < Sorters.Length ; i++) {
					Sorters[i]=Sorters[i].Trim();
				}
				
				if (!useAlphaCompare) {
					CompareMethod = new HandleCompare(ComplexCompare);
				} else {
					CompareMethod = new HandleCompare(DefaultCompare);
				}
				
			}
			/// <summary>
			/// With a caller's delegate, Sorters stays unset and every comparison goes straight to
			/// hc.
			/// </summary>
			public MarketingItemSorter(HandleCompare hc) 
			{
				CompareMethod = hc;
			}
			
			public int Compare(MarketingItem x, MarketingItem y) {
				return CompareMethod(x,y);
			}
			 
			
			private int DefaultCompare(MarketingItem x, MarketingItem y) {
				foreach (string s in Sorters) {    
					string sorter = s;
					int AscVal = 1;
					if (sorter.IndexOf('-')==0) {
						AscVal = -1;
						sorter = sorter.Substring(1);
					}
					// Compares the two property values as text, culture-sensitive and
					// case-sensitive. The first key that differs decides, and later keys only
					// break ties.
					int ret = String.Compare(((PropertyObject)x)[sorter].ToString(), ((PropertyObject)y)[sorter].ToString());
					if (ret != 0) return ret * AscVal;
				}
				return 0;
			}
			private int ComplexCompare(MarketingItem x, MarketingItem y) {
				foreach (string s in Sorters) {   
					string sorter = s;
					
					int AscVal = 1;
					if (sorter.IndexOf('-')==0) {
						AscVal = -1;
						sorter = sorter.Substring(1);
					}
					
					double dTest = 0.0;
				
					string x1 = ((PropertyObject)x)[sorter].ToString();
					string y1 = ((PropertyObject)y)[sorter].ToString();
				
				
					// Under the current culture's number format, a numeric value sorts before a
					// non-numeric one when ascending. For a key written with '-', AscVal is -1, so
					// the number goes last.
					if (double.TryParse(x1, out dTest) && !double.TryParse(y1, out dTest)) {
						return -1 * AscVal;
					}
					
					if (!double.TryParse(x1, out dTest) && double.TryParse(y1, out dTest)) {
						return AscVal;
					}
					
					DateTime dtest1;
					DateTime dtest2;
					
					if (double.TryParse(x1, out dTest) && double.TryParse(y1, out dTest)) {
						double temp = 0;
						// Decides by the sign of the difference. For "10" against "9" the
						// difference is 1, so "10" sorts after "9", unlike text order. Equal
						// numbers fall through to the next key.
						temp = double.Parse(x1) - double.Parse(y1);
						if (temp < 0.0) 
							return -1 * AscVal;
						if (temp > 0.0) 
							return AscVal;
					} else if (DateTime.TryParse(x1, out dtest1) && DateTime.TryParse(y1, out dtest2)) {
						// Reached only when neither value is a number but both parse as dates; the
						// later date sorts after when ascending.
						if (dtest1.Ticks - dtest2.Ticks > 0) 
							return AscVal;
						if (dtest1.Ticks - dtest2.Ticks < 0) 
							return -1 * AscVal;
					} else {
						// Covers the remaining cases, including one date against plain text. The
						// comparison ignores case, so "abc" and "ABC" tie and the next key
						// decides.
						int ret = String.Compare(x1,y1, true);
						if (ret != 0) return ret * AscVal;
					}
				}
				// The items are equal on every key.
				return 0;
			}
			
		}
	}
}
