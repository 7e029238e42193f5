/*
 * Describes a brand with a text name and a nested FamilyList. It exposes both through typed
 * properties and through integer and name indexers over PropertyObject, with these two fields
 * first and the rest forwarded to the base. A string array of key=value pairs converts into an
 * instance.
 */
using System;
using BaseObject;
using Conversion;

namespace PaintObject
{
	[ Serializable ]
	public class Brand : PropertyObject
	{
		/// <summary>
		/// Public nullable id that is not among the indexes or names this class handles, so generic
		/// indexer-based code does not see it here.
		/// </summary>
		public int? InternalId;

		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListBrand;
			}
		}

		[ Serializable ]
		private class Property
		{
			public string Name = string.Empty;
			/// <summary>
			/// Each new holder takes its family list from ObjectMap.ActiveMap at construction time.
			/// </summary>
			public FamilyList Families = ObjectMap.ActiveMap.ListFamily;

		}

		private Property property = new Property();

		protected Brand()
		{

		}

		public static Brand CreateBrand()
		{
			return new Brand();
		}
		/// <summary>
		/// Indexes 0 and 1 are Name and Families; index 2 upward maps to base[index - 2], which
		/// keeps it consistent with Count and GetName.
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
						return this.Families;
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
						// A direct cast, so a value that is not a FamilyList throws
						// InvalidCastException, while null is stored as is.
						this.Families = (FamilyList)value;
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
				// Matching is case-insensitive through ToLower, and a null name throws before
				// reaching the base.
				switch( name.ToLower() )
				{
					case "name" :
						return this.Name;
					case "families" :
						return this.Families;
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
					case "families" :
						this.Families = (FamilyList)value;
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
		public virtual FamilyList Families
		{
			get
			{
				return this.property.Families;
			}
			set
			{
				this.property.Families = value;
			}

		}
		public override string GetName( int index )
		{
			switch( index )
			{
				case 0 :
					return "Name";
				case 1 :
					return "Families";
				default :
					return base.GetName(index - 2);
			}
		}

		/// <summary>
		/// Only entries that split on '=' into exactly two parts are applied. Setting "families"
		/// this way passes a string to the FamilyList cast, which throws.
		/// </summary>
		public static implicit operator Brand( string[] s )
		{
			Brand obj = ObjectMap.ActiveMap.Brand;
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
