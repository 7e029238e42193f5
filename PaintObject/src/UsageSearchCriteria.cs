/*
 * Represents a search as a method, a tab and a list of field entries, stored as a PropertyObject
 * whose values are reached by position or by case-insensitive name, with its three properties
 * placed ahead of the inherited ones. New objects and lists come from ObjectMap.ActiveMap
 * templates. UsageSearchCriteriaList loads these objects from ObjectNode children or string
 * arrays, writes them as tagged text, and sorts them with a nested comparer keyed on property
 * names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BaseObject;
using UniversalObject;
using System.Collections;

namespace PaintObject
{
	[Serializable()]
	public class UsageSearchCriteria : PropertyObject
	{
		/// <summary>
		/// Kept outside this class's indexers, GetName and Count.
		/// </summary>
		public int? InternalId;
		#region EmptyList - Property that returns an empty list of the correct type
		
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListUsageSearchCriteria;
			}
		}
		
		#endregion

		/// <summary>
		/// Backing values for the public properties. The strings start empty, and the field list is
		/// taken from the active map as each instance is built.
		/// </summary>
		[Serializable()]
		private class Property
		{
			public string SearchMethod=string.Empty;
			public string SearchTab=string.Empty;
			public UsageSearchFieldList UsageSearchFields=ObjectMap.ActiveMap.ListUsageSearchField;
		}
		private Property property=new Property();
		protected UsageSearchCriteria (){}
		
		/// <summary>
		/// Static method for c# people; just calls constructor
		/// </summary>
		/// <returns></returns>
		public static UsageSearchCriteria CreateUsageSearchCriteria ()
		{
			return new UsageSearchCriteria();
		}

		#region PropertyObject Members
		#region Index methods
		/// <summary>
		/// Positions 0 to 2 are this class's properties. Later indexes shift down by three to the
		/// base, e.g. index 5 reads base[2], which matches Count and GetName.
		/// </summary>
		public override object this[int index]
		{
			get {
				switch(index)
				{
					case 0: return SearchMethod;//will automatically cast to string
					case 1: return SearchTab;//will automatically cast to string
					case 2: return UsageSearchFields;//will automatically cast to UsageSearchFieldList
					default: return base[index-3];//otherwise, get the parent's info
				}
			}
			set {
				switch(index)
				{
					case 0: SearchMethod=Conversion.Convert.ToString(value);break;
					case 1: SearchTab=Conversion.Convert.ToString(value);break;
					// Only a UsageSearchFieldList passes this cast. Any other object, including a
					// single UsageSearchField, throws InvalidCastException.
					case 2: UsageSearchFields=(UsageSearchFieldList)value;break;
					default: base[index-3]=value;break;
				}
			}
		}
		
		/// <summary>
		/// Names are lower-cased before matching, so any casing works. Unlisted names fall through
		/// to the base indexer.
		/// </summary>
		public override object this[string name]
		{
			get {
				switch(name.ToLower()){
					case "searchmethod": return SearchMethod;//will automatically cast to string
    case "searchtab": return SearchTab;//will automatically cast to string
    case "usagesearchfields": return UsageSearchFields;//will automatically cast to UsageSearchFieldList
					
					default: return base[name];
				}
			}
			set {
				switch(name.ToLower()){
					case "searchmethod": SearchMethod=Conversion.Convert.ToString(value);break;
						case "searchtab": SearchTab=Conversion.Convert.ToString(value);break;
						case "usagesearchfields": UsageSearchFields=(UsageSearchFieldList)value;break;
						
					default: base[name]=value;break;
				}
			}
		}
		#endregion
		
		#region Count - Property that Returns number of properties of object
		
		public override int Count {
			get {
				// Three own properties plus the base count, matching the three-place offset in the
				// integer indexer and GetName.
				return 3+base.Count;
			}
		}
		
		#endregion
		#region SearchMethod - Property
		
		public virtual string SearchMethod {
			get {
				return property.SearchMethod;
			}
			set {
				property.SearchMethod=value;
			}
		}		
		#endregion
		#region SearchTab - Property
		
		public virtual string SearchTab {
			get {
				return property.SearchTab;
			}
			set {
				property.SearchTab=value;
			}
		}		
		#endregion
		#region UsageSearchFields - Property
		
		public virtual UsageSearchFieldList UsageSearchFields {
			get {
				return property.UsageSearchFields;
			}
			set {
				property.UsageSearchFields=value;
			}
		}		
		#endregion
		
		#region GetName(int) - Method that Gets the name associated with the index
		public override string GetName (int index)
		{
			switch(index)
			{
					case 0: return "SearchMethod";
					case 1: return "SearchTab";
					case 2: return "UsageSearchFields";
					default: return base.GetName(index - 3);
			}
		}
		
		#endregion
		#endregion
		#region Conversion
		
		/// <summary>
		/// Sets properties from "name=value" strings, e.g. "SearchTab=Colors" sets SearchTab.
		/// Entries without exactly one '=' are ignored.
		/// </summary>
		public static implicit operator UsageSearchCriteria (string[] s)
		{
			UsageSearchCriteria o = ObjectMap.ActiveMap.UsageSearchCriteria;
			foreach(string st in s){
				string[] ss = st.Split(new char[]{'='});
				if(ss.Length==2){
					o[ss[0]]=ss[1];
				}
			}
			return o;
		}
		
		#endregion
	}//class
	
	/// <summary>
	/// UsageSearchCriteria object list
	/// </summary>
	[Serializable()]
	public class UsageSearchCriteriaList : List<UsageSearchCriteria>,IPropertyObjectList, IList
	{
		/// <summary>
		/// Casts each element, so an element that is not a UsageSearchCriteria throws
		/// InvalidCastException.
		/// </summary>
		public UsageSearchCriteriaList (IPropertyObjectList lst)
		{
			foreach (object o in lst)
				Add((UsageSearchCriteria)o);
		}

		/// <summary>
		/// Lets a single object stand in for a list by adding it to a list obtained from the active
		/// map.
		/// </summary>
		public static implicit operator UsageSearchCriteriaList (UsageSearchCriteria o)
		{
			UsageSearchCriteriaList r = ObjectMap.ActiveMap.ListUsageSearchCriteria;
			r.Add(o);
			return r;
		}
		
		/// <summary>
		/// Loads the UsageSearchCriteriasList from a BaseObject.ObjectNode
		/// </summary>
		/// <param name="nd">the node to load from</param>
		public void FromNode(ObjectNode nd)
		{
			// Builds one object per child node, in node order, each filled by its own FromNode.
			foreach(ObjectNode n in nd.SubNodes){
				UsageSearchCriteria o = ObjectMap.ActiveMap.UsageSearchCriteria;
				o.FromNode(n);
				this.Add(o);
			}
		}
		
		/// <summary>
		/// Converts list to a string.
		/// </summary>
		/// <returns>a string that represents the list instead of an Id number</returns>
		public string ToStringList () 
		{
			// Each item's ToString text is wrapped in tags and ended with CRLF. An empty list
			// yields an empty string.
			StringBuilder s = new StringBuilder();
			foreach(UsageSearchCriteria o in this)
				s.Append("<UsageSearchCriteria>" + o.ToString() + "</UsageSearchCriteria>\r\n");
			return s.ToString();
		}

		public void AddToStringList (StringBuilder sb)
		{
			foreach (UsageSearchCriteria o in this)
				sb.Append("<UsageSearchCriteria>" + o.ToString () + "</UsageSearchCriteria>\r\n");
		}

		/// <summary>
		/// Adds a new item to the list based on string array.
		/// </summary>
		/// <remarks>ObjectMap.ActiveMap.UsageSearchCriteria is used as a new template</remarks>
		/// <param name="values"></param>
		public void AddFromStrings(string[] values)
		{
		    UsageSearchCriteria o;
			o = ObjectMap.ActiveMap.UsageSearchCriteria;
			// Filling happens before Add, so if FromStrings throws, the list is unchanged.
			o.FromStrings(values);
			this.Add(o);
		}

		#region IPropertyObjectList Members
		#endregion

		#region IPropertyObjectList Members

		/// <summary>
		/// Just like the List()
		/// </summary>
		public object[] List{
			get{ 
				// Copies the items into a new object array, so later list changes do not alter the
				// array.
				List<object> lst=new List<object> ();
				foreach(UsageSearchCriteria o in this)
					lst.Add(o);
				return lst.ToArray();
			}
		}
		
		public object EmptyObject 
		{ 
			get{
				return ObjectMap.ActiveMap.UsageSearchCriteria;
			} 
		}

		#endregion
		#region Static methods for C# people

		protected UsageSearchCriteriaList (){}

		/// <summary>
		/// Static method for c# people; just calls constructor
		/// </summary>
		/// <returns></returns>
		public static UsageSearchCriteriaList CreateUsageSearchCriteriaList ()
		{
			return new UsageSearchCriteriaList();
		}
		/// <summary>
		/// Compares by the listed property names in turn until one differs. The comparison routine
		/// is chosen at construction.
		/// </summary>
		public class UsageSearchCriteriaSorter : IComparer<UsageSearchCriteria>
		{
			#region IComparer<UsageSearchCriteria> Members

			public delegate int HandleCompare(UsageSearchCriteria x, UsageSearchCriteria y);
			public UsageSearchCriteriaSorter(string sortby)
			{
				// "SearchTab, -SearchMethod" becomes "SearchTab" and "-SearchMethod" after
				// trimming. The leading '-' later makes that key descending.
				Sorters=sortby.Split(new char[]{','});
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i]=Sorters[i].Trim();
				CompareMethod=new HandleCompare(ComplexCompare);
			}

			private string[] Sorters;
			private HandleCompare CompareMethod;
			public UsageSearchCriteriaSorter(string sortby,bool useAlphaCompare)
			{
				Sorters=sortby.Split(new char[]{','});
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i]=Sorters[i].Trim();
				// False keeps the number, date and text comparison of the one-argument
				// constructor. True uses plain text comparison instead.
				if(useAlphaCompare==false)
					CompareMethod=new HandleCompare(ComplexCompare);
				else
					CompareMethod=new HandleCompare(DefaultCompare);
			}
			
			/// <summary>
			/// Sorters stays unset here, and the supplied delegate alone decides the order.
			/// </summary>
			public UsageSearchCriteriaSorter(HandleCompare hc)
			{
				CompareMethod=hc;
			}
			#region IComparer<UsageSearchCriteria> Members

			public int Compare(UsageSearchCriteria x, UsageSearchCriteria y)
			{
				return CompareMethod(x,y);
			}

			/// <summary>
			/// Returns string compare value
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			private int DefaultCompare(UsageSearchCriteria x, UsageSearchCriteria y)
			{
				foreach(string s in Sorters){
					int sort=1;
					string sortName;
					sortName=s;
					if(s.IndexOf('-')==0){
						sort=-1;
						sortName=s.Substring(1);
					}
					int intSort;
					// Uses a culture-sensitive, case-sensitive text comparison, with the sign
					// flipped for descending keys. A tie moves on to the next key, and ties on all
					// keys give 0.
					intSort=string.Compare(x[sortName].ToString(),y[sortName].ToString());
					if(intSort!=0)
						return intSort*sort;
				}
				return 0;
			}

			/// <summary>
			/// Returns compare values. First checks numeric, then datetime then string compare.
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			private int ComplexCompare(UsageSearchCriteria x, UsageSearchCriteria y)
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
					String tx=x[sortName].ToString();
					string ty=y[sortName].ToString();
					
					// A numeric value sorts before a non-numeric one, e.g. "12" against "blue"
					// returns -1, or 1 for a descending key.
					if(double.TryParse(tx,out n)){
						if(double.TryParse(ty,out n)==false)
							return -1*sort;
					}else{
						if(double.TryParse(ty,out n))
							return 1*sort;
					}
					if(double.TryParse(tx,out n) && double.TryParse(ty,out n)){
						double d;
						// Both values are numeric here: "9" against "10" gives d = -1 and returns
						// -1, whereas text order would put "10" first.
						d=double.Parse(tx)-double.Parse(ty);
						if(d<0)
							return -1*sort;
						else if(d>0)
							return 1*sort;
					}else{
						DateTime dt1=new DateTime(),dt2=new DateTime();
						// Dates are compared by ticks only when both strings parse as dates.
						// Otherwise the text is compared ignoring case.
						if(DateTime.TryParse(tx,out dt1) && DateTime.TryParse(ty,out dt2)){
							if(dt1.Ticks-dt2.Ticks>0)
								return 1*sort;
							else if(dt1.Ticks-dt2.Ticks<0)
								return -1*sort;
						}else{
							int st=string.Compare(tx,ty,true);
							if(st!=0)
								return st*sort;
						}
					}
				}
				// No key separated the two objects.
				return 0;
			}

			#endregion
		}
		#endregion

		#endregion
	}//end class
}//end namespace
