namespace caldafen
{
	using System;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using BaseObject;
	using BaseObject.Lists;
	using MixLogicData;


	/// <summary>
	/// The WorkstationSettings persistent domain object class.
	/// </summary>
	[Serializable]
	public class WorkstationSettings : UniversalObject.SysObject
	{
		/// <summary>
		/// Gets an object that is empty
		/// </summary>
		public override object EmptyList { get { return ObjectMap.ActiveMap.ListWorkstationSettings; } }

		[Serializable]
		private class Property
		{
			/// <summary>
			/// Printer names and label ids start empty, not null, so name-based sorting can call
			/// ToString on them.
			/// </summary>
			public string DefaultLabelPrinter = String.Empty;
			public string DefaultReportPrinter = String.Empty;
			public string MixLabelId = String.Empty;
			public string RatioLabelId = String.Empty;
			public string SprayoutLabelId = String.Empty;
			/// <summary>
			/// Each settings object gets its own content lists, so changing one object's lists
			/// never affects another.
			/// </summary>
			public StringList MixLabelContents = new StringList();
			public StringList SprayoutLabelContents = new StringList();
			public StringList RatioLabelContents = new StringList();
			/// <summary>
			/// One automatic mix label and one ratio label is the default copy count.
			/// </summary>
			public int NumberAutomaticMixLabels = 1;
			public int NumberAutomaticRatioLabels = 1;
			public string MixLabelPrintOption = String.Empty;
			public string RatioLabelPrintOption = String.Empty;
		}

		/// <summary>
		/// The instances of the Getters and Setters Members for the WorkstationSettings class
		/// </summary>
		Property property = new Property();

		/// <summary>
		/// Constructor
		/// </summary>
		protected WorkstationSettings() { }

		/// <summary>
		/// Create an instance of the WorkstationSettings class
		/// </summary>
		public static WorkstationSettings CreateWorkstationSettings()
		{
			return new WorkstationSettings();
		}
		/// <summary>
		/// Array Indexer to get and set values in an index based way
		/// </summary>
		public override object this[int index] {
			get {
				switch (index) {
					// Indexes 0 to 11 are this class's members; higher indexes shift down by 12
					// into the base members, so this order must match GetName and Count.
					case 0: return DefaultLabelPrinter;
					case 1: return DefaultReportPrinter;
					case 2: return MixLabelId;
					case 3: return RatioLabelId;
					case 4: return SprayoutLabelId;
					case 5: return MixLabelContents;
					case 6: return SprayoutLabelContents;
					case 7: return RatioLabelContents;
					case 8: return NumberAutomaticMixLabels;
					case 9: return NumberAutomaticRatioLabels;
					case 10: return MixLabelPrintOption;
					case 11: return RatioLabelPrintOption;
				default: return base[index - 12];
				}
			}
			set {
				switch (index) {
					case 0: DefaultLabelPrinter = (string)Conversion.Convert.ToString(value); break;
					case 1: DefaultReportPrinter = (string)Conversion.Convert.ToString(value); break;
					case 2: MixLabelId = (string)Conversion.Convert.ToString(value); break;
					case 3: RatioLabelId = (string)Conversion.Convert.ToString(value); break;
					case 4: SprayoutLabelId = (string)Conversion.Convert.ToString(value); break;
					// The label content lists must already be StringList instances; any other type
					// throws InvalidCastException.
					case 5: MixLabelContents = (StringList)value; break;
					case 6: SprayoutLabelContents = (StringList)value; break;
					case 7: RatioLabelContents = (StringList)value; break;
					// Counts go through Conversion.Convert.ToInt32, so text such as "2" from a
					// "name=value" line is accepted.
					case 8: NumberAutomaticMixLabels = (int)Conversion.Convert.ToInt32(value); break;
					case 9: NumberAutomaticRatioLabels = (int)Conversion.Convert.ToInt32(value); break;
					case 10: MixLabelPrintOption = (string)Conversion.Convert.ToString(value); break;
					case 11: RatioLabelPrintOption = (string)Conversion.Convert.ToString(value); break;
				default: base[index - 12] = value; break;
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
					case "defaultlabelprinter": return DefaultLabelPrinter;
					case "defaultreportprinter": return DefaultReportPrinter;
					case "mixlabelid": return MixLabelId;
					case "ratiolabelid": return RatioLabelId;
					case "sprayoutlabelid": return SprayoutLabelId;
					case "mixlabelcontents": return MixLabelContents;
					case "sprayoutlabelcontents": return SprayoutLabelContents;
					case "ratiolabelcontents": return RatioLabelContents;
					case "numberautomaticmixlabels": return NumberAutomaticMixLabels;
					case "numberautomaticratiolabels": return NumberAutomaticRatioLabels;
					case "mixlabelprintoption": return MixLabelPrintOption;
					case "ratiolabelprintoption": return RatioLabelPrintOption;
				default: return base[name];
				}
			}
			set {
				switch (name.ToLower()) {
					case "defaultlabelprinter": DefaultLabelPrinter = (string)Conversion.Convert.ToString(value); break;
					case "defaultreportprinter": DefaultReportPrinter = (string)Conversion.Convert.ToString(value); break;
					case "mixlabelid": MixLabelId = (string)Conversion.Convert.ToString(value); break;
					case "ratiolabelid": RatioLabelId = (string)Conversion.Convert.ToString(value); break;
					case "sprayoutlabelid": SprayoutLabelId = (string)Conversion.Convert.ToString(value); break;
					case "mixlabelcontents": MixLabelContents = (StringList)value; break;
					case "sprayoutlabelcontents": SprayoutLabelContents = (StringList)value; break;
					case "ratiolabelcontents": RatioLabelContents = (StringList)value; break;
					case "numberautomaticmixlabels": NumberAutomaticMixLabels = (int)Conversion.Convert.ToInt32(value); break;
					case "numberautomaticratiolabels": NumberAutomaticRatioLabels = (int)Conversion.Convert.ToInt32(value); break;
					case "mixlabelprintoption": MixLabelPrintOption = (string)Conversion.Convert.ToString(value); break;
					case "ratiolabelprintoption": RatioLabelPrintOption = (string)Conversion.Convert.ToString(value); break;
				default: base[name] = value; break;
				}
			}
		}
		/// <summary>
		/// Get the number of members used by this type
		/// </summary>
		public override int Count {
			get {
				// Twelve own members plus the base members; this must stay in step with both
				// indexers and GetName.
				return 12 + base.Count;
			}
		}
		/// <summary>
		/// Gets or sets the DefaultLabelPrinter
		/// </summary>
		///<returns>System.String</returns>
		public virtual string DefaultLabelPrinter {
			get {
				return property.DefaultLabelPrinter;
			}
			set {
				property.DefaultLabelPrinter = value;
			}
		}

		/// <summary>
		/// Gets or sets the DefaultReportPrinter
		/// </summary>
		///<returns>System.String</returns>
		public virtual string DefaultReportPrinter {
			get {
				return property.DefaultReportPrinter;
			}
			set {
				property.DefaultReportPrinter = value;
			}
		}

		/// <summary>
		/// Gets or sets the MixLabelId
		/// </summary>
		///<returns>System.String</returns>
		public virtual string MixLabelId {
			get {
				return property.MixLabelId;
			}
			set {
				property.MixLabelId = value;
			}
		}

		/// <summary>
		/// Gets or sets the RatioLabelId
		/// </summary>
		///<returns>System.String</returns>
		public virtual string RatioLabelId {
			get {
				return property.RatioLabelId;
			}
			set {
				property.RatioLabelId = value;
			}
		}

		/// <summary>
		/// Gets or sets the SprayoutLabelId
		/// </summary>
		///<returns>System.String</returns>
		public virtual string SprayoutLabelId {
			get {
				return property.SprayoutLabelId;
			}
			set {
				property.SprayoutLabelId = value;
			}
		}

		/// <summary>
		/// Gets or sets the MixLabelContents
		/// </summary>
		///<returns>BaseObject.Lists.StringList</returns>
		public virtual StringList MixLabelContents {
			get {
					return property.MixLabelContents;
			}
			set {
				property.MixLabelContents = value;
			}
		}

		/// <summary>
		/// Gets or sets the SprayoutLabelContents
		/// </summary>
		///<returns>BaseObject.Lists.StringList</returns>
		public virtual StringList SprayoutLabelContents {
			get {
					return property.SprayoutLabelContents;
			}
			set {
				property.SprayoutLabelContents = value;
			}
		}

		/// <summary>
		/// Gets or sets the RatioLabelContents
		/// </summary>
		///<returns>BaseObject.Lists.StringList</returns>
		public virtual StringList RatioLabelContents {
			get {
					return property.RatioLabelContents;
			}
			set {
				property.RatioLabelContents = value;
			}
		}

		/// <summary>
		/// Gets or sets the NumberAutomaticMixLabels
		/// </summary>
		///<returns>System.Int32</returns>
		public virtual int NumberAutomaticMixLabels {
			get {
				return property.NumberAutomaticMixLabels;
			}
			set {
				property.NumberAutomaticMixLabels = value;
			}
		}

		/// <summary>
		/// Gets or sets the NumberAutomaticRatioLabels
		/// </summary>
		///<returns>System.Int32</returns>
		public virtual int NumberAutomaticRatioLabels {
			get {
				return property.NumberAutomaticRatioLabels;
			}
			set {
				property.NumberAutomaticRatioLabels = value;
			}
		}

		/// <summary>
		/// Gets or sets the MixLabelPrintOption
		/// </summary>
		///<returns>System.String</returns>
		public virtual string MixLabelPrintOption {
			get {
				return property.MixLabelPrintOption;
			}
			set {
				property.MixLabelPrintOption = value;
			}
		}

		/// <summary>
		/// Gets or sets the RatioLabelPrintOption
		/// </summary>
		///<returns>System.String</returns>
		public virtual string RatioLabelPrintOption {
			get {
				return property.RatioLabelPrintOption;
			}
			set {
				property.RatioLabelPrintOption = value;
			}
		}

		/// <summary>
		/// Get the name of the member on this index
		/// </summary>
		public override string GetName(int index)
		{
			switch (index) {
				case 0: return "DefaultLabelPrinter";
				case 1: return "DefaultReportPrinter";
				case 2: return "MixLabelId";
				case 3: return "RatioLabelId";
				case 4: return "SprayoutLabelId";
				case 5: return "MixLabelContents";
				case 6: return "SprayoutLabelContents";
				case 7: return "RatioLabelContents";
				case 8: return "NumberAutomaticMixLabels";
				case 9: return "NumberAutomaticRatioLabels";
				case 10: return "MixLabelPrintOption";
				case 11: return "RatioLabelPrintOption";
				// The same offset of 12 as the indexer, so index-based names and values line up.
				default: return base.GetName(index - 12);
			}
		}

		/// <summary>
		/// create a WorkstationSettings object from string
		/// </summary>
		public static implicit operator WorkstationSettings(string[] s)
		{
			// Each "name=value" line sets one member; lines with no '=' or with extra '=' are
			// skipped, and a StringList member given as text throws on the cast.
			WorkstationSettings obj = ObjectMap.ActiveMap.WorkstationSettings;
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
