/*
 * Keeps a list of QueueItem objects that works with the BaseObject property framework through
 * IPropertyObjectList. The list can fill itself from ObjectNode subnodes or from string arrays,
 * write each item wrapped in QueueItem tags, and hand back its items as a plain object array. New
 * items come from ObjectMap.ActiveMap rather than from a constructor, so the active map decides
 * which instance is used. The nested QueueItemSorter is an IComparer driven by a comma-separated
 * list of field names, which it reads through the item's string indexer; a leading '-' reverses a
 * key.
 */
using System;
using BaseObject;
using System.Collections.Generic;

namespace caldafen
{
	[Serializable]
	public class QueueItemList : List<QueueItem>, IPropertyObjectList
	{
		/// <summary>
		/// Adds o to the list that ObjectMap.ActiveMap.ListQueueItem returns and hands back that
		/// same list, so a single item can be passed where a list is expected.
		/// </summary>
		public static implicit operator QueueItemList(QueueItem o) { QueueItemList lst = ObjectMap.ActiveMap.ListQueueItem; lst.Add(o); return lst; }

		public QueueItemList(IPropertyObjectList lst)
		{
			// Each element is cast to QueueItem, so an element of any other type throws
			// InvalidCastException.
			foreach (object o in lst) this.Add((QueueItem)o);
		}

		// Interface implementations

		public  void FromNode(ObjectNode nd)
		{
			// Builds one item per subnode, in subnode order; each item comes from the active map
			// and is filled by its own FromNode.
			foreach (ObjectNode n in nd.SubNodes) { QueueItem o = ObjectMap.ActiveMap.QueueItem; o.FromNode(n); this.Add(o); ; };
		}

		public  string ToStringList()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Writes one line per item, ending in CRLF; an empty list gives an empty string.
			foreach (QueueItem o in this) sb.Append("<QueueItem>" + o.ToString() + "</QueueItem>\r\n");
			return sb.ToString();
		}

		public  void AddToStringList(System.Text.StringBuilder sb)
		{
			// Uses the same format as ToStringList but appends into the caller's builder, so
			// several lists can write into one output.
			foreach (QueueItem o in this) sb.Append("<QueueItem>" + o.ToString() + "</QueueItem>\r\n");
		}

		public  void AddFromStrings(string[] values) { QueueItem o = ObjectMap.ActiveMap.QueueItem; o.FromStrings(values); this.Add(o); ; }


		public object[] List { 
			get 
			{
				List<object> lst = new List<object>(); 
				foreach(QueueItem o in this) lst.Add(o);
				return lst.ToArray();
			} 
		}

		public  object EmptyObject { get { return ObjectMap.ActiveMap.QueueItem; } }
	
		// Constructors

		protected QueueItemList() {}

		public static QueueItemList CreateQueueItemList() { return new QueueItemList(); }

		// Sorter


		public class QueueItemSorter : IComparer<QueueItem>
		{
			  /// <summary>
			  /// Holds the trimmed sort keys in priority order. It stays null when the delegate
			  /// constructor is used.
			  /// </summary>
			  private string[] Sorters;
			  public delegate int HandleCompare(QueueItem x, QueueItem y);
			  private HandleCompare CompareMethod;
	
			  public QueueItemSorter(string sortby)
			  {
			    // "Priority, -Created" becomes ["Priority", "-Created"] after trimming.
			    this.Sorters = sortby.Split(new char[] { (char)',' });
			    for (int X = 0; X < Sorters.Length; X++) { this.Sorters[X] = Sorters[X].Trim(); }
			    CompareMethod = new HandleCompare(this.ComplexCompare);
			  }
			  public QueueItemSorter(string sortby, bool useAlphaCompare)
			  {
			    this.Sorters = sortby.Split(new char[] { (char)',' });
			    for (int X = 0; X < Sorters.Length; X++) { this.Sorters[X] = Sorters[X].Trim(); }
			    if (useAlphaCompare)
    			  CompareMethod = new HandleCompare(this.DefaultCompare);
    			else
    			  CompareMethod = new HandleCompare(this.ComplexCompare);
			  }

			  public QueueItemSorter(HandleCompare hc)
			  {
				CompareMethod = hc;      
			  }

			  public int Compare(QueueItem x, QueueItem y)
			  {
			    return CompareMethod.Invoke(x, y);
			  }

			  private int DefaultCompare(QueueItem x, QueueItem y)
			  {
				  // Loop sortedby fields until a difference is found
				  foreach (string sor in Sorters)
				  {
				    string s = sor;
					int d = 1;
				    // The '-' must be the first character: "-Name" sets d = -1 and looks up
				    // "Name", which flips the sign of every nonzero result.
				    if (s.IndexOf('-') == 0) { d = -1; s = s.Substring(1); }
					// Uses culture-sensitive, case-sensitive text order, so "10" sorts before "9".
					// Each field value must be non-null, or ToString throws
					// NullReferenceException.
					int f = string.Compare(x[s].ToString(), y[s].ToString());
				    if (f != 0) return f * d;
				  }
			    return 0;
			  }

			  private int ComplexCompare(QueueItem x, QueueItem y)
			  {
				  // Loop sortedby fields until a difference is found
				  foreach (string sor in Sorters)
				  {
				    string s = sor;
					int d = 1;
				    if (s.IndexOf('-') == 0) { d = -1; s = s.Substring(1); }
					double dbl = 0;
					String x1 = x[s].ToString(), y1 = y[s].ToString();

				    // In a mixed pair the numeric value sorts first, before any reversal. Only
				    // when both values parse, or neither does, does the key go on to the finer
				    // tests.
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
			          // With both values numeric, "9" against "10" gives diff -1 and returns -1,
			          // so 9 sorts ahead of 10. Equal numbers fall through to the next key.
			          double diff = double.Parse(x1) - double.Parse(y1);
				      if (diff < 0) { return (-1 * d); }
				      else if (diff > 0) { return (1 * d); }
			        }
			        else if (DateTime.TryParse(x1, out xdate) && DateTime.TryParse(y1, out ydate))
				    {
				      // Dates compare by ticks; xdate later than ydate returns 1, so the earlier
				      // date sorts first.
				      if(xdate.Ticks - ydate.Ticks > 0) { return (1 * d); }
				      else if(xdate.Ticks - ydate.Ticks < 0) { return -1 * d; }
				    }
				    else
				    {
			    	  // Non of the above Do an OO compare.
					  int cmp = string.Compare(x1, y1, true);
				      // When neither value is numeric and the two are not both dates, the key
				      // compares as case-insensitive text, and a tie moves on to the next key.
				      if (cmp != 0) return cmp * d;
				    }
				  }
				  // Every key tied, so the two items count as equal.
				  return 0;
			   }
			}
		}
}
