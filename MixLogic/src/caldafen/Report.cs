/*
 * Holds a Report record with four string fields, kept in a private Property holder and exposed
 * through typed properties and through the framework's positional and case-insensitive name
 * indexers. Slots 0 to 3 are local, and higher indices are sent to UniversalObject.SysObject
 * shifted down by four; GetName and Count follow the same layout. An implicit conversion fills a
 * Report from "name=value" strings.
 */
using System;
using BaseObject;

namespace caldafen
{
	[Serializable]
	public class Report : UniversalObject.SysObject
	{
		[Serializable]
		private class Property
		{
			/// <summary>
			/// Fields start as String.Empty, so a new Report reads empty strings rather than null.
			/// </summary>
			public string  Name = String.Empty;
			public string  AccountGUID = String.Empty;
			public string  CreateDate = String.Empty;
			public string  Document = String.Empty;
		}
		public override object EmptyList { get { return ObjectMap.ActiveMap.ListReport; } }

		Property property = new Property();

		// Constructors

		protected Report() {}

		public static Report CreateReport() { return new Report(); }

		// Interface Implementations

		public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0: return this.Name;
					case 1: return this.AccountGUID;
					case 2: return this.CreateDate;
					case 3: return this.Document;
					// Index 4 maps to base[0], 5 to base[1], and so on.
					default: return base[index-4];
				}
			}
			set
			{
				// Each value is passed through Conversion.Convert.ToString before it is stored, so
				// a non-string value is saved as text.
				switch(index)
				{
					case 0: this.Name = Conversion.Convert.ToString(value); break;
					case 1: this.AccountGUID = Conversion.Convert.ToString(value); break;
					case 2: this.CreateDate = Conversion.Convert.ToString(value); break;
					case 3: this.Document = Conversion.Convert.ToString(value); break;
					default: base[index-4] = value; break;
				}
			}
		}

		public override object this[string name]
		{
			get
			{
				// Lowercases the name first, so "AccountGuid" and "accountguid" both match.
				switch(name.ToLower())
				{
					case "name": return this.Name;
					case "accountguid": return this.AccountGUID;
					case "createdate": return this.CreateDate;
					case "document": return this.Document;
					default: return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "name": this.Name = Conversion.Convert.ToString(value); break;
					case "accountguid": this.AccountGUID = Conversion.Convert.ToString(value); break;
					case "createdate": this.CreateDate = Conversion.Convert.ToString(value); break;
					case "document": this.Document = Conversion.Convert.ToString(value); break;
					default: base[name] = value; break;
				}
			}
		}

		/// <summary>
		/// Counts four local slots ahead of the base ones, matching the offset of 4.
		/// </summary>
		public override int Count { get { return 4 + base.Count; } }

		public virtual string Name
		{
			get { return property.Name; } 
			set { property.Name = value; }    
		}

		public virtual string AccountGUID
		{
			get { return property.AccountGUID; } 
			set { property.AccountGUID = value; }    
		}

		public virtual string CreateDate
		{
			get { return property.CreateDate; } 
			set { property.CreateDate = value; }    
		}

		public virtual string Document
		{
			get { return property.Document; } 
			set { property.Document = value; }    
		}

		public override string GetName(int index)
		{
			switch(index)
			{
				case 0: return "Name";
				case 1: return "AccountGUID";
				case 2: return "CreateDate";
				case 3: return "Document";
				// Uses the same offset of 4 as the indexers, so names stay in step with the
				// positions.
				default: return base.GetName(index-4);
			}
		}

		public static implicit operator Report(string [] s) 
		{ 
			Report tbl = ObjectMap.ActiveMap.Report; 
			
			foreach(string s1 in s) 
			{ 
				// "Name=Q1" sets Name to "Q1"; entries without exactly one '=' are ignored.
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
