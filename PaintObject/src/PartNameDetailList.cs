/*
 * Collects PartNameDetail records in a generic list and lets untyped code use it as an
 * IPropertyObjectList. It loads records from ObjectNode sub-nodes or string arrays, copies them
 * from another list, writes them as PartNameDetail-tagged text and offers a copy as an object
 * array. Records and lists are obtained from ObjectMap.ActiveMap, so the map in place decides
 * their concrete types. The nested sorter orders records by property names, either as text or by
 * trying a number comparison, then a date comparison, then case-insensitive text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Conversion;
using BaseObject;


namespace PaintObject
{
	[Serializable]
	public class PartNameDetailList : List<PartNameDetail>, IPropertyObjectList
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PartNameDetailList"/> class.
		/// </summary>
		public PartNameDetailList(IPropertyObjectList lst) {
			// Each element is cast by the foreach, so a list holding another record type throws
			// InvalidCastException.
			foreach(PartNameDetail o in lst) {
				this.Add(o);
			}
		}
		
		/// <summary>
		/// Implicit cast from PartNameDetail .
		/// </summary>
		/// <param name="o">PartNameDetail object to be cast into a list</param>
		/// <returns>List containing PartNameDetail.</returns>
		public static implicit operator PartNameDetailList(PartNameDetail o) {
			// Adds o to a list newly taken from the active map, which with the default map holds
			// nothing else.
			PartNameDetailList lo = ObjectMap.ActiveMap.ListPartNameDetail;
			lo.Add(o);
			return lo;
		}
    
		public void FromNode(ObjectNode nd) {
			foreach (ObjectNode snd in nd.SubNodes) {
				// One new record per sub-node, appended after whatever the list already holds.
				var c = ObjectMap.ActiveMap.PartNameDetail;
				c.FromNode(snd);
				this.Add(c);
			}
		}
    
		public string ToStringList() {
			var sb = new StringBuilder();
			foreach(PartNameDetail s in this) {
				// Each record's text is enclosed in PartNameDetail tags and ended with CRLF. No
				// records produce an empty string.
				sb.Append("<PartNameDetail>" + s.ToString() + "</PartNameDetail>\r\n");
			}
			return sb.ToString();
		}
    
		/// <summary>
		/// Appends to the given builder instead of creating one, so several lists can write into
		/// one text.
		/// </summary>
		public void AddToStringList(StringBuilder sb) {
			foreach(PartNameDetail o in this) {
				sb.Append("<PartNameDetail>" + o.ToString() + "</PartNameDetail>\r\n");
			}
		}
    
		public void AddFromStrings(string[] values) {
			// The whole values array fills a single new record.
			var p = ObjectMap.ActiveMap.PartNameDetail;
			p.FromStrings(values);
			Add(p);
		}
	
	
	
	
		
    
    
		/// <summary>
		/// The array is rebuilt on every read and does not follow later changes to the list.
		/// </summary>
		public object[] List {
			get {
				var objList = new List<object>();
				foreach(PartNameDetail p in this) {
					objList.Add(p);
				}
			
				return objList.ToArray();
			}
		}
	
		/// <summary>
		/// A new blank record that is not placed in the list.
		/// </summary>
		public object EmptyObject{
			get {
				return ObjectMap.ActiveMap.PartNameDetail;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PartNameDetailList"/> class.
		/// </summary>
		protected PartNameDetailList() { }
		
		
		
		/// <summary>
		/// Creates a new <see cref="PartNameDetailList"/> instance.
		/// </summary>
		public static PartNameDetailList CreatePartNameDetailList() { return new PartNameDetailList(); }
		
		public class PartNameDetailSorter : IComparer<PartNameDetail> 
		{
			
			private string [] Sorters;
			public delegate int HandleCompare(PartNameDetail x, PartNameDetail y);
			
			HandleCompare CompareMethod;
			
			public PartNameDetailSorter(string sortby) 
			{
				// Splits the sort string at commas and trims each key. For "Model, -Years", Years
				// is then sorted in descending order.
				Sorters = sortby.Split(new char[]{','});
				
				for (int i=0; i < Sorters.Length ; i++) {
					Sorters[i]=Sorters[i].Trim();
				}
				
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			
			public PartNameDetailSorter(string sortby, bool useAlphaCompare) 
			{
				Sorters = sortby.Split(new char[]{','});
				
				for (int i=0; i < Sorters.Length ; i++) {
					Sorters[i]=Sorters[i].Trim();
				}
				
				// true selects plain text comparison; false selects the mixed number, date and
				// text comparison.
				if (!useAlphaCompare) {
					CompareMethod = new HandleCompare(ComplexCompare);
				} else {
					CompareMethod = new HandleCompare(DefaultCompare);
				}
				
			}
			/// <summary>
			/// Sorters stays null here, and comparisons use only hc.
			/// </summary>
			public PartNameDetailSorter(HandleCompare hc) 
			{
				CompareMethod = hc;
			}
			
			public int Compare(PartNameDetail x, PartNameDetail y) {
				return CompareMethod(x,y);
			}
			 
			
			private int DefaultCompare(PartNameDetail x, PartNameDetail y) {
				foreach (string s in Sorters) {    
					string sorter = s;
					int AscVal = 1;
					// A leading '-' sets AscVal to -1 and is removed before the property name is
					// looked up.
					if (sorter.IndexOf('-')==0) {
						AscVal = -1;
						sorter = sorter.Substring(1);
					}
					// Case-sensitive, culture-aware text comparison. The first key that differs
					// decides the order.
					int ret = String.Compare(x[sorter].ToString(), y[sorter].ToString());
					if (ret != 0) return ret * AscVal;
				}
				return 0;
			}
			private int ComplexCompare(PartNameDetail x, PartNameDetail y) {
				foreach (string s in Sorters) {   
					string sorter = s;
					
					int AscVal = 1;
					if (sorter.IndexOf('-')==0) {
						AscVal = -1;
						sorter = sorter.Substring(1);
					}
					
					double dTest = 0.0;
				
					string x1 = x[sorter].ToString();
					string y1 = y[sorter].ToString();
				
				
					// When exactly one of the two values is a number, that value sorts first (last
					// for a descending key) and no further keys are tried.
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
						// Compares by the sign of the difference: "2" against "10" gives -8, so
						// "2" comes first even though it is larger as text.
						temp = double.Parse(x1) - double.Parse(y1);
						if (temp < 0.0) 
							return -1 * AscVal;
						if (temp > 0.0) 
							return AscVal;
					} else if (DateTime.TryParse(x1, out dtest1) && DateTime.TryParse(y1, out dtest2)) {
						// Dates are compared by ticks. Equal dates fall through to the next key.
						if (dtest1.Ticks - dtest2.Ticks > 0) 
							return AscVal;
						if (dtest1.Ticks - dtest2.Ticks < 0) 
							return -1 * AscVal;
					} else {
						// Text comparison with case ignored, used whenever the values are not both
						// numbers and not both dates.
						int ret = String.Compare(x1,y1, true);
						if (ret != 0) return ret * AscVal;
					}
				}
				// Only reached when every key ties.
				return 0;
			}
			
		}
	}
	
}
