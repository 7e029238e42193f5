/*
 * Holds a record with two text fields, Description and SettingReference, kept in a private
 * Property holder. The fields are reached through typed properties, a positional indexer and a
 * name indexer. Positions 0 and 1 are the record's own, and every higher position or unknown name
 * goes to the SysObject base. Positions are shifted down by 2 for the base, so Count and GetName
 * stay aligned.
 */
namespace caldafen
{
	using System;
	using System.Xml.Serialization ;
	using System.Xml.Schema ;
	using BaseObject ;
	using UniversalObject ;
	using BaseObject.Lists;
	using ValtaDex ;

	[Serializable()]
	public class Feature : SysObject 
	{
		public override Object EmptyList
		{
			get
			{
				return  ObjectMap.ActiveMap.ListFeature;
			}
		}

		Property property = new Property() ;

		protected Feature()
		{
		}

		public static Feature CreateFeature()
		{
			return new Feature() ;
		}

		public override Object this[int index]
		{
			get 
			{
				// Index 3, for example, reads base[1].
				switch (index)
				{
					case 0 :
						return Description ;
					case 1 :
						return SettingReference ;
					default :
						return base[index-2] ;
				}
			}
			set
			{
				switch (index)
				{
					case 0 :
						// Values pass through Conversion.Convert.ToString, so non-string input is
						// converted rather than cast.
						Description = Conversion.Convert.ToString(value) ;
						break;
					case 1 :
						SettingReference = Conversion.Convert.ToString(value) ;
						break;
					default :
						base[index-2] = value ;
						break;
				}
			}
		}

		public override Object this[string name]
		{
			get 
			{
				// Names are lowercased first, so "Description" and "DESCRIPTION" both match.
				switch (name.ToLower())
				{
					case "description" :
						return Description ;
					case "settingreference" :
						return SettingReference ;
					default :
						return base[name] ;
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "description" :
						Description = Conversion.Convert.ToString(value) ;
						break;
					case "settingreference" :
						SettingReference = Conversion.Convert.ToString(value) ;
						break;
					default :
						base[name] = value ;
						break;
				}
			}
		}

		public override int Count 
		{
			get
			{
				// The two own fields plus the base's fields.
				return 2 + base.Count ;
			}
		}

		[Serializable()]
		private class Property
		{	
			public String	Description             = "";
			public String	SettingReference        = ""; 
		}

		public virtual  String Description
		{
			get 
			{
				return property.Description	;
			}
			set
			{
				property.Description	 = value ;
			}
		}
									
		public virtual  String SettingReference
		{
			get 
			{
				return property.SettingReference	;
			}
			set
			{
				property.SettingReference	 = value ;
			}
		}
									

		public override string GetName(int index)
		{
			switch (index)
			{
				case 0 :
					return "Description";
				case 1 :
					return "SettingReference";
				default:
					return base.GetName(index - 2);
			}
		}
		

		/// <summary>
		/// Builds a Feature from "name=value" entries through the name indexer. An entry that does
		/// not split into exactly two parts, such as "a=b=c" or "a", is skipped.
		/// </summary>
		public static implicit operator Feature(string[] s)
		{
			Feature po = ObjectMap.ActiveMap.Feature ;
			foreach (string raw in s)
			{
				string[] keyvalue = raw.Split('=');
				if (keyvalue.Length == 2)
				{
					po[keyvalue[0]] = keyvalue[1]; 
				}
			}
			return po;
		}
		


	}
}
