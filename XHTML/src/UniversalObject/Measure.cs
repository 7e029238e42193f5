using System;

namespace UniversalObject
{
	/// <summary>
	/// An object containing information about a single instance of a system unit of measure (Fluid Ounce,
	/// Meter, Gram, Liter etc.)
	/// <see cref="MeasureList">MeasureList</see>
	/// <see cref="ObjectMap">ObjectMap</see>
	/// </summary>
	[Serializable]
	public class Measure : SysObject
	{
		/// <summary>
		/// The empty list for this type comes from the active map.
		/// </summary>
		public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListMeasure; }
		}

		/// <summary>
		/// The Property contains the fields that we want written out
		/// </summary>
		[Serializable]
		private class Property
		{
			public string Name = string.Empty;
			public string TypeOfMeasure = string.Empty;
			public string Singular = string.Empty;
			public string Plural = string.Empty;
			public string AbbreviationSingular = string.Empty;
			public string AbbreviationPlural = string.Empty;
			public double ConversionToBase = 0.0d;
			public Property(){}
		}
		Property property = new Property();
		protected Measure(){}
		#region Constructors
		/// <summary>
		/// The factory method to create a single instance of the Measure.
		/// </summary>
		/// <returns>A single instantiated instance of Measure
		/// <see cref="MeasureList">MeasureList</see>
		/// <seealso cref="ObjectMap">ObjectMap</seealso>
		/// </returns>
		public static Measure CreateMeasure()
		{
			return new Measure();
		}
		#endregion Constructors

		#region Accessors
		/// <summary>
		/// This method accesses an individual property by integer index.
		/// </summary>
		/// <param name="index">The index of the property to get or set.
		/// <code>
		/// 0) Name (string)
		/// 1) TypeOfMeasure (string)
		/// 2) Singular (string)
		/// 3) Plural (string)
		/// 4) AbbreviationSingular (string)
		/// 5) AbbreviationPlural (string)
		/// 6) ConversionToBase (double)
		/// SysObject follows;
		/// </code>
		/// </param>
		/// <returns>The property value at the index of this object</returns>
		public override object this[int index]
		{
			get
			{
				switch (index)
				{
					case 0: return Name;
					case 1: return TypeOfMeasure;
					case 2: return Singular;
					case 3: return Plural;
					case 4: return AbbreviationSingular;
					case 5: return AbbreviationPlural;
					case 6: return ConversionToBase;
					default: return base[index - 7];
				}
			}
			set
			{
				switch (index)
				{
					case 0: Name = Conversion.Convert.ToString(value);break;
					case 1: TypeOfMeasure = Conversion.Convert.ToString(value);break;
					case 2: Singular = Conversion.Convert.ToString(value);break;
					case 3: Plural = Conversion.Convert.ToString(value);break;
					case 4: AbbreviationSingular = Conversion.Convert.ToString(value);break;
					case 5: AbbreviationPlural = Conversion.Convert.ToString(value);break;
					case 6: ConversionToBase = Conversion.Convert.ToDouble(value);break;
				default: base[index-7] = value;break;
				}
			}
		}

		/// <summary>
		/// This method accesses an individual property by name.
		/// </summary>
		/// <param name="name">The name of the property to get or set.
		/// <code>
		/// 0) Name (string)
		/// 1) TypeOfMeasure (string)
		/// 2) Singular (string)
		/// 3) Plural (string)
		/// 4) AbbreviationSingular (string)
		/// 5) AbbreviationPlural (string)
		/// 6) ConversionToBase (double)
		/// SysObject follows;
		/// </code>
		/// </param>
		/// <returns>The property value with the specified name</returns>
		public override object this[string name]
		{
			get
			{
				switch (name.ToLower())
				{
					case "name": return Name;
					case "typeofmeasure": return TypeOfMeasure;
					case "singular": return Singular;
					case "plural": return Plural;
					case "abbreviationsingular": return AbbreviationSingular;
					case "abbreviationplural": return AbbreviationPlural;
					case "conversiontobase": return ConversionToBase;
					default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "name": Name = Conversion.Convert.ToString(value);break;
					case "typeofmeasure": TypeOfMeasure = Conversion.Convert.ToString(value);break;
					case "singular": Singular = Conversion.Convert.ToString(value);break;
					case "plural": Plural = Conversion.Convert.ToString(value);break;
					case "abbreviationsingular": AbbreviationSingular = Conversion.Convert.ToString(value);break;
					case "abbreviationplural": AbbreviationPlural = Conversion.Convert.ToString(value);break;
					case "conversiontobase": ConversionToBase = Conversion.Convert.ToDouble(value);break;
					default: base[name] = value; break;
				}
			}
		}
		#endregion Accessors

		/// <summary>
		/// The number of properties contained in this object
		/// </summary>
		public override int Count
		{
			// Seven own fields plus those of SysObject, matching the index shift of 7 in the
			// indexers.
			get { return 7 + base.Count; }
		}

		#region Properties
		/// <summary>
		/// The name of this measure as used by the system
		/// </summary>
		public virtual string Name
		{	get { return property.Name; }	set { property.Name = value; } }

		/// <summary>
		/// The type or category of this measure
		/// </summary>
		public virtual string TypeOfMeasure
		{	get { return property.TypeOfMeasure; }	set { property.TypeOfMeasure = value; } }

		/// <summary>
		/// The name of this measure in its singular form
		/// </summary>
		public virtual string Singular
		{	get { return property.Singular; }	set { property.Singular = value; } }

		/// <summary>
		/// The word for the plural of this measure
		/// </summary>
		public virtual string Plural
		{	get { return property.Plural; }	set { property.Plural = value; } }

		/// <summary>
		/// The abbreviation for the singular form of this measure
		/// </summary>
		public virtual string AbbreviationSingular
		{	get { return property.AbbreviationSingular; }	set { property.AbbreviationSingular = value; } }

		/// <summary>
		/// The abbreviation for this measure in its plural form
		/// </summary>
		public virtual string AbbreviationPlural
		{	get { return property.AbbreviationPlural; }	set { property.AbbreviationPlural = value; } }

		/// <summary>
		/// The conversion rate from this measure to the base system measure.
		/// </summary>
		public virtual double ConversionToBase
		{	get { return property.ConversionToBase; }	set { property.ConversionToBase = value; } }
		#endregion Properties

		/// <summary>
		/// Return the name of the property indicated by the index
		/// </summary>
		/// <param name="index">The index of the property</param>
		/// <returns>The textual name of the property</returns>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0: return "Name";
				case 1: return "TypeOfMeasure";
				case 2: return "Singular";
				case 3: return "Plural";
				case 4: return "AbbreviationSingular";
				case 5: return "AbbreviationPlural";
				case 6: return "ConversionToBase";
				default: return base.GetName(index - 7);
			}
		}

		/// <summary>
		/// Cast a string into a Measure object
		/// </summary>
		/// <param name="s">An array of key=value strings that can be cast into
		/// this object.</param>
		/// <returns>A valid Measure object</returns>
		public static implicit operator Measure( string[] s )
		{
			Measure o = ObjectMap.ActiveMap.Measure;
			foreach( string vals in s )
			{
				string[] v = vals.Split( new char[] {'='} );
				if( v.Length == 2 )
					o[v[0]] = v[1];
			}
			return o;
		}

		public override bool Cache
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Shared list used by GetMeasure for lookups, taken once from the active map when the
		/// class is first used.
		/// </summary>
		public static MeasureList Measures = ObjectMap.ActiveMap.ListMeasure;

		/// <summary>
		/// Finds a measure by singular, plural or either abbreviation, ignoring case, within the
		/// given type; an empty type matches any type.
		/// </summary>
		public static Measure GetMeasure( string name, string type )
		{
			// "usg" in any case or padding is treated as Gallon.
			if( name.Trim().ToLower() == "usg")
				name = "Gallon";

			// A misspelled Millililter is mapped to Milliliter before the search.
			if( name.IndexOf("M") == 0 )
				if( string.Compare( name, "Millililter", true) == 0 )
					name = "Milliliter";

			foreach( Measure m in Measures )
			{
				name = name.ToLower();
				if( ( string.Compare(m.Singular, name, true) == 0
					|| string.Compare(m.AbbreviationSingular, name, true) == 0
					|| string.Compare(m.AbbreviationPlural, name, true) == 0
					|| string.Compare(m.Plural, name, true) == 0 )
					&& (string.Compare(m.TypeOfMeasure, type, true) == 0 || type == "" ) )
				{
					// Returns a copy made from the map, so callers changing it do not alter the
					// shared list entry.
					Measure meas = ObjectMap.ActiveMap.Measure;
					meas.CloneFromObject( m );
					return meas;
				}
			}
			// With no match it retries with Liter for Volume or Gram otherwise; if that name is
			// also missing from the list, null is returned.
			string fallback = string.Compare( type, "Volume", true) == 0 ? "Liter" : "Gram";
			if( string.Compare( name, fallback, true) == 0 )
				return null;
			return GetMeasure( fallback, type );
		}
	}
}
