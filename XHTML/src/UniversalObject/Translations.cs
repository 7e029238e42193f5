using System;
using BaseObject;
using Conversion;

namespace UniversalObject
{
	/// <summary>
	/// This object represents the properties and methods of a Translations.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class inherits from the SysObject class and defines a single instance
	/// of a Translations.
	/// </para>
	/// <para>You cannot create an instance of this class directly (no public constructor).
	/// Instead you must use the CreateTranslations method to initialize 
	/// a new instance.
	/// </para>
	/// </remarks>
	[Serializable()]
	public class Translations : SysObject
	{
		/// <summary>
		/// Returns an empty list of Translationss.
		/// </summary>
		public override object EmptyList
		{
			// Returns the list type for this object, as supplied by the active ObjectMap.
			get { return ObjectMap.ActiveMap.ListTranslations; }
		}
		// This is a special container to just to minimize the memory foot print on this actual
		// object instance.  That way you aren't carrying around fields that are not translated.
		[Serializable]
		private class Property
		{
			/// <summary>
			/// Fields are kept in a nested holder, and all of them start as empty strings, not
			/// null.
			/// </summary>
			public string ReferenceText = string.Empty;
			public string Translation = string.Empty;
			public string TranslationScreenGUID = string.Empty;
		}
		private Property property = new Property();
		#region Constructors and Init Methods
		/// <summary>
		/// Avoid calling the constructor directly.  It won't initalize all the parts requried for
		/// this object to work.  Use CreateTranslations instead.
		/// </summary>
		protected Translations()
		{
		}
		/// <summary>
		/// This method returns a properly constructed Translations object.
		/// </summary>
		public static Translations CreateTranslations()
		{
			return new Translations();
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
					// Indexes 0 to 2 are this class's own fields, and index 3 becomes base[0]. The
					// order must match GetName, and the offset must match Count.
					case 0: return ReferenceText;//string
					case 1: return Translation;//string
					case 2: return TranslationScreenGUID;//string
					default: return base[index-3];
				}
			}
			set
			{
				switch (index)
				{
					// Any value is turned into a string by Conversion.Convert.ToString before it
					// is stored.
					case 0: ReferenceText = Conversion.Convert.ToString(value); break;//string
					case 1: Translation = Conversion.Convert.ToString(value); break;//string
					case 2: TranslationScreenGUID = Conversion.Convert.ToString(value); break;//string
					default: base[index-3] = value; break;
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
				// The lowercased name makes the lookup ignore case. Names that are not listed go
				// to the base class.
				switch (name.ToLower())
				{
					case "referencetext": return ReferenceText;//string
					case "translation": return Translation;//string
					case "translationscreenguid": return TranslationScreenGUID;//string
					default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "referencetext": ReferenceText = Conversion.Convert.ToString(value); break;//string
					case "translation": Translation = Conversion.Convert.ToString(value); break;//string
					case "translationscreenguid": TranslationScreenGUID = Conversion.Convert.ToString(value); break;//string
					default: base[name] = value; break;
				}
			}
		}
		/// <summary>
		/// The three own fields are added to the count the base class reports.
		/// </summary>
		public override int Count { get { return 3 + base.Count; } }
		#endregion
		#region Public Properties
		/// <summary>
		/// ReferenceText for this Translations.
		/// </summary>
		public virtual string ReferenceText
		{
			get { return this.property.ReferenceText; }
			set { this.property.ReferenceText = value; }
		}
		/// <summary>
		/// Translation for this Translations.
		/// </summary>
		public virtual string Translation
		{
			get { return this.property.Translation; }
			set { this.property.Translation = value; }
		}
		/// <summary>
		/// TranslationScreenGUID for this Translations.
		/// </summary>
		public virtual string TranslationScreenGUID
		{
			get { return this.property.TranslationScreenGUID; }
			set { this.property.TranslationScreenGUID = value; }
		}
		#endregion
		#region Overrrides
		/// <summary>
		/// Must stay in the same order as the int indexer.
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
					case 0: return "ReferenceText";
					case 1: return "Translation";
					case 2: return "TranslationScreenGUID";
				default: return base.GetName(index-3);
			}
		}
		#endregion
		#region Implicit Operators
		/// <summary>
		/// Provides access to Tranlations fields by passing in a properly constructed strings.
		/// This is a so called implulict operator. That means these operators allow for the
		/// conversion of a string[] into a valid Tranlations object automatically based on
		/// the way it is being uses.
		/// </summary>
		/// <remarks>
		/// This used to be a pretty big deal, but has lost it's value somewhat since the inclusion
		/// of native object handling in .Net.
		/// </remarks>
		public static implicit operator Translations(string[] s)
		{
			// Only entries of the form "key=value" with a single '=' are applied. For example,
			// "Translation=a=b" is dropped without error.
			Translations o = ObjectMap.ActiveMap.Translations;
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
