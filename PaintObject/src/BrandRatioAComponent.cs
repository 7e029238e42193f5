/*
 * Pairs a text name with a RatioAComponentList. It exposes both as typed properties and through
 * integer and name indexers over PropertyObject, with these two slots first and anything further
 * passed to the base. Values sit in a private serializable holder. A string array of key=value
 * pairs can be converted into an instance.
 */
using System;
using BaseObject;
using Conversion;

namespace PaintObject
{
	[ Serializable ]
	public class BrandRatioAComponent : PropertyObject
	{

		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListBrandRatioAComponent;
			}
		}

		[ Serializable ]
		private class Property
		{
			public string Name = string.Empty;
			/// <summary>
			/// The component list is taken from ObjectMap.ActiveMap when the holder is created, so
			/// every instance starts with one.
			/// </summary>
			public RatioAComponentList AComponents = ObjectMap.ActiveMap.ListRatioAComponent;

		}

		private Property property = new Property();

		protected BrandRatioAComponent()
		{

		}

		public static BrandRatioAComponent CreateBrandRatioAComponent()
		{
			return new BrandRatioAComponent();
		}
		/// <summary>
		/// Slot 0 is Name and slot 1 is AComponents; slot 2 and beyond map to base slot index - 2,
		/// so index 3 reads base[1].
		/// </summary>
		public override object this[ int index ]
		{
			get
			{
				switch( index )
				{
					case 0 :
						return this.Name;
					case 1 :
						return this.AComponents;
					default :
						return base[ index - 2 ];
				}

			}
			set
			{
				switch( index )
				{
					case 0 :
						this.Name = Conversion.Convert.ToString( value );
						break;
					case 1 :
						// Casts the value directly, so anything other than a RatioAComponentList
						// or null throws InvalidCastException.
						this.AComponents = (RatioAComponentList)value;
						break;
					default :
						base[ index - 2 ] = value;
						break;
				}
			}
		}
		public override object this[ string name ]
		{
			get
			{
				// Names are matched after ToLower, so "AComponents" and "acomponents" are the same
				// key.
				switch( name.ToLower() )
				{
					case "name" :
						return this.Name;
					case "acomponents" :
						return this.AComponents;
					default :
						return base[ name ];
				}
			}
			set
			{
				switch( name.ToLower() )
				{
					case "name" :
						this.Name = Conversion.Convert.ToString( value );
						break;
					case "acomponents" :
						this.AComponents = (RatioAComponentList)value;
						break;
					default :
						base[ name ] = value;
						break;
				}
			}
		}
		public override int Count
		{
			get
			{
				// Two own slots plus the base's count, the same offset the indexers subtract.
				return 2 + base.Count;
			}
		}
		public virtual string Name
		{
			get
			{
				return this.property.Name;
			}
			set
			{
				this.property.Name = value;
			}

		}
		public virtual RatioAComponentList AComponents
		{
			get
			{
				return this.property.AComponents;
			}
			set
			{
				this.property.AComponents = value;
			}

		}
		public override string GetName( int index )
		{
			switch( index )
			{
				case 0 :
					return "Name";
				case 1 :
					return "AComponents";
				default :
					return base.GetName(index - 2);
			}
		}

		/// <summary>
		/// Splits each entry on '=' and applies only those with exactly two parts. An
		/// "acomponents=..." entry would send a string into the list cast and throw.
		/// </summary>
		public static implicit operator BrandRatioAComponent( string[] s )
		{
			BrandRatioAComponent obj = ObjectMap.ActiveMap.BrandRatioAComponent;
			foreach( string ss in s )
			{
				string[] v = ss.Split( new char[] { '=' } );
				if( v.Length == 2 )
					obj[ v[ 0 ] ] = v[ 1 ];
			}
			return obj;
		}

	}
}
