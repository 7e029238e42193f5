/*
 * Represents one search entry, a field name paired with a user entry, as a PropertyObject
 * reachable by position or by case-insensitive name, with its two properties placed ahead of the
 * inherited ones. UserEntryTranslated gives display text for certain field names by pushing a
 * translation context, converting the entry and popping the context again. UsageSearchFieldList
 * builds entries from ObjectNode children or string arrays using ObjectMap.ActiveMap templates,
 * writes them as tagged text, and sorts them with a nested comparer keyed on property names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BaseObject;
using UniversalObject;
using System.Collections;
using Translation;
using Conversion;

namespace PaintObject
{
	[Serializable()]
	public class UsageSearchField : PropertyObject
	{
		/// <summary>
		/// Not covered by this class's indexers, GetName or Count.
		/// </summary>
		public int? InternalId;
		#region EmptyList - Property that returns an empty list of the correct type
		
		public override object EmptyList {
			get {
				return ObjectMap.ActiveMap.ListUsageSearchField;
			}
		}
		
		#endregion

		/// <summary>
		/// Backing values for FieldName and UserEntry, both starting as empty strings rather than
		/// null.
		/// </summary>
		[Serializable()]
		private class Property
		{
			public string FieldName=string.Empty;
			public string UserEntry=string.Empty;
		}
		private Property property=new Property();
		protected UsageSearchField (){}
		
		/// <summary>
		/// Static method for c# people; just calls constructor
		/// </summary>
		/// <returns></returns>
		public static UsageSearchField CreateUsageSearchField ()
		{
			return new UsageSearchField();
		}

		#region PropertyObject Members
		#region Index methods
		/// <summary>
		/// Indexes 0 and 1 belong to this class. Higher ones shift down by two, e.g. index 4 reads
		/// base[2], which is why Count adds 2.
		/// </summary>
		public override object this[int index]
		{
			get {
				switch(index)
				{
					case 0: return FieldName;//will automatically cast to string
					case 1: return UserEntry;//will automatically cast to string
					default: return base[index-2];//otherwise, get the parent's info
				}
			}
			set {
				switch(index)
				{
					// Every incoming value goes through Conversion.Convert.ToString before being
					// stored.
					case 0: FieldName=Conversion.Convert.ToString(value);break;
					case 1: UserEntry=Conversion.Convert.ToString(value);break;
					default: base[index-2]=value;break;
				}
			}
		}
		
		/// <summary>
		/// Lower-cases the name first, so any casing of the two names matches. Other names go to
		/// the base indexer.
		/// </summary>
		public override object this[string name]
		{
			get {
				switch(name.ToLower()){
					case "fieldname": return FieldName;//will automatically cast to string
    case "userentry": return UserEntry;//will automatically cast to string
					
					default: return base[name];
				}
			}
			set {
				switch(name.ToLower()){
					case "fieldname": FieldName=Conversion.Convert.ToString(value);break;
						case "userentry": UserEntry=Conversion.Convert.ToString(value);break;
						
					default: base[name]=value;break;
				}
			}
		}
		#endregion
		
		#region Count - Property that Returns number of properties of object
		
		public override int Count {
			get {
				return 2+base.Count;
			}
		}
		
		#endregion
		#region FieldName - Property
		
		public virtual string FieldName {
			get {
				return property.FieldName;
			}
			set {
				property.FieldName=value;
			}
		}		
		#endregion
		#region UserEntry - Property
		
		public virtual string UserEntry {
			get {
				return property.UserEntry;
			}
			set {
				property.UserEntry=value;
			}
		}		
		#endregion
		
		#region GetName(int) - Method that Gets the name associated with the index
		/// <summary>
		/// Keeps the same order as the integer indexer, so names and values pair up by position.
		/// </summary>
		public override string GetName (int index)
		{
			switch(index)
			{
					case 0: return "FieldName";
					case 1: return "UserEntry";
					default: return base.GetName(index - 2);
			}
		}
		
		#endregion
		#endregion
		#region Conversion
		
		/// <summary>
		/// Parses "name=value" strings, e.g. {"FieldName=part name", "UserEntry=Door"} sets both
		/// properties. Strings that split into anything other than two parts are skipped.
		/// </summary>
		public static implicit operator UsageSearchField (string[] s)
		{
			UsageSearchField o = ObjectMap.ActiveMap.UsageSearchField;
			foreach(string st in s){
				string[] ss = st.Split(new char[]{'='});
				if(ss.Length==2){
					o[ss[0]]=ss[1];
				}
			}
			return o;
		}

		/// <summary>
		/// Only the seven field names below are translated, matched after lower-casing FieldName,
		/// so "Color Group" selects the color-family context. Any other name returns UserEntry
		/// unchanged.
		/// </summary>
		public string UserEntryTranslated{
			get{
				string s=UserEntry;
				switch(FieldName.ToLower()){
					case "activity since":
						// Each case pushes its context, converts UserEntry through trx to a
						// string, then pops the context. This leaves the translator's context
						// stack as it was once the case completes.
						Translator.CurrentTranslator.PushTranslationContext
		(new TranslationContext("APPLICATIONDATA.SELECTBOXES.DAYSWEEKSMONTHSYEAR"));
						s=(string)(trx)UserEntry;
						Translator.CurrentTranslator.PopTranslationContext();
						break;
					case "color group":
						Translator.CurrentTranslator.PushTranslationContext
		(TranslationContext.ColorDataColorFamily);
						s=(string)(trx)UserEntry;
						Translator.CurrentTranslator.PopTranslationContext();
						break;
					case "part name":
						Translator.CurrentTranslator.PushTranslationContext
		(TranslationContext.ColorDataPartName);
						s=(string)(trx)UserEntry;
						Translator.CurrentTranslator.PopTranslationContext();
						break;
					case "color type":
						Translator.CurrentTranslator.PushTranslationContext
		(TranslationContext.ColorDataOriginalColorType);
						s=(string)(trx)UserEntry;
						Translator.CurrentTranslator.PopTranslationContext();
						break;
					case "manufacturer type":
						Translator.CurrentTranslator.PushTranslationContext
		(TranslationContext.ColorDataManufacturerType);
						s=(string)(trx)UserEntry;
						Translator.CurrentTranslator.PopTranslationContext();
						break;
					case "own color type":
						Translator.CurrentTranslator.PushTranslationContext
		(TranslationContext.AppData_OwnColorType);
						s=(string)(trx)UserEntry;
						Translator.CurrentTranslator.PopTranslationContext();
						break;
					case "sprayout available":
						Translator.CurrentTranslator.PushTranslationContext
		(TranslationContext.AppData_Available);
						s=(string)(trx)UserEntry;
						Translator.CurrentTranslator.PopTranslationContext();
						break;
				}
				return s;
			}
		}
		
		#endregion
	}//class
	
	/// <summary>
	/// UsageSearchField object list
	/// </summary>
	[Serializable()]
	public class UsageSearchFieldList : List<UsageSearchField>,IPropertyObjectList, IList
	{
		/// <summary>
		/// Casts each element, so an element that is not a UsageSearchField throws
		/// InvalidCastException.
		/// </summary>
		public UsageSearchFieldList (IPropertyObjectList lst)
		{
			foreach (object o in lst)
				Add((UsageSearchField)o);
		}

		/// <summary>
		/// Turns one entry into a list by adding it to a list obtained from the active map.
		/// </summary>
		public static implicit operator UsageSearchFieldList (UsageSearchField o)
		{
			UsageSearchFieldList r = ObjectMap.ActiveMap.ListUsageSearchField;
			r.Add(o);
			return r;
		}
		
		/// <summary>
		/// Loads the UsageSearchFieldsList from a BaseObject.ObjectNode
		/// </summary>
		/// <param name="nd">the node to load from</param>
		public void FromNode(ObjectNode nd)
		{
			// Builds one entry per child node, in node order, each from the active map's template.
			foreach(ObjectNode n in nd.SubNodes){
				UsageSearchField o = ObjectMap.ActiveMap.UsageSearchField;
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
			// Each item is wrapped in UsageSearchField tags and ends with CRLF. An empty list
			// yields an empty string.
			StringBuilder s = new StringBuilder();
			foreach(UsageSearchField o in this)
				s.Append("<UsageSearchField>" + o.ToString() + "</UsageSearchField>\r\n");
			return s.ToString();
		}

		/// <summary>
		/// Writes the same text as ToStringList straight into the caller's builder.
		/// </summary>
		public void AddToStringList (StringBuilder sb)
		{
			foreach (UsageSearchField o in this)
				sb.Append("<UsageSearchField>" + o.ToString () + "</UsageSearchField>\r\n");
		}

		/// <summary>
		/// Adds a new item to the list based on string array.
		/// </summary>
		/// <remarks>ObjectMap.ActiveMap.UsageSearchField is used as a new template</remarks>
		/// <param name="values"></param>
		public void AddFromStrings(string[] values)
		{
		    UsageSearchField o;
			o = ObjectMap.ActiveMap.UsageSearchField;
			// Filling happens before Add, so if FromStrings throws, nothing is added.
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
				// Returns a new array snapshot, which later list changes do not alter.
				List<object> lst=new List<object> ();
				foreach(UsageSearchField o in this)
					lst.Add(o);
				return lst.ToArray();
			}
		}
		
		public object EmptyObject 
		{ 
			get{
				// The same template source that FromNode and AddFromStrings use.
				return ObjectMap.ActiveMap.UsageSearchField;
			} 
		}

		#endregion
		#region Static methods for C# people

		protected UsageSearchFieldList (){}

		/// <summary>
		/// Static method for c# people; just calls constructor
		/// </summary>
		/// <returns></returns>
		public static UsageSearchFieldList CreateUsageSearchFieldList ()
		{
			return new UsageSearchFieldList();
		}
		/// <summary>
		/// Orders entries by comma-separated property names, with the first non-zero key result
		/// deciding.
		/// </summary>
		public class UsageSearchFieldSorter : IComparer<UsageSearchField>
		{
			#region IComparer<UsageSearchField> Members

			public delegate int HandleCompare(UsageSearchField x, UsageSearchField y);
			public UsageSearchFieldSorter(string sortby)
			{
				// "FieldName, -UserEntry" splits into "FieldName" and "-UserEntry" after trimming.
				// The dash makes that key descending.
				Sorters=sortby.Split(new char[]{','});
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i]=Sorters[i].Trim();
				CompareMethod=new HandleCompare(ComplexCompare);
			}

			private string[] Sorters;
			private HandleCompare CompareMethod;
			public UsageSearchFieldSorter(string sortby,bool useAlphaCompare)
			{
				Sorters=sortby.Split(new char[]{','});
				for(int i=0;i<Sorters.Length;i++)
					Sorters[i]=Sorters[i].Trim();
				// True selects plain culture-sensitive text comparison. False gives the number,
				// date and case-insensitive text comparison of the one-argument constructor.
				if(useAlphaCompare==false)
					CompareMethod=new HandleCompare(ComplexCompare);
				else
					CompareMethod=new HandleCompare(DefaultCompare);
			}
			
			/// <summary>
			/// Sorters is left null here, and the given delegate handles every comparison.
			/// </summary>
			public UsageSearchFieldSorter(HandleCompare hc)
			{
				CompareMethod=hc;
			}
			#region IComparer<UsageSearchField> Members

			public int Compare(UsageSearchField x, UsageSearchField y)
			{
				return CompareMethod(x,y);
			}

			/// <summary>
			/// Returns string compare value
			/// </summary>
			/// <param name="x"></param>
			/// <param name="y"></param>
			/// <returns></returns>
			private int DefaultCompare(UsageSearchField x, UsageSearchField y)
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
					// Compares the two values' ToString text using culture-based, case-sensitive
					// rules, with the sign flipped for a '-' key. A tie goes on to the next key.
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
			private int ComplexCompare(UsageSearchField x, UsageSearchField y)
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
					
					// Mixed pairs are decided first: a numeric value comes before a non-numeric
					// one, e.g. "3" versus "red" gives -1, or 1 for a descending key.
					if(double.TryParse(tx,out n)){
						if(double.TryParse(ty,out n)==false)
							return -1*sort;
					}else{
						if(double.TryParse(ty,out n))
							return 1*sort;
					}
					if(double.TryParse(tx,out n) && double.TryParse(ty,out n)){
						double d;
						// Both values are numeric: "2.5" versus "10" gives d = -7.5 and so -1,
						// unlike text order.
						d=double.Parse(tx)-double.Parse(ty);
						if(d<0)
							return -1*sort;
						else if(d>0)
							return 1*sort;
					}else{
						DateTime dt1=new DateTime(),dt2=new DateTime();
						// Ticks decide only when both strings parse as dates. Otherwise a
						// case-insensitive text compare runs, where "abc" and "ABC" tie and pass
						// to the next key.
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
				// All keys tied, so the entries count as equal.
				return 0;
			}

			#endregion
		}
		#endregion

		#endregion
	}//end class
}//end namespace
