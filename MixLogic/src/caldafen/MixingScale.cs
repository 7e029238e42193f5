/*
 * Stores one scale record. It has text details such as location, port, model, serial number and
 * firmware, plus numeric capacity, precision and response time, a stability string and a
 * MixingScaleType. Values live in a private Property holder and are reached through typed
 * properties, a positional indexer with 11 own slots, and a name indexer. Anything past slot 10,
 * and any unknown name, goes to the SysObject base. Count, GetName and both indexers share one
 * slot order, so a new field must be added to all four with the offset raised.
 */
namespace caldafen
{
	using System;
	using System.Xml.Serialization ;
	using System.Xml.Schema ;
	using BaseObject ;
	using UniversalObject ;
	using ValtaDex ;

	[Serializable()]
	public class MixingScale : SysObject 
	{
		public override Object EmptyList
		{
			get
			{
				return  ObjectMap.ActiveMap.ListMixingScale;
			}
		}

		/// <summary>
		/// Per-object storage for every own field value; each typed property reads and writes it.
		/// </summary>
		Property property = new Property() ;

		protected MixingScale()
		{
		}

		public static MixingScale CreateMixingScale()
		{
			return new MixingScale() ;
		}

		public override Object this[int index]
		{
			get 
			{
				// Slot order runs from 0 Location to 10 ScaleType; index 11 reads base[0] and
				// index 12 reads base[1].
				switch (index)
				{
					case 0 :
						return Location ;
					case 1 :
						return CommunicationsPort ;
					case 2 :
						return EcoMixModel ;
					case 3 :
						return SerialNumber ;
					case 4 :
						return FirmwareRevision ;
					case 5 :
						return LastUpdated ;
					case 6 :
						return Capacity ;
					case 7 :
						return Precision ;
					case 8 :
						return ResponseTime ;
					case 9 :
						return Stability ;
					case 10 :
						return ScaleType ;
					default :
						return base[index-11] ;
				}
			}
			set
			{
				switch (index)
				{
					case 0 :
						// Text slots convert the incoming object with Conversion.Convert.ToString.
						Location = Conversion.Convert.ToString(value) ;
						break;
					case 1 :
						CommunicationsPort = Conversion.Convert.ToString(value) ;
						break;
					case 2 :
						EcoMixModel = Conversion.Convert.ToString(value) ;
						break;
					case 3 :
						SerialNumber = Conversion.Convert.ToString(value) ;
						break;
					case 4 :
						FirmwareRevision = Conversion.Convert.ToString(value) ;
						break;
					case 5 :
						LastUpdated = Conversion.Convert.ToString(value) ;
						break;
					case 6 :
						Capacity = Conversion.Convert.ToDouble(value) ;
						break;
					case 7 :
						Precision = Conversion.Convert.ToInt32(value) ;
						break;
					case 8 :
						ResponseTime = Conversion.Convert.ToDouble(value) ;
						break;
					case 9 :
						Stability = Conversion.Convert.ToString(value) ;
						break;
					case 10 :
						// A plain cast: the value must already be a MixingScaleType or null,
						// otherwise InvalidCastException is thrown, and no conversion runs.
						ScaleType = (MixingScaleType)value ;
						break;
					default :
						base[index-11] = value ;
						break;
				}
			}
		}

		public override Object this[string name]
		{
			get 
			{
				// Lowercasing the name makes lookups case-insensitive, so "SerialNumber" and
				// "serialnumber" reach the same field.
				switch (name.ToLower())
				{
					case "location" :
						return Location ;
					case "communicationsport" :
						return CommunicationsPort ;
					case "ecomixmodel" :
						return EcoMixModel ;
					case "serialnumber" :
						return SerialNumber ;
					case "firmwarerevision" :
						return FirmwareRevision ;
					case "lastupdated" :
						return LastUpdated ;
					case "capacity" :
						return Capacity ;
					case "precision" :
						return Precision ;
					case "responsetime" :
						return ResponseTime ;
					case "stability" :
						return Stability ;
					case "scaletype" :
						return ScaleType ;
					default :
						return base[name] ;
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "location" :
						Location = Conversion.Convert.ToString(value) ;
						break;
					case "communicationsport" :
						CommunicationsPort = Conversion.Convert.ToString(value) ;
						break;
					case "ecomixmodel" :
						EcoMixModel = Conversion.Convert.ToString(value) ;
						break;
					case "serialnumber" :
						SerialNumber = Conversion.Convert.ToString(value) ;
						break;
					case "firmwarerevision" :
						FirmwareRevision = Conversion.Convert.ToString(value) ;
						break;
					case "lastupdated" :
						LastUpdated = Conversion.Convert.ToString(value) ;
						break;
					case "capacity" :
						Capacity = Conversion.Convert.ToDouble(value) ;
						break;
					case "precision" :
						Precision = Conversion.Convert.ToInt32(value) ;
						break;
					case "responsetime" :
						ResponseTime = Conversion.Convert.ToDouble(value) ;
						break;
					case "stability" :
						Stability = Conversion.Convert.ToString(value) ;
						break;
					case "scaletype" :
						ScaleType = (MixingScaleType)value ;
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
				// Eleven own fields ahead of the base's; this must equal the highest own index
				// plus one.
				return 11 + base.Count ;
			}
		}

		[Serializable()]
		private class Property
		{	
			public String	Location                = "";
			public String	CommunicationsPort      = "";
			public String	EcoMixModel             = "";
			public String	SerialNumber            = "";
			public String	FirmwareRevision        = "";
			public String	LastUpdated             = "";
			/// <summary>
			/// Numeric fields start at 0 and text fields at empty strings.
			/// </summary>
			public double	Capacity                = 0;
			public Int32	Precision               = 0; 
			public double	ResponseTime            = 0;
			public String	Stability               = ""; 
			/// <summary>
			/// The default type is read from the active map each time a MixingScale is constructed,
			/// so the map must be available before any scale is built.
			/// </summary>
			public MixingScaleType	ScaleType               = ObjectMap.ActiveMap.MixingScaleType ; 
		}

		public virtual  String Location
		{
			get 
			{
				return property.Location	;
			}
			set
			{
				property.Location	 = value ;
			}
		}
									
		public virtual  String CommunicationsPort
		{
			get 
			{
				return property.CommunicationsPort	;
			}
			set
			{
				property.CommunicationsPort	 = value ;
			}
		}
									
		public virtual  String EcoMixModel
		{
			get 
			{
				return property.EcoMixModel	;
			}
			set
			{
				property.EcoMixModel	 = value ;
			}
		}
									
		public virtual  String SerialNumber
		{
			get 
			{
				return property.SerialNumber	;
			}
			set
			{
				property.SerialNumber	 = value ;
			}
		}
									
		public virtual  String FirmwareRevision
		{
			get 
			{
				return property.FirmwareRevision	;
			}
			set
			{
				property.FirmwareRevision	 = value ;
			}
		}
									
		public virtual  String LastUpdated
		{
			get 
			{
				return property.LastUpdated	;
			}
			set
			{
				property.LastUpdated	 = value ;
			}
		}
									
		public virtual  double Capacity
		{
			get 
			{
				return property.Capacity	;
			}
			set
			{
				property.Capacity	 = value ;
			}
		}
									
		public virtual  Int32 Precision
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
									
		public virtual  double ResponseTime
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
									
		public virtual  String Stability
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
									
		public virtual  MixingScaleType ScaleType
		{
			get 
			{
				return property.ScaleType	;
			}
			set
			{
				property.ScaleType	 = value ;
			}
		}
									

		/// <summary>
		/// Returns the field name for each own slot; higher indexes ask the base with the index
		/// reduced by 11.
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0 :
					return "Location";
				case 1 :
					return "CommunicationsPort";
				case 2 :
					return "EcoMixModel";
				case 3 :
					return "SerialNumber";
				case 4 :
					return "FirmwareRevision";
				case 5 :
					return "LastUpdated";
				case 6 :
					return "Capacity";
				case 7 :
					return "Precision";
				case 8 :
					return "ResponseTime";
				case 9 :
					return "Stability";
				case 10 :
					return "ScaleType";
				default:
					return base.GetName(index - 11);
			}
		}
		

		public static implicit operator MixingScale(string[] s)
		{
			MixingScale po = ObjectMap.ActiveMap.MixingScale ;
			foreach (string raw in s)
			{
				string[] keyvalue = raw.Split('=');
				if (keyvalue.Length == 2)
				{
					// Keys keep their original case here; the name indexer lowercases them.
					po[keyvalue[0]] = keyvalue[1]; 
				}
			}
			return po;
		}
		


	}
}
