/*
 * Stores a color code and the name of the code system it belongs to. Both are exposed as typed
 * properties and through integer and name indexers over PropertyObject, with these two fields at
 * positions 0 and 1 and further positions or names handled by the base. A string array of
 * key=value pairs converts into an instance.
 */
using System;
using BaseObject;
using Conversion;

namespace PaintObject
{
	[ Serializable ]
	public class ColorCodeDetail : PropertyObject
	{

		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListColorCodeDetail;
			}
		}

		[ Serializable ]
		private class Property
		{
			public string CodeSystem = string.Empty;
			public string Code = string.Empty;

		}

		private Property property = new Property();

		protected ColorCodeDetail()
		{

		}

		public static ColorCodeDetail CreateColorCodeDetail()
		{
			return new ColorCodeDetail();
		}
		/// <summary>
		/// Positions 0 and 1 are CodeSystem and Code; every other index is reduced by two and sent
		/// to the base, matching Count and GetName.
		/// </summary>
		public override object this[ int index ]
		{
			get
			{
				switch( index )
				{
					case 0 :
						return this.CodeSystem;
					case 1 :
						return this.Code;
					default :
						return base[ index - 2 ];
				}

			}
			set
			{
				switch( index )
				{
					case 0 :
						// Input is run through Conversion.Convert.ToString, so a non-string value
						// is stored as text.
						this.CodeSystem = Conversion.Convert.ToString( value );
						break;
					case 1 :
						this.Code = Conversion.Convert.ToString( value );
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
				// Case is ignored by lowercasing the name first. Both "CodeSystem" and
				// "codesystem" set the same field.
				switch( name.ToLower() )
				{
					case "codesystem" :
						return this.CodeSystem;
					case "code" :
						return this.Code;
					default :
						return base[ name ];
				}
			}
			set
			{
				switch( name.ToLower() )
				{
					case "codesystem" :
						this.CodeSystem = Conversion.Convert.ToString( value );
						break;
					case "code" :
						this.Code = Conversion.Convert.ToString( value );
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
		public virtual string CodeSystem
		{
			get
			{
				return this.property.CodeSystem;
			}
			set
			{
				this.property.CodeSystem = value;
			}

		}
		public virtual string Code
		{
			get
			{
				return this.property.Code;
			}
			set
			{
				this.property.Code = value;
			}

		}
		/// <summary>
		/// Names returned here are the same keys the name indexer accepts, so GetName(i) can be fed
		/// back into this[name].
		/// </summary>
		public override string GetName( int index )
		{
			switch( index )
			{
				case 0 :
					return "CodeSystem";
				case 1 :
					return "Code";
				default :
					return base.GetName(index - 2);
			}
		}

		/// <summary>
		/// Entries such as "Code=R1" are applied. An entry with no '=' or with more than one is
		/// ignored rather than rejected.
		/// </summary>
		public static implicit operator ColorCodeDetail( string[] s )
		{
			ColorCodeDetail obj = ObjectMap.ActiveMap.ColorCodeDetail;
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
