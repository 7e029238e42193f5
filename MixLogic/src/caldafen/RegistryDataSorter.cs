/*
 * Keeps a list of RegistryData objects that works with the BaseObject property framework through
 * IPropertyObjectList. It reads items from ObjectNode subnodes or string arrays, writes each one
 * inside RegistryData tags, and exposes them as an object array. Elements are always obtained from
 * ObjectMap.ActiveMap before they are filled. The nested RegistryDataSorter orders items by a
 * comma-separated key list read through each item's name indexer. It uses either plain text
 * comparison or a comparison that tries numbers, then dates, then case-insensitive text.
 */
using System;
using BaseObject;
using System.Collections.Generic;

namespace caldafen
{
	[Serializable]
	public class RegistryDataList : List<RegistryData>, IPropertyObjectList
	{
		/// <summary>
		/// Appends o to the list supplied by ObjectMap.ActiveMap.ListRegistryData and returns that
		/// list.
		/// </summary>
		public static implicit operator RegistryDataList(RegistryData o) { RegistryDataList lst = ObjectMap.ActiveMap.ListRegistryData; lst.Add(o); return lst; }

		public RegistryDataList(IPropertyObjectList lst)
		{
			// Casts each element, so a non-RegistryData element throws InvalidCastException.
			foreach (object o in lst) this.Add((RegistryData)o);
		}

		// Interface implementations

		public  void FromNode(ObjectNode nd)
		{
			// Builds one element per subnode in order; each element is filled by
			// RegistryData.FromNode.
			foreach (ObjectNode n in nd.SubNodes) { RegistryData o = ObjectMap.ActiveMap.RegistryData; o.FromNode(n); this.Add(o); ; };
		}

		public  string ToStringList()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Writes tagged lines ending in CRLF; an empty list produces "".
			foreach (RegistryData o in this) sb.Append("<RegistryData>" + o.ToString() + "</RegistryData>\r\n");
			return sb.ToString();
		}

		public  void AddToStringList(System.Text.StringBuilder sb)
		{
			foreach (RegistryData o in this) sb.Append("<RegistryData>" + o.ToString() + "</RegistryData>\r\n");
		}

		/// <summary>
		/// Turns one row of values into a single new element at the end of the list.
		/// </summary>
		public  void AddFromStrings(string[] values) { RegistryData o = ObjectMap.ActiveMap.RegistryData; o.FromStrings(values); this.Add(o); ; }


		public object[] List { 
			get 
			{
				List<object> lst = new List<object>(); 
				foreach(RegistryData o in this) lst.Add(o);
				return lst.ToArray();
			} 
		}

		public  object EmptyObject { get { return ObjectMap.ActiveMap.RegistryData; } }
	
		// Constructors

		protected RegistryDataList() {}

		public static RegistryDataList CreateRegistryDataList() { return new RegistryDataList(); }

		// Sorter


		public class RegistryDataSorter : IComparer<RegistryData>
		{
			  /// <summary>
			  /// Holds the trimmed keys, tried in order until one differs. It is not set by the
			  /// delegate constructor.
			  /// </summary>
			  private string[] Sorters;
			  public delegate int HandleCompare(RegistryData x, RegistryData y);
			  private HandleCompare CompareMethod;
	
			  public RegistryDataSorter(string sortby)
			  {
			    // "Patches, -SQLServer" splits into two keys; surrounding spaces are trimmed by
			    // the loop that follows.
			    this.Sorters = sortby.Split(new char[] { (char)',' });
			    for (int X = 0; X < Sorters.Length; X++) { this.Sorters[X] = Sorters[X].Trim(); }
			    CompareMethod = new HandleCompare(this.ComplexCompare);
			  }
			  public RegistryDataSorter(string sortby, bool useAlphaCompare)
			  {
			    this.Sorters = sortby.Split(new char[] { (char)',' });
			    for (int X = 0; X < Sorters.Length; X++) { this.Sorters[X] = Sorters[X].Trim(); }
			    if (useAlphaCompare)
    			  CompareMethod = new HandleCompare(this.DefaultCompare);
    			else
    			  CompareMethod = new HandleCompare(this.ComplexCompare);
			  }

			  /// <summary>
			  /// Uses the caller's delegate as is, with no key list.
			  /// </summary>
			  public RegistryDataSorter(HandleCompare hc)
			  {
				CompareMethod = hc;      
			  }

			  public int Compare(RegistryData x, RegistryData y)
			  {
			    return CompareMethod.Invoke(x, y);
			  }

			  private int DefaultCompare(RegistryData x, RegistryData y)
			  {
				  // Loop sortedby fields until a difference is found
				  foreach (string sor in Sorters)
				  {
				    string s = sor;
					int d = 1;
				    // A leading '-' sets d = -1 and strips the sign, so the key then sorts in
				    // descending order.
				    if (s.IndexOf('-') == 0) { d = -1; s = s.Substring(1); }
					// Uses case-sensitive culture text order. The indexed value must not be null,
					// or ToString throws.
					int f = string.Compare(x[s].ToString(), y[s].ToString());
				    if (f != 0) return f * d;
				  }
			    return 0;
			  }

			  private int ComplexCompare(RegistryData x, RegistryData y)
			  {
				  // Loop sortedby fields until a difference is found
				  foreach (string sor in Sorters)
				  {
				    string s = sor;
					int d = 1;
				    if (s.IndexOf('-') == 0) { d = -1; s = s.Substring(1); }
					double dbl = 0;
					String x1 = x[s].ToString(), y1 = y[s].ToString();

				    // When only one side parses as a number, that side sorts first, with d
				    // applied.
				    if (double.TryParse(x1, out dbl)) 
				    {
				      if (!double.TryParse(y1, out dbl)) 
				      {
						return -1 * d;
			          }
				    }
				    else
				    {
				      if (double.TryParse(y1, out dbl))
				      {
						return 1 * d;
				      }
				    } 
					
					DateTime xdate, ydate;
				    if (double.TryParse(x1, out dbl) && double.TryParse(y1, out dbl))
				    {
			          // For numbers, "2.5" against "10" gives diff -7.5 and returns -1 * d. A zero
			          // difference goes on to the next key.
			          double diff = double.Parse(x1) - double.Parse(y1);
				      if (diff < 0) { return (-1 * d); }
				      else if (diff > 0) { return (1 * d); }
			        }
			        else if (DateTime.TryParse(x1, out xdate) && DateTime.TryParse(y1, out ydate))
				    {
				      // Compares two parseable dates by ticks, so the earlier date sorts first
				      // when d is 1.
				      if(xdate.Ticks - ydate.Ticks > 0) { return (1 * d); }
				      else if(xdate.Ticks - ydate.Ticks < 0) { return -1 * d; }
				    }
				    else
				    {
			    	  // Non of the above Do an OO compare.
					  int cmp = string.Compare(x1, y1, true);
				      // Falls back to case-insensitive text; equal text continues to the next key.
				      if (cmp != 0) return cmp * d;
				    }
				  }
				  // Returns 0 when no key separates the two items.
				  return 0;
			   }
			}
		}
}
