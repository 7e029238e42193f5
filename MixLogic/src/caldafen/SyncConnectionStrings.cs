/*
 * Holds three connection strings in one private Property holder and exposes them through typed
 * properties, a position indexer and a case-insensitive name indexer. Positions 0 to 2 are local,
 * and higher ones are shifted down by three for the base PropertyObject; Count and GetName use the
 * same layout. The string-array conversion sets members by name, splitting each entry only at its
 * first '=', because connection strings themselves contain '=' characters.
 */
using System;



namespace caldafen
{
	//tSyncConnectionStrings
	[Serializable()]
	public class SyncConnectionStrings: BaseObject.PropertyObject
	{
		private Property property = new Property();


		

		#region Members As Properties

		override public object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSyncConnectionStrings; }
		}


		//Constructors
		protected SyncConnectionStrings() {}

		//Factory
		public static SyncConnectionStrings CreateSyncConnectionStrings()
		{
			return new SyncConnectionStrings();
		}

		#region Array Based
        override public object this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
						return this.AMConnectionString;
					case 1:
						return this.DataStoreConnectionString;
					case 2:
						return this.MixLogicConfigConnectionString;
					default:
						// Index 3 reads base[0]. Changing the number of local members means
						// updating this offset, Count and GetName together.
						return base[index - 3];
				}
			}
			set
			{
				switch (index)
				{
					case 0:
						AMConnectionString = Conversion.Convert.ToString(value);
						break;
					case 1:
						DataStoreConnectionString = Conversion.Convert.ToString(value);
						break;
					case 2:
						MixLogicConfigConnectionString = Conversion.Convert.ToString(value);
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
				// Lower-casing the name makes "AMConnectionString" and "amconnectionstring"
				// equivalent; a null name throws before the switch.
				switch (name.ToLower())
				{
					case "amconnectionstring":
						return this.AMConnectionString;
					case "datastoreconnectionstring":
						return this.DataStoreConnectionString;
					case "mixlogicconfigconnectionstring":
						return this.MixLogicConfigConnectionString;
					default:
						return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "amconnectionstring":
						AMConnectionString = Conversion.Convert.ToString(value);
						break;
					case "datastoreconnectionstring":
						DataStoreConnectionString = Conversion.Convert.ToString(value);
						break;
					case "mixlogicconfigconnectionstring":
						MixLogicConfigConnectionString = Conversion.Convert.ToString(value);
						break;
					default:
						base[name] = value;
						break;
				}
			}
		}
		#endregion

        public override int Count
        {
            // Three local members plus the base count, in step with the offset of three used by
            // the indexers.
            get { return 3 + base.Count; }
        }

        [Serializable()]
        private class Property
		{
			public string AMConnectionString = string.Empty;
			public string DataStoreConnectionString = string.Empty;
			public string MixLogicConfigConnectionString = string.Empty;
		}
		
		//Properties
		public virtual string AMConnectionString
		{
			get { return this.property.AMConnectionString; }
			set { this.property.AMConnectionString = value; }
		}
		public virtual string DataStoreConnectionString
		{
			get { return this.property.DataStoreConnectionString; }
			set { this.property.DataStoreConnectionString = value; }
		}
		public virtual string MixLogicConfigConnectionString
		{
			get { return this.property.MixLogicConfigConnectionString; }
			set { this.property.MixLogicConfigConnectionString = value; }
		}
		#endregion

		#region Member Names
        public override string GetName(int index)
		{
			switch (index)
			{
				case 0:
					return "AMConnectionString";
				case 1:
					return "DataStoreConnectionString";
				case 2:
					return "MixLogicConfigConnectionString";
				default:
					return base.GetName(index - 3);
			}
		}
		#endregion

		
		
		/// <summary>
		/// Each entry is split on its first '=' into a name and a value, so a value may itself
		/// contain '='. Entries without '=' are skipped.
		/// </summary>
		public static implicit operator SyncConnectionStrings(string[] s)
		{
			// The instance to fill comes from ObjectMap.ActiveMap, not from the protected
			// constructor.
			SyncConnectionStrings obj = ObjectMap.ActiveMap.SyncConnectionStrings;


			foreach (string param in s)
			{
				// The count limit of 2 keeps the rest of the entry intact; for example,
				// "DataStoreConnectionString=Server=a;Database=b" gives that key and the value
				// "Server=a;Database=b".
				string[] keyValue = param.Split(new char[] { '=' }, 2);
				// A key that matches no local member is handed to the base indexer through the
				// default case.
				if (keyValue.Length == 2)
					obj[keyValue[0]] = keyValue[1];
			}
			return obj;
		}
		
	}
}
