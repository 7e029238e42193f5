using System;
using Conversion;
using BaseObject;
using Translation;
using Convert = Conversion.Convert;

namespace caldafen
{

	/// <summary>
	/// Description of SpectrophotometerType. <para/>
	/// </summary>
	/// 
	[Serializable] 
	public class SpectrophotometerType : PropertyObject 
	{

		#region Property Object
        /// <summary>
        /// Gives the active map's list for this type, so generic code can build a typed list from
        /// any instance.
        /// </summary>
        public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSpectrophotometerType; }
		}

		/// <summary>
		///   Constructor called from <see cref="ObjectMap"/>
		/// </summary>
		protected SpectrophotometerType()
		{ }
        
        /// <summary>
		///  Static Factory Method to create a new SpectrophotometerType
		/// </summary>
		/// <returns></returns>
		public static SpectrophotometerType CreateSpectrophotometerType()
		{
			return new SpectrophotometerType(); 
		}
		#endregion
   
   		#region Sequential Accessor
		/// <summary>
		/// Gets or sets the value by logical indexing of Properties.
		///  Expects a string that will be converted to a property name and then back to the appropriate index.
		/// </summary>
		/// <param name="index">index of the Property</param>
		/// <returns>Property Value (as Object)</returns>
		public override object this[int index]
		{
			
			get
			{
				// Indices 0 to 2 are the fields of this class. Index 3 and above maps to
				// base[index - 3], so this order must match GetName and Count.
				switch (index)
				{
					case 0: 
						return this.Name;
					case 1: 
						return this.Description;
					case 2: 
						return this.Information;
					
					default: return base[index-3];
				}
			}
			set
			{
				switch (index)
				{
					case 0: 
						this.Name = Convert.ToString(value); break;
					case 1: 
						this.Description = Convert.ToString(value); break;
					case 2: 
						this.Information = Convert.ToString(value); break;
					
					// Shifts the index by this class's 3 columns, so index 3 reaches base column
					// 0.
					default: base[index-3] = (value); break;
				}
			}
		}
   		#endregion

		#region Named Accessor
		/// <summary>
		/// Gets or sets the specified DBO Property by Name.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object this[string name]
		{
			
			get
			{
				// Name lookup ignores case. Any unknown name falls through to the base class.
				switch (name.ToLower())
				{
					case "name": 
						return this.Name;
					case "description": 
						return this.Description;
					case "information": 
						return this.Information;
					
					default: return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "name": 
						this.Name = Convert.ToString(value); break;
					case "description": 
						this.Description = Convert.ToString(value); break;
					case "information": 
						this.Information = Convert.ToString(value); break;
					
					default: base[name] = (value); break;
				}
			}
		}
		#endregion
		#region Property Implementation
		/// <summary>
		///   Returns the number of data columns in this object.
		/// </summary>
		public override int Count
		{ get { return 3 + base.Count; } }

		/// <summary>
		///   Holds values of all class BaseObject.PropertyObject properties.
		/// </summary>
		[Serializable] 
		private class Property 
		{
			public System.String Name = string.Empty;
			public System.String Description = string.Empty;
			public System.String Information = string.Empty;
			
		}

		/// <summary>
		///   Class BaseObject.PropertyObject <see cref="BaseObject.PropertyObject"/> properties
		/// </summary>
		private Property property = new Property();

		/// <summary>
		///   Name.
		/// </summary>
		public virtual System.String Name
		{
			
			get { return property.Name; }
			set { property.Name = value; }
		}

		/// <summary>
		///   Description.
		/// </summary>
		public virtual System.String Description
		{
			
			get { return property.Description; }
			set { property.Description = value; }
		}

		/// <summary>
		///   Information.
		/// </summary>
		public virtual System.String Information
		{
			
			get { return property.Information; }
			set { property.Information = value; }
		}

		/// <summary>
		///   Returns the Property Name at requested index.
		/// </summary>
		/// <param name="index">0-based index</param>
		/// <returns>Property Name</returns>
		public override string GetName(int index)
		{
			switch (index)
			{
				case 0 : return "Name";
				case 1 : return "Description";
				case 2 : return "Information";
				
				default: return base.GetName(index-3);
			}
		}
		#endregion

		#region Conversion and formatting
		/// <summary>
		/// Each entry has the form "Property=value" and is applied through the named indexer. An
		/// entry with no '=' or more than one '=' (such as "Name=a=b") is skipped silently.
		/// </summary>
		public static implicit operator SpectrophotometerType (string[] s)
		{
			SpectrophotometerType o = ObjectMap.ActiveMap.SpectrophotometerType;
			foreach (string str in s)
			{
				string[] parts = str.Split(new char[]{'='});
				if (parts.Length == 2)
				{ o[parts[0]]=parts[1]; }
			}
			return o;
		}
		#endregion
	}
}
