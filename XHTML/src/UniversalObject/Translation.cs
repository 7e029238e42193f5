using System;
using BaseObject;
using Conversion;

namespace UniversalObject
{
	/// <summary>
	/// This object represents the properties and methods of a Translation.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class inherits from the SysObject class and defines a single instance
	/// of a Translation.
	/// </para>
	/// <para>You cannot create an instance of this class directly (no public constructor).
	/// Instead you must use the CreateTranslation method to initialize 
	/// a new instance.
	/// </para>
	/// </remarks>
	[Serializable()]
	public class Translation : SysObject
	{
		/// <summary>
		/// Returns an empty list of Translations.
		/// </summary>
		public override object EmptyList
		{
			// Returns the list type that holds Translation objects, as registered in the active
			// ObjectMap.
			get { return ObjectMap.ActiveMap.ListTranslation; }
		}
		// This is a special container to just to minimize the memory foot print on this actual
		// object instance.  That way you aren't carrying around fields that are not translated.
		[Serializable]
		private class Property
		{
			/// <summary>
			/// Fields live in a nested holder, and every string starts empty rather than null.
			/// </summary>
			public string Notes = string.Empty;
			public string MarketGUID = string.Empty;
			public string LanguageGUID = string.Empty;
			public string LocaleGUID = string.Empty;
			/// <summary>
			/// Screens starts as whatever the active ObjectMap supplies when this object is built.
			/// </summary>
			public TranslationScreenList Screens = ObjectMap.ActiveMap.ListTranslationScreen;
		}
		private Property property = new Property();
		#region Constructors and Init Methods
		/// <summary>
		/// Avoid calling the constructor directly.  It won't initalize all the parts requried for
		/// this object to work.  Use CreateTranslation instead.
		/// </summary>
		protected Translation()
		{
		}
		/// <summary>
		/// This method returns a properly constructed Translation object.
		/// </summary>
		public static Translation CreateTranslation()
		{
			return new Translation();
		}
		#endregion
		#region Overrided Methods
		/// <summary>
		/// Provides access to object fields by index number.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				switch (index)
				{
					// Indexes 0 to 4 are this class's own fields. Index 5 maps to base[0], index 6
					// to base[1], and so on, so this order must match GetName and Count.
					case 0: return Notes;//string
					case 1: return MarketGUID;//string
					case 2: return LanguageGUID;//string
					case 3: return LocaleGUID;//string
					case 4: return Screens;//TranslationScreenList
					default: return base[index-5];
				}
			}
			set
			{
				switch (index)
				{
					// Conversion.Convert.ToString turns whatever value is given into a string
					// before it is stored.
					case 0: Notes = Conversion.Convert.ToString(value); break;//string
					case 1: MarketGUID = Conversion.Convert.ToString(value); break;//string
					case 2: LanguageGUID = Conversion.Convert.ToString(value); break;//string
					case 3: LocaleGUID = Conversion.Convert.ToString(value); break;//string
					// This is a direct cast, so a value that is not a TranslationScreenList throws
					// InvalidCastException.
					case 4: Screens = (TranslationScreenList)value; break;//TranslationScreenList
					default: base[index-5] = value; break;
				}
			}
		}
		/// <summary>
		/// Provides access to object fields by property name.
		/// </summary>
		public override object this[string name]
		{
			get
			{
				// Names are lowercased first, so the lookup ignores case. Any unknown name is
				// passed to the base class.
				switch (name.ToLower())
				{
					case "notes": return Notes;//string
					case "marketguid": return MarketGUID;//string
					case "languageguid": return LanguageGUID;//string
					case "localeguid": return LocaleGUID;//string
					case "screens": return Screens;//TranslationScreenList
					default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "notes": Notes = Conversion.Convert.ToString(value); break;//string
					case "marketguid": MarketGUID = Conversion.Convert.ToString(value); break;//string
					case "languageguid": LanguageGUID = Conversion.Convert.ToString(value); break;//string
					case "localeguid": LocaleGUID = Conversion.Convert.ToString(value); break;//string
					case "screens": Screens = (TranslationScreenList)value; break;//TranslationScreenList
					default: base[name] = value; break;
				}
			}
		}
		/// <summary>
		/// The five own fields are added on top of whatever the base class exposes.
		/// </summary>
		public override int Count { get { return 5 + base.Count; } }
		#endregion
		#region Public Properties
		/// <summary>
		/// Notes for this Translation.
		/// </summary>
		public virtual string Notes
		{
			get { return this.property.Notes; }
			set { this.property.Notes = value; }
		}
		/// <summary>
		/// Market for this Translation.
		/// </summary>
		public virtual string MarketGUID
		{
			get { return this.property.MarketGUID; }
			set { this.property.MarketGUID = value; }
		}
		/// <summary>
		/// Language for this Translation.
		/// </summary>
		public virtual string LanguageGUID
		{
			get { return this.property.LanguageGUID; }
			set { this.property.LanguageGUID = value; }
		}
		/// <summary>
		/// Locale for this Translation.
		/// </summary>
		public virtual string LocaleGUID
		{
			get { return this.property.LocaleGUID; }
			set { this.property.LocaleGUID = value; }
		}
		public virtual TranslationScreenList Screens
		{
			get { return this.property.Screens; }
			set { this.property.Screens = value; }
		}
		#endregion
		#region Overrrides
		/// <summary>
		/// These names must stay in the same order as the int indexer.
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
					case 0: return "Notes";
					case 1: return "MarketGUID";
					case 2: return "LanguageGUID";
					case 3: return "LocaleGUID";
					case 4: return "Screens";
				default: return base.GetName(index-5);
			}
		}
		#endregion
		#region Implicit Operators
		/// <summary>
		/// Provides access to Tranlation fields by passing in a properly constructed strings.
		/// This is a so called implulict operator. That means these operators allow for the
		/// conversion of a string[] into a valid Tranlation object automatically based on
		/// the way it is being uses.
		/// </summary>
		/// <remarks>
		/// This used to be a pretty big deal, but has lost it's value somewhat since the inclusion
		/// of native object handling in .Net.
		/// </remarks>
		public static implicit operator Translation(string[] s)
		{
			// Each entry must have exactly one '='. For example, "MarketGUID=abc" is applied, but
			// "Notes" or "Notes=a=b" is skipped without error.
			Translation o = ObjectMap.ActiveMap.Translation;
			foreach (string f in s)
			{
				string[] kv = f.Split('=');
				if (kv.Length == 2)
					o[kv[0]] = kv[1];
			}
			return o;
		}
		#endregion
	}
}
