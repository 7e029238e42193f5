/*
 * Stores a region code, version number and version published value behind typed properties, a
 * position indexer and a case-insensitive name indexer, all backed by one private Property holder.
 * Positions 0 to 2 are local, and any higher position is reduced by three and passed to the base
 * PropertyObject; Count and GetName mirror that layout. The string-array conversion fills an
 * instance from "key=value" entries through the name indexer.
 */
using System;



namespace caldafen
{
	//tSyncAMSettings
	[Serializable()]
	public class SyncAMSettings: BaseObject.PropertyObject
	{
		private Property property = new Property();


		

		#region Members As Properties

		override public object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSyncAMSettings; }
		}


		//Constructors
		protected SyncAMSettings() {}

		//Factory
		public static SyncAMSettings CreateSyncAMSettings()
		{
			return new SyncAMSettings();
		}

		#region Array Based
        override public object this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
						return this.AMRegionCode;
					case 1:
						return this.AMVersionNumber;
					case 2:
						return this.AMVersionPublished;
					default:
						// Index 3 maps to base[0] and index 4 to base[1], which keeps this class's
						// three values ahead of the inherited ones.
						return base[index - 3];
				}
			}
			set
			{
				switch (index)
				{
					case 0:
						AMRegionCode = Conversion.Convert.ToString(value);
						break;
					case 1:
						AMVersionNumber = Conversion.Convert.ToString(value);
						break;
					case 2:
						AMVersionPublished = Conversion.Convert.ToString(value);
						break;
					default:
						base[index - 3] = value;
						break;
				}
			}
		}
		#endregion

		#region Custom Named
        override public object this[string name]
		{
			get
			{
				switch (name.ToLower())
				{
					case "amregioncode":
						return this.AMRegionCode;
					case "amversionnumber":
						return this.AMVersionNumber;
					case "amversionpublished":
						return this.AMVersionPublished;
					default:
						return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "amregioncode":
						AMRegionCode = Conversion.Convert.ToString(value);
						break;
					case "amversionnumber":
						AMVersionNumber = Conversion.Convert.ToString(value);
						break;
					case "amversionpublished":
						AMVersionPublished = Conversion.Convert.ToString(value);
						break;
					// Unknown names are passed unchanged to the base indexer, so inherited members
					// can also be set by name.
					default:
						base[name] = value;
						break;
				}
			}
		}
		#endregion

        public override int Count
        {
            // Three local members plus the base's count, matching the shift of three used by the
            // indexers and GetName.
            get { return 3 + base.Count; }
        }

        [Serializable()]
        private class Property
		{
			public string AMRegionCode = string.Empty;
			public string AMVersionNumber = string.Empty;
			public string AMVersionPublished = string.Empty;
		}
		
		//Properties
		public virtual string AMRegionCode
		{
			get { return this.property.AMRegionCode; }
			set { this.property.AMRegionCode = value; }
		}
		public virtual string AMVersionNumber
		{
			get { return this.property.AMVersionNumber; }
			set { this.property.AMVersionNumber = value; }
		}
		public virtual string AMVersionPublished
		{
			get { return this.property.AMVersionPublished; }
			set { this.property.AMVersionPublished = value; }
		}
		#endregion

		#region Member Names
        public override string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return "AMRegionCode";
				case 1:
					return "AMVersionNumber";
				case 2:
					return "AMVersionPublished";
				default:
					return base.GetName(index - 3);
			}
		}
		#endregion

		
		
		public static implicit operator SyncAMSettings(string[] s)
		{
			// The instance comes from ObjectMap.ActiveMap rather than the protected constructor.
			// Each "key=value" entry is then set by name; for example, "AMRegionCode=EU" sets
			// AMRegionCode. Entries that do not split into exactly two parts are ignored.
			SyncAMSettings obj = ObjectMap.ActiveMap.SyncAMSettings;


			foreach (string param in s)
			{
				string[] keyValue = param.Split('=');
				if (keyValue.Length == 2)
					obj[keyValue[0]] = keyValue[1];
			}
			return obj;
		}
		
	}
}
