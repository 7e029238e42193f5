namespace caldafen
{
	using System;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using BaseObject;
	using BaseObject.Lists;
	using MixLogicData;


	/// <summary>
	/// The Workstation persistent domain object class.
	/// </summary>
	[Serializable]
	public class Workstation : UniversalObject.Workstation
	{
		/// <summary>
		/// Gets an object that is empty
		/// </summary>
		public override object EmptyList { get { return ObjectMap.ActiveMap.ListWorkstation; } }

		[Serializable]
		private class Property
		{
			public string Name = String.Empty;
			/// <summary>
			/// The defaults come from the active ObjectMap when the object is built, so every new
			/// Workstation gets its own settings, scale list and spectro settings.
			/// </summary>
			public WorkstationSettings Settings = ObjectMap.ActiveMap.WorkstationSettings;
			public MixingScaleList MixingScales = ObjectMap.ActiveMap.ListMixingScale;
			public SpectrophotometerSettings SpectroSettings = ObjectMap.ActiveMap.SpectrophotometerSettings;
		}

		/// <summary>
		/// The instances of the Getters and Setters Members for the Workstation class
		/// </summary>
		Property property = new Property();

		/// <summary>
		/// Constructor
		/// </summary>
		protected Workstation() { }

		/// <summary>
		/// Create an instance of the Workstation class
		/// </summary>
		public static Workstation CreateWorkstation()
		{
			return new Workstation();
		}
		/// <summary>
		/// Array Indexer to get and set values in an index based way
		/// </summary>
		public override object this[int index] {
			get {
				switch (index) {
					// Indexes 0 to 3 are this class's members; higher indexes shift down by 4 into
					// the base members, so this order must match GetName and Count.
					case 0: return Name;
					case 1: return Settings;
					case 2: return MixingScales;
					case 3: return SpectroSettings;
				default: return base[index - 4];
				}
			}
			set {
				switch (index) {
					// Values are converted to string, but the other members are cast directly and
					// throw on a wrong type.
					case 0: Name = (string)Conversion.Convert.ToString(value); break;
					case 1: Settings = (WorkstationSettings)value; break;
					case 2: MixingScales = (MixingScaleList)value; break;
					case 3: SpectroSettings = (SpectrophotometerSettings)value; break;
				default: base[index - 4] = value; break;
				}
			}
		}
		/// <summary>
		/// Array Indexer to get and set values in a name based way
		/// </summary>
		public override object this[string name] {
			get {
				// Names match without regard to case; unknown names go to the base indexer.
				switch (name.ToLower()) {
					case "name": return Name;
					case "settings": return Settings;
					case "mixingscales": return MixingScales;
					case "spectrosettings": return SpectroSettings;
				default: return base[name];
				}
			}
			set {
				switch (name.ToLower()) {
					case "name": Name = (string)Conversion.Convert.ToString(value); break;
					case "settings": Settings = (WorkstationSettings)value; break;
					case "mixingscales": MixingScales = (MixingScaleList)value; break;
					case "spectrosettings": SpectroSettings = (SpectrophotometerSettings)value; break;
				default: base[name] = value; break;
				}
			}
		}
		/// <summary>
		/// Get the number of members used by this type
		/// </summary>
		public override int Count {
			get {
				// Four own members plus the base members; this must stay in step with both
				// indexers and GetName.
				return 4 + base.Count;
			}
		}
		/// <summary>
		/// Gets or sets the Workstation Name
		/// </summary>
		///<returns>System.String</returns>
		public virtual string Name {
			get {
				return property.Name;
			}
			set {
				property.Name = value;
			}
		}

		/// <summary>
		/// Gets or sets the Settings
		/// </summary>
		///<returns>caldafen.WorkstationSettings</returns>
		public virtual WorkstationSettings Settings {
			get {
					return property.Settings;
			}
			set {
				property.Settings = value;
			}
		}

		/// <summary>
		/// Gets or sets the MixingScales
		/// </summary>
		///<returns>caldafen.MixingScaleList</returns>
		public virtual MixingScaleList MixingScales {
			get {
					return property.MixingScales;
			}
			set {
				property.MixingScales = value;
			}
		}

		/// <summary>
		/// Gets or sets the spectro settings
		/// </summary>
		///<returns>caldafen.SpectrophotometerSettings</returns>
		public virtual SpectrophotometerSettings SpectroSettings {
			get {
					return property.SpectroSettings;
			}
			set {
				property.SpectroSettings = value;
			}
		}

		/// <summary>
		/// Get the name of the member on this index
		/// </summary>
		public override string GetName(int index)
		{
			switch (index) {
				case 0: return "Name";
				case 1: return "Settings";
				case 2: return "MixingScales";
				case 3: return "SpectroSettings";
				// The same offset of 4 as the indexer, so index-based names and values line up.
				default: return base.GetName(index - 4);
			}
		}

		/// <summary>
		/// create a Workstation object from string
		/// </summary>
		public static implicit operator Workstation(string[] s)
		{
			// Each "name=value" line sets one member through the name indexer; a line with no '='
			// or with more than one '=' is skipped silently.
			Workstation obj = ObjectMap.ActiveMap.Workstation;
			foreach (string line in s) {
				string[] vals = line.Split(new char[] { '=' });
				if (vals.Length == 2) {
					obj[vals[0]] = vals[1];
				}
			}
			return obj;
		}
	}
}
