/*
 * Holds a scale type with type, brand and model text, list-valued capacity, precision, response
 * time and stability entries, plus a settings header and instructions. It keeps its values in a
 * private Property holder and exposes them through typed properties, a positional indexer with 9
 * own slots and a case-insensitive name indexer. Count and GetName follow the same slot order, and
 * everything beyond the type's own fields is forwarded to the SysObject base. The list-valued
 * fields are set by reference through casts, not converted.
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
	public class MixingScaleType : SysObject 
	{
		public override Object EmptyList
		{
			get
			{
				return  ObjectMap.ActiveMap.ListMixingScaleType;
			}
		}

		/// <summary>
		/// Single holder of all nine field values for this object.
		/// </summary>
		Property property = new Property() ;

		protected MixingScaleType()
		{
		}

		public static MixingScaleType CreateMixingScaleType()
		{
			return new MixingScaleType() ;
		}

		public override Object this[int index]
		{
			get 
			{
				// Order: 0 TypeOfScale, 1 Brand, 2 Model, 3 Capacity, 4 Precision, 5 ResponseTime,
				// 6 Stability, 7 SettingsHeader, 8 SettingsInstructions; index 9 maps to base[0].
				switch (index)
				{
					case 0 :
						return TypeOfScale ;
					case 1 :
						return Brand ;
					case 2 :
						return Model ;
					case 3 :
						return Capacity ;
					case 4 :
						return Precision ;
					case 5 :
						return ResponseTime ;
					case 6 :
						return Stability ;
					case 7 :
						return SettingsHeader ;
					case 8 :
						return SettingsInstructions ;
					default :
						return base[index-9] ;
				}
			}
			set
			{
				switch (index)
				{
					case 0 :
						TypeOfScale = Conversion.Convert.ToString(value) ;
						break;
					case 1 :
						Brand = Conversion.Convert.ToString(value) ;
						break;
					case 2 :
						Model = Conversion.Convert.ToString(value) ;
						break;
					case 3 :
						// List slots are cast, so the value must already be a DoubleList, IntList
						// or StringList, or null. The object is stored as given, so later changes
						// the caller makes to it show up here.
						Capacity = (DoubleList)value ;
						break;
					case 4 :
						Precision = (IntList)value ;
						break;
					case 5 :
						ResponseTime = (DoubleList)value ;
						break;
					case 6 :
						Stability = (StringList)value ;
						break;
					case 7 :
						SettingsHeader = Conversion.Convert.ToString(value) ;
						break;
					case 8 :
						SettingsInstructions = Conversion.Convert.ToString(value) ;
						break;
					default :
						base[index-9] = value ;
						break;
				}
			}
		}

		public override Object this[string name]
		{
			get 
			{
				// The name is lowercased before matching, so any casing of a field name works;
				// other names go to the base.
				switch (name.ToLower())
				{
					case "typeofscale" :
						return TypeOfScale ;
					case "brand" :
						return Brand ;
					case "model" :
						return Model ;
					case "capacity" :
						return Capacity ;
					case "precision" :
						return Precision ;
					case "responsetime" :
						return ResponseTime ;
					case "stability" :
						return Stability ;
					case "settingsheader" :
						return SettingsHeader ;
					case "settingsinstructions" :
						return SettingsInstructions ;
					default :
						return base[name] ;
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "typeofscale" :
						TypeOfScale = Conversion.Convert.ToString(value) ;
						break;
					case "brand" :
						Brand = Conversion.Convert.ToString(value) ;
						break;
					case "model" :
						Model = Conversion.Convert.ToString(value) ;
						break;
					case "capacity" :
						Capacity = (DoubleList)value ;
						break;
					case "precision" :
						Precision = (IntList)value ;
						break;
					case "responsetime" :
						ResponseTime = (DoubleList)value ;
						break;
					case "stability" :
						Stability = (StringList)value ;
						break;
					case "settingsheader" :
						SettingsHeader = Conversion.Convert.ToString(value) ;
						break;
					case "settingsinstructions" :
						SettingsInstructions = Conversion.Convert.ToString(value) ;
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
				// Nine own fields ahead of the base's.
				return 9 + base.Count ;
			}
		}

		[Serializable()]
		private class Property
		{	
			public String	TypeOfScale             = "";
			public String	Brand                   = "";
			public String	Model                   = ""; 
			/// <summary>
			/// Each new object gets its own list objects rather than null for Capacity, Precision,
			/// ResponseTime and Stability.
			/// </summary>
			public DoubleList	Capacity                = new DoubleList() ;
			public IntList	Precision               = new IntList() ;
			public DoubleList	ResponseTime            = new DoubleList() ;
			public StringList	Stability               = new StringList() ;
			public String	SettingsHeader          = "";
			public String	SettingsInstructions    = "";
		}

		public virtual  String TypeOfScale
		{
			get 
			{
				return property.TypeOfScale	;
			}
			set
			{
				property.TypeOfScale	 = value ;
			}
		}
									
		public virtual  String Brand
		{
			get 
			{
				return property.Brand	;
			}
			set
			{
				property.Brand	 = value ;
			}
		}
									
		public virtual  String Model
		{
			get 
			{
				return property.Model	;
			}
			set
			{
				property.Model	 = value ;
			}
		}
									
		public virtual  DoubleList Capacity
		{
			get 
			{
				// Returns the stored list itself, so adding to it changes this object.
				return property.Capacity	;
			}
			set
			{
				property.Capacity	 = value ;
			}
		}
									
		public virtual  IntList Precision
		{
			get 
			{
				return property.Precision	;
			}
			set
			{
				property.Precision	 = value ;
			}
		}
									
		public virtual  DoubleList ResponseTime
		{
			get 
			{
				return property.ResponseTime	;
			}
			set
			{
				property.ResponseTime	 = value ;
			}
		}
									
		public virtual  StringList Stability
		{
			get 
			{
				return property.Stability	;
			}
			set
			{
				property.Stability	 = value ;
			}
		}
									
		public virtual  String SettingsHeader
		{
			get 
			{
				return property.SettingsHeader	;
			}
			set
			{
				property.SettingsHeader	 = value ;
			}
		}
									
		public virtual  String SettingsInstructions
		{
			get 
			{
				return property.SettingsInstructions	;
			}
			set
			{
				property.SettingsInstructions	 = value ;
			}
		}
									

		/// <summary>
		/// Mirrors the indexer order, so index-based loops can pair each value with its name; past
		/// 8, the base answers with the index minus 9.
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0 :
					return "TypeOfScale";
				case 1 :
					return "Brand";
				case 2 :
					return "Model";
				case 3 :
					return "Capacity";
				case 4 :
					return "Precision";
				case 5 :
					return "ResponseTime";
				case 6 :
					return "Stability";
				case 7 :
					return "SettingsHeader";
				case 8 :
					return "SettingsInstructions";
				default:
					return base.GetName(index - 9);
			}
		}
		

		/// <summary>
		/// Fills a map-supplied object from "name=value" strings. Only entries with exactly one '='
		/// are applied, through the name indexer; all others are skipped.
		/// </summary>
		public static implicit operator MixingScaleType(string[] s)
		{
			MixingScaleType po = ObjectMap.ActiveMap.MixingScaleType ;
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
