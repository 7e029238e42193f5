/*
 * Pairs a list of account groups (Members) with a list of reporting features and keeps both in a
 * private Property holder filled from ObjectMap.ActiveMap. Both are exposed through typed
 * properties and through the framework's positional and case-insensitive name indexers. Slots 0
 * and 1 are local; higher indices go to UniversalObject.SysObject shifted down by two, and GetName
 * and Count match that layout.
 */
using System;
using BaseObject;

namespace caldafen
{
	[Serializable]
	public class ReportGroup : UniversalObject.SysObject
	{
		[Serializable]
		private class Property
		{
			/// <summary>
			/// Both lists start as whatever the active map supplies when the group is created.
			/// </summary>
			public AccountGroupList  Members = ObjectMap.ActiveMap.ListAccountGroup ;
			public ReportingFeatureList  ReportingFeatures = ObjectMap.ActiveMap.ListReportingFeature ;
		}
		public override object EmptyList { get { return ObjectMap.ActiveMap.ListReportGroup; } }

		Property property = new Property();

		// Constructors

		protected ReportGroup() {}

		public static ReportGroup CreateReportGroup() { return new ReportGroup(); }

		// Interface Implementations

		public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0: return this.Members;
					case 1: return this.ReportingFeatures;
					// Index 2 maps to base[0].
					default: return base[index-2];
				}
			}
			set
			{
				switch(index)
				{
					// Expects the list types themselves; any other value throws
					// InvalidCastException on the cast.
					case 0: this.Members = (AccountGroupList)value; break;
					case 1: this.ReportingFeatures = (ReportingFeatureList)value; break;
					default: base[index-2] = value; break;
				}
			}
		}

		public override object this[string name]
		{
			get
			{
				switch(name.ToLower())
				{
					case "members": return this.Members;
					case "reportingfeatures": return this.ReportingFeatures;
					default: return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "members": this.Members = (AccountGroupList)value; break;
					case "reportingfeatures": this.ReportingFeatures = (ReportingFeatureList)value; break;
					default: base[name] = value; break;
				}
			}
		}

		/// <summary>
		/// Counts two local slots ahead of the base ones.
		/// </summary>
		public override int Count { get { return 2 + base.Count; } }

		public virtual AccountGroupList Members
		{
			get { return property.Members; } 
			set { property.Members = value; }    
		}

		public virtual ReportingFeatureList ReportingFeatures
		{
			get { return property.ReportingFeatures; } 
			set { property.ReportingFeatures = value; }    
		}

		public override string GetName(int index)
		{
			switch(index)
			{
				case 0: return "Members";
				case 1: return "ReportingFeatures";
				default: return base.GetName(index-2);
			}
		}

		public static implicit operator ReportGroup(string [] s) 
		{ 
			ReportGroup tbl = ObjectMap.ActiveMap.ReportGroup; 
			
			foreach(string s1 in s) 
			{ 
				// Only pairs with a single '=' are used. The two local names cast to list types,
				// so a string value is taken only by names the base indexer handles.
				string[] vals = s1.Split('='); 
				if (vals.Length == 2) 
				{ 
					tbl[vals[0]]= vals[1]; 
				} 
			} 
			
			return tbl; 
		}

	}
}
