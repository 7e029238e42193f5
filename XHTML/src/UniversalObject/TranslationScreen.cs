using System;
using BaseObject;
using Conversion;

namespace UniversalObject
{
	/// <summary>
	/// This object represents the properties and methods of a TranslationScreen.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class inherits from the SysObject class and defines a single instance
	/// of a TranslationScreen.
	/// </para>
	/// <para>You cannot create an instance of this class directly (no public constructor).
	/// Instead you must use the CreateTranslationScreen method to initialize 
	/// a new instance.
	/// </para>
	/// </remarks>
	[Serializable()]
	public class TranslationScreen : SysObject
	{
		/// <summary>
		/// Returns an empty list of TranslationScreens.
		/// </summary>
		public override object EmptyList
		{
			// Returns the list type for TranslationScreen objects, as supplied by the active
			// ObjectMap.
			get { return ObjectMap.ActiveMap.ListTranslationScreen; }
		}
		// This is a special container to just to minimize the memory foot print on this actual
		// object instance.  That way you aren't carrying around fields that are not translated.
		[Serializable]
		private class Property
		{
			/// <summary>
			/// The strings start empty, not null.
			/// </summary>
			public string Name = string.Empty;
			public string Description = string.Empty;
			public string TranslationsGUID = string.Empty;
			/// <summary>
			/// The child list comes from the active ObjectMap when this object is built.
			/// </summary>
			public TranslationsList Translationss = ObjectMap.ActiveMap.ListTranslations;
		}
		private Property property = new Property();
		#region Constructors and Init Methods
		/// <summary>
		/// Avoid calling the constructor directly.  It won't initalize all the parts requried for
		/// this object to work.  Use CreateTranslationScreen instead.
		/// </summary>
		protected TranslationScreen()
		{
		}
		/// <summary>
		/// This method returns a properly constructed TranslationScreen object.
		/// </summary>
		public static TranslationScreen CreateTranslationScreen()
		{
			return new TranslationScreen();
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
					// Indexes 0 to 3 are this class's own fields, and index 4 becomes base[0].
					// Keep this order in step with GetName and Count.
					case 0: return Name;//string
					case 1: return Description;//string
					case 2: return TranslationsGUID;//string
					case 3: return Translationss;//TranslationsList
					default: return base[index-4];
				}
			}
			set
			{
				switch (index)
				{
					// Any value is stored as a string via Conversion.Convert.ToString.
					case 0: Name = Conversion.Convert.ToString(value); break;//string
					case 1: Description = Conversion.Convert.ToString(value); break;//string
					case 2: TranslationsGUID = Conversion.Convert.ToString(value); break;//string
					// This is a direct cast, so a value of any other type throws
					// InvalidCastException.
					case 3: Translationss = (TranslationsList)value; break;//TranslationsList
					default: base[index-4] = value; break;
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
				// The name is lowercased, so "Translationss" matches in any case. Other names go
				// to the base class.
				switch (name.ToLower())
				{
					case "name": return Name;//string
					case "description": return Description;//string
					case "translationsguid": return TranslationsGUID;//string
					case "translationss": return Translationss;//TranslationsList
					default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "name": Name = Conversion.Convert.ToString(value); break;//string
					case "description": Description = Conversion.Convert.ToString(value); break;//string
					case "translationsguid": TranslationsGUID = Conversion.Convert.ToString(value); break;//string
					case "translationss": Translationss = (TranslationsList)value; break;//TranslationsList
					default: base[name] = value; break;
				}
			}
		}
		/// <summary>
		/// The four own fields are added on top of the base class's count.
		/// </summary>
		public override int Count { get { return 4 + base.Count; } }
		#endregion
		#region Public Properties
		/// <summary>
		/// Name for this TranslationScreen.
		/// </summary>
		public virtual string Name
		{
			get { return this.property.Name; }
			set { this.property.Name = value; }
		}
		/// <summary>
		/// Description for this TranslationScreen.
		/// </summary>
		public virtual string Description
		{
			get { return this.property.Description; }
			set { this.property.Description = value; }
		}
		/// <summary>
		/// TranslationsGUID for this TranslationScreen.
		/// </summary>
		public virtual string TranslationsGUID
		{
			get { return this.property.TranslationsGUID; }
			set { this.property.TranslationsGUID = value; }
		}
		public virtual TranslationsList Translationss
		{
			get { return this.property.Translationss; }
			set { this.property.Translationss = value; }
		}
		#endregion
		#region Overrrides
		/// <summary>
		/// Must match the index order used by the int indexer.
		/// </summary>
		public override string GetName(int index)
		{
			switch (index)
			{
					case 0: return "Name";
					case 1: return "Description";
					case 2: return "TranslationsGUID";
					case 3: return "Translationss";
				default: return base.GetName(index-4);
			}
		}
		#endregion
		#region Implicit Operators
		/// <summary>
		/// Provides access to TranslationScreen fields by passing in a properly constructed strings.
		/// This is a so called implulict operator. That means these operators allow for the
		/// conversion of a string[] into a valid TranslationScreen object automatically based on
		/// the way it is being uses.
		/// </summary>
		/// <remarks>
		/// This used to be a pretty big deal, but has lost it's value somewhat since the inclusion
		/// of native object handling in .Net.
		/// </remarks>
		public static implicit operator TranslationScreen(string[] s)
		{
			// Entries need exactly one '='. For example, "Name=Home" is applied, while "Name" or
			// "Name=a=b" is skipped without error.
			TranslationScreen o = ObjectMap.ActiveMap.TranslationScreen;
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
