/*
 * Keeps ModelDetail records in a generic list that also serves as an IPropertyObjectList for code
 * that works without the concrete type. Records enter by copying another list, by reading
 * ObjectNode sub-nodes or by parsing string arrays, and they leave as tagged text or an object
 * array. Every new record or list is taken from ObjectMap.ActiveMap, so a replaced map changes
 * what this class builds. The nested sorter compares records on comma-separated property names
 * fetched through the ModelDetail string indexer.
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
	public class ModelDetailList : List<ModelDetail>, IPropertyObjectList
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ModelDetailList"/> class.
		/// </summary>
		public ModelDetailList(IPropertyObjectList lst) {
			// Each element of lst is cast to ModelDetail by the foreach; an element of another
			// type throws InvalidCastException.
			foreach(ModelDetail o in lst) {
				this.Add(o);
			}
		}
		
		/// <summary>
		/// Implicit cast from ModelDetail .
		/// </summary>
		/// <param name="o">ModelDetail object to be cast into a list</param>
		/// <returns>List containing ModelDetail.</returns>
		public static implicit operator ModelDetailList(ModelDetail o) {
			// With the default map the list is freshly created, so the result holds only o.
			ModelDetailList lo = ObjectMap.ActiveMap.ListModelDetail;
			lo.Add(o);
			return lo;
		}
    
		public void FromNode(ObjectNode nd) {
			foreach (ObjectNode snd in nd.SubNodes) {
				// A new record per sub-node, filled by its own FromNode. Existing entries stay, so
				// the nodes are appended, not used as a replacement.
				var c = ObjectMap.ActiveMap.ModelDetail;
				c.FromNode(snd);
				this.Add(c);
			}
		}
    
		public string ToStringList() {
			var sb = new StringBuilder();
			foreach(ModelDetail s in this) {
				// Wraps each record's ToString in ModelDetail tags with a trailing CRLF. No
				// records gives an empty string.
				sb.Append("<ModelDetail>" + s.ToString() + "</ModelDetail>\r\n");
			}
			return sb.ToString();
		}
    
		/// <summary>
		/// Writes the same text as ToStringList, but into the caller's builder, after whatever it
		/// already holds.
		/// </summary>
		public void AddToStringList(StringBuilder sb) {
			foreach(ModelDetail o in this) {
				sb.Append("<ModelDetail>" + o.ToString() + "</ModelDetail>\r\n");
			}
		}
    
		public void AddFromStrings(string[] values) {
			// Builds exactly one record from the whole array and appends it.
			var p = ObjectMap.ActiveMap.ModelDetail;
			p.FromStrings(values);
			Add(p);
		}
	
	
	
	
		
    
    
		/// <summary>
		/// A new array on each read. The records themselves are shared with the list, but adding or
		/// removing records later doesn't change an array already returned.
		/// </summary>
		public object[] List {
			get {
				var objList = new List<object>();
				foreach(ModelDetail p in this) {
					objList.Add(p);
				}
			
				return objList.ToArray();
			}
		}
	
		/// <summary>
		/// A blank record from the active map, separate from the list and not added to it.
		/// </summary>
		public object EmptyObject{
			get {
				return ObjectMap.ActiveMap.ModelDetail;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ModelDetailList"/> class.
		/// </summary>
		protected ModelDetailList() { }
		
		
		
		/// <summary>
		/// Creates a new <see cref="ModelDetailList"/> instance.
		/// </summary>
		public static ModelDetailList CreateModelDetailList() { return new ModelDetailList(); }
		
		public class ModelDetailSorter : IComparer<ModelDetail> 
		{
			
			private string [] Sorters;
			public delegate int HandleCompare(ModelDetail x, ModelDetail y);
			
			HandleCompare CompareMethod;
			
			public ModelDetailSorter(string sortby) 
			{
				// "Make, -Years" yields the keys "Make" and "-Years". The trim runs first, so a
				// space before the '-' doesn't stop it from marking descending order.
				Sorters = sortby.Split(new char[]{','});
				
				for (int i=0; i < Sorters.Length ; i++) {
					Sorters[i]=Sorters[i].Trim();
				}
				
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			
			public ModelDetailSorter(string sortby, bool useAlphaCompare) 
			{
				Sorters = sortby.Split(new char[]{','});
				
				for (int i=0; i < Sorters.Length ; i++) {
					Sorters[i]=Sorters[i].Trim();
				}
				
				// Passing true selects plain text comparison; false gives the same mixed
				// comparison as the one-argument constructor.
				if (!useAlphaCompare) {
					CompareMethod = new HandleCompare(ComplexCompare);
				} else {
					CompareMethod = new HandleCompare(DefaultCompare);
				}
				
			}
			/// <summary>
			/// Sorters is never set here, so only hc decides the order.
			/// </summary>
			public ModelDetailSorter(HandleCompare hc) 
			{
				CompareMethod = hc;
			}
			
			public int Compare(ModelDetail x, ModelDetail y) {
				return CompareMethod(x,y);
			}
			 
			
			private int DefaultCompare(ModelDetail x, ModelDetail y) {
				foreach (string s in Sorters) {    
					string sorter = s;
					int AscVal = 1;
					if (sorter.IndexOf('-')==0) {
						AscVal = -1;
						sorter = sorter.Substring(1);
					}
					// Text comparison that is culture-sensitive and case-sensitive, with its sign
					// flipped for a descending key. A tie moves on to the next key.
					int ret = String.Compare(x[sorter].ToString(), y[sorter].ToString());
					if (ret != 0) return ret * AscVal;
				}
				return 0;
			}
			private int ComplexCompare(ModelDetail x, ModelDetail y) {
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
				
				
					// A number against a non-number decides at once: the number comes first when
					// ascending and last when descending. Later keys are not looked at.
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
						// For "10" and "9" the difference is positive, so "10" sorts after "9". A
						// difference of zero leaves the decision to the next key.
						temp = double.Parse(x1) - double.Parse(y1);
						if (temp < 0.0) 
							return -1 * AscVal;
						if (temp > 0.0) 
							return AscVal;
					} else if (DateTime.TryParse(x1, out dtest1) && DateTime.TryParse(y1, out dtest2)) {
						// Both values parse as dates and neither as a number; they are ordered by
						// ticks, earlier first when ascending.
						if (dtest1.Ticks - dtest2.Ticks > 0) 
							return AscVal;
						if (dtest1.Ticks - dtest2.Ticks < 0) 
							return -1 * AscVal;
					} else {
						// Covers every other pair, including a date against plain text, compared
						// as text with case ignored.
						int ret = String.Compare(x1,y1, true);
						if (ret != 0) return ret * AscVal;
					}
				}
				return 0;
			}
			
		}
	}
	
}
