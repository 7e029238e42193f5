using System;
using BaseObject;
using System.Collections.Generic;

namespace caldafen
{
	[Serializable]
	public class ReportList : List<Report>, IPropertyObjectList
	{
		/// <summary>
		/// The report is added to the list the active map returns.
		/// </summary>
		public static implicit operator ReportList(Report o) { ReportList lst = ObjectMap.ActiveMap.ListReport; lst.Add(o); return lst; }

		public ReportList(IPropertyObjectList lst)
		{
			// Non-Report elements throw InvalidCastException after the earlier ones were added.
			foreach (object o in lst) this.Add((Report)o);
		}

		// Interface implementations

		public  void FromNode(ObjectNode nd)
		{
			// Sub nodes are appended in order, existing reports kept.
			foreach (ObjectNode n in nd.SubNodes) { Report o = ObjectMap.ActiveMap.Report; o.FromNode(n); this.Add(o); ; };
		}

		public  string ToStringList()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// One Report tag per item, each ending CRLF.
			foreach (Report o in this) sb.Append("<Report>" + o.ToString() + "</Report>\r\n");
			return sb.ToString();
		}

		public  void AddToStringList(System.Text.StringBuilder sb)
		{
			foreach (Report o in this) sb.Append("<Report>" + o.ToString() + "</Report>\r\n");
		}

		public  void AddFromStrings(string[] values) { Report o = ObjectMap.ActiveMap.Report; o.FromStrings(values); this.Add(o); ; }


		public object[] List { 
			get 
			{
				List<object> lst = new List<object>(); 
				foreach(Report o in this) lst.Add(o);
				return lst.ToArray();
			} 
		}

		public  object EmptyObject { get { return ObjectMap.ActiveMap.Report; } }
	
		// Constructors

		protected ReportList() {}

		public static ReportList CreateReportList() { return new ReportList(); }

		// Sorter


		public class ReportSorter : IComparer<Report>
		{
			  private string[] Sorters;
			  public delegate int HandleCompare(Report x, Report y);
			  private HandleCompare CompareMethod;
	
			  public ReportSorter(string sortby)
			  {
			    this.Sorters = sortby.Split(new char[] { (char)',' });
			    // Keys are comma split and trimmed; a leading minus reverses one.
			    for (int X = 0; X < Sorters.Length; X++) { this.Sorters[X] = Sorters[X].Trim(); }
			    CompareMethod = new HandleCompare(this.ComplexCompare);
			  }
			  public ReportSorter(string sortby, bool useAlphaCompare)
			  {
			    this.Sorters = sortby.Split(new char[] { (char)',' });
			    for (int X = 0; X < Sorters.Length; X++) { this.Sorters[X] = Sorters[X].Trim(); }
			    if (useAlphaCompare)
    			  CompareMethod = new HandleCompare(this.DefaultCompare);
    			else
    			  CompareMethod = new HandleCompare(this.ComplexCompare);
			  }

			  public ReportSorter(HandleCompare hc)
			  {
				CompareMethod = hc;      
			  }

			  public int Compare(Report x, Report y)
			  {
			    return CompareMethod.Invoke(x, y);
			  }

			  private int DefaultCompare(Report x, Report y)
			  {
				  // Loop sortedby fields until a difference is found
				  foreach (string sor in Sorters)
				  {
				    string s = sor;
					int d = 1;
				    if (s.IndexOf('-') == 0) { d = -1; s = s.Substring(1); }
					// Culture ordering; a null field value throws.
					int f = string.Compare(x[s].ToString(), y[s].ToString());
				    if (f != 0) return f * d;
				  }
			    return 0;
			  }

			  private int ComplexCompare(Report x, Report y)
			  {
				  // Loop sortedby fields until a difference is found
				  foreach (string sor in Sorters)
				  {
				    string s = sor;
					int d = 1;
				    if (s.IndexOf('-') == 0) { d = -1; s = s.Substring(1); }
					double dbl = 0;
					String x1 = x[s].ToString(), y1 = y[s].ToString();

				    // A numeric value sorts before a non-numeric one.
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
			          // Value order for numbers, so "9" precedes "10".
			          double diff = double.Parse(x1) - double.Parse(y1);
				      if (diff < 0) { return (-1 * d); }
				      else if (diff > 0) { return (1 * d); }
			        }
			        else if (DateTime.TryParse(x1, out xdate) && DateTime.TryParse(y1, out ydate))
				    {
				      // Earlier dates come first unless reversed; CreateDate strings that parse as
				      // dates sort this way.
				      if(xdate.Ticks - ydate.Ticks > 0) { return (1 * d); }
				      else if(xdate.Ticks - ydate.Ticks < 0) { return -1 * d; }
				    }
				    else
				    {
			    	  // Non of the above Do an OO compare.
					  int cmp = string.Compare(x1, y1, true);
				      if (cmp != 0) return cmp * d;
				    }
				  }
				  // All keys equal or no keys gives 0.
				  return 0;
			   }
			}
		}
}
