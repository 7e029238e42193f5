using System;
using System.Collections.Generic;
using System.Text;
using BaseObject;
using Translation;
using System.Collections;
using UniversalObject;

namespace PaintObject
{
	/// <summary>
	/// List of UsageResult items that also exposes the untyped IPropertyObjectList view, so generic
	/// code can load, print and enumerate it without knowing the item type.
	/// </summary>
	[Serializable()]
	public class UsageResultList : List<UsageResult>, IPropertyObjectList, IList
	{
		public UsageResultList(IPropertyObjectList lst)
		{
			foreach (object o in lst)
				Add((UsageResult)o);
		}

		/// <summary>
		/// Starts from ObjectMap.ActiveMap.ListUsageResult rather than a new list, so the result is
		/// whatever list the active map hands out, with the item appended.
		/// </summary>
		public static implicit operator UsageResultList (UsageResult o)
		{
			UsageResultList r = ObjectMap.ActiveMap.ListUsageResult;
			r.Add(o);
			return r;
		}

		/// <summary>
		/// Loads the UsageResultsList from a BaseObject.ObjectNode
		/// </summary>
		/// <param name="nd">the node to load from</param>
		public void FromNode (ObjectNode nd)
		{
			foreach (ObjectNode n in nd.SubNodes) {
				// Each sub-node gets a fresh template from the active map, so map overrides such
				// as the unknown-property handler apply to every loaded item.
				UsageResult o = ObjectMap.ActiveMap.UsageResult;
				((PropertyObject)o).FromNode(n);
				this.Add(o);
			}
		}

		/// <summary>
		/// Converts list to a string.
		/// </summary>
		/// <returns>a string that represents the list instead of an Id number</returns>
		public string ToStringList ()
		{
			StringBuilder s = new StringBuilder();
			foreach (UsageResult o in this)
				s.Append("<UsageResult>" + o + "</UsageResult>\r\n");
			return s.ToString();
		}

		public void AddToStringList (StringBuilder sb)
		{
			foreach (UsageResult o in this)
				sb.Append("<UsageResult>" + o + "</UsageResult>\r\n");
		}

		/// <summary>
		/// Adds a new item to the list based on string array.
		/// </summary>
		/// <remarks>ObjectMap.ActiveMap.UsageResult is used as a new template</remarks>
		/// <param name="values"></param>
		public void AddFromStrings (string[] values)
		{
			UsageResult o;
			o = ObjectMap.ActiveMap.UsageResult;
			((PropertyObject)o).FromStrings(values);
			Add(o);
		}

		#region IPropertyObjectList Members

		#endregion
		#region IPropertyObjectList Members

		/// <summary>
		/// Just like the List()
		/// </summary>
		public object[] List {
			get {
				List<object> lst = new List<object>();
				foreach (UsageResult o in this)
					lst.Add(o);
				return lst.ToArray();
			}
		}

		public object EmptyObject {
			get {
				return ObjectMap.ActiveMap.UsageResult;
			}
		}

		#endregion
		
		#region Static methods for C# people

		protected UsageResultList (){}

		/// <summary>
		/// Static method for c# people; just calls constructor
		/// </summary>
		/// <returns></returns>
		public static UsageResultList CreateUsageResultList ()
		{
			return new UsageResultList();
		}
		
		#endregion

		/// <summary>
		/// Implements the IComparer&lt;UsageResult&gt; for sorting.
		/// </summary>
		public class UsageResultSorter:IComparer<UsageResult>
		{
			#region IComparer<UsageResult> Members
			
			public delegate int HandleCompare(UsageResult x, UsageResult y);

			/// <summary>
			/// Sorts by multiple properties in accending order
			/// </summary>
			/// <param name="sortby">a common separate list of property names</param>
			public UsageResultSorter(string sortby)
			{
				Sorters=sortby.Split(new char[]{','});
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i]=Sorters[i].Trim();
				CompareMethod=new HandleCompare(ComplexCompare);
			}
			
			private string[] Sorters;
			private HandleCompare CompareMethod;
			
			/// <summary>
			/// Sort by each list item until comparison doesn't return 0.
			/// </summary>
			/// <param name="sortby">a common separated list of properties to compare</param>
			/// <param name="useAlphaCompare">False to use more complex compare.
			/// <br/>True to use compare based on string.IComparer.CompareTo</param>
			public UsageResultSorter(string sortby,bool useAlphaCompare)
			{
				Sorters=sortby.Split(new char[]{','});
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i]=Sorters[i].Trim();
				if(useAlphaCompare==false)
					CompareMethod=new HandleCompare(ComplexCompare);
				else
					CompareMethod=new HandleCompare(DefaultCompare);
			}
			
			public UsageResultSorter(HandleCompare hc)
			{
				CompareMethod=hc;
			}
			#region IComparer<UsageResult> Members
			
			public int Compare(UsageResult x, UsageResult y)
			{
				return CompareMethod(x,y);
			}
			/// <summary>
			/// Returns string compare value
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			private int DefaultCompare(UsageResult x, UsageResult y)
			{
				foreach(string s in Sorters){
					// A leading '-' on a property name flips the sign of that key's result, giving
					// descending order for it alone; "-Name, Date" sorts Name down, then Date up.
					int sort=1;
					string sortName;
					sortName=s;
					if(s.IndexOf('-')==0){
						sort=-1;
						sortName=s.Substring(1);
					}
					int intSort;
					// Ordinal-by-culture string compare of each property's ToString(); numbers
					// sort as text here, so "10" comes before "9".
					intSort=string.Compare(((PropertyObject)x)[sortName].ToString(),((PropertyObject)y)[sortName].ToString());
					if(intSort!=0)
						return intSort*sort;
				}
				// Equal on every listed property; List.Sort keeps no promise about the order of
				// such items.
				return 0;
			}

			/// <summary>
			/// Returns compare values. First checks numeric, then datetime then string compare.
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			private int ComplexCompare(UsageResult x, UsageResult y)
			{
				foreach(string s in Sorters){
					int sort=1;
					string sortName;
					sortName=s;
					if(s.IndexOf('-')==0){
						sort=-1;
						sortName=s.Substring(1);
					}
					double n;
					String tx=((PropertyObject)x)[sortName].ToString();
					string ty=((PropertyObject)y)[sortName].ToString();
					
					// A numeric value always sorts before a non-numeric one in ascending order,
					// whatever the text says.
					if(double.TryParse(tx,out n)){
						if(double.TryParse(ty,out n)==false)
							return -1*sort;
					}else{
						if(double.TryParse(ty,out n))
							return 1*sort;
					}
					if(double.TryParse(tx,out n) && double.TryParse(ty,out n)){
						double d;
						// Both values parse as double here; equal numbers fall through to the next
						// sort key.
						d=double.Parse(tx)-double.Parse(ty);
						if(d<0)
							return -1*sort;
						else if(d>0)
							return 1*sort;
					}else{
						DateTime dt1=new DateTime(),dt2=new DateTime();
						if(DateTime.TryParse(tx,out dt1) && DateTime.TryParse(ty,out dt2)){
							// Dates are compared by ticks, and the later date returns 1 so it
							// sorts after the earlier one.
							if(dt1.Ticks-dt2.Ticks>0)
								return 1*sort;
							else if(dt1.Ticks-dt2.Ticks<0)
								return -1*sort;
						}else{
							// Neither numbers nor dates: case-insensitive string compare, so "abc"
							// and "ABC" tie and move on to the next key.
							int st=string.Compare(tx,ty,true);
							if(st!=0)
								return st*sort;
						}
					}
				}
				return 0;
			}

			#endregion
		}
		#endregion
	}
}
