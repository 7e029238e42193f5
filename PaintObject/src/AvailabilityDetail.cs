/*
 * Holds three text fields of an availability record and exposes them both as typed properties and
 * through integer and name indexers layered over PropertyObject. The indexers put these three
 * fields first and hand any other index or name to the base, so generic code can walk Count,
 * GetName and this[i] together. Values live in a private serializable holder. A string array of
 * key=value pairs converts into an instance.
 */
using System;
using BaseObject;
using Conversion;

namespace PaintObject
{
	[ Serializable ]
	public class AvailabilityDetail : PropertyObject
	{

		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListAvailabilityDetail;
			}
		}

		[ Serializable ]
		private class Property
		{
			public string ProductNumber = string.Empty;
			public string Brand = string.Empty;
			public string ProductLine = string.Empty;

		}

		private Property property = new Property();

		protected AvailabilityDetail()
		{

		}

		public static AvailabilityDetail CreateAvailabilityDetail()
		{
			return new AvailabilityDetail();
		}
		/// <summary>
		/// Own fields take indexes 0 to 2, and any other index is shifted down by three for the
		/// base; for example, index 4 reads base[1]. This mapping must stay in step with Count and
		/// GetName.
		/// </summary>
		public override object this[ int index ]
		{
			get
			{
				switch( index )
				{
					case 0 :
						return this.ProductNumber;
					case 1 :
						return this.Brand;
					case 2 :
						return this.ProductLine;
					default :
						return base[ index - 3 ];
				}

			}
			set
			{
				switch( index )
				{
					case 0 :
						// Values set through the indexer are converted to text first, so
						// non-string input is stored as its string form.
						this.ProductNumber = Conversion.Convert.ToString( value );
						break;
					case 1 :
						this.Brand = Conversion.Convert.ToString( value );
						break;
					case 2 :
						this.ProductLine = Conversion.Convert.ToString( value );
						break;
					default :
						base[ index - 3 ] = value;
						break;
				}
			}
		}
		public override object this[ string name ]
		{
			get
			{
				// The name is lowercased before matching, so "BRAND" and "brand" both reach Brand.
				// A null name throws here, before the base is consulted.
				switch( name.ToLower() )
				{
					case "productnumber" :
						return this.ProductNumber;
					case "brand" :
						return this.Brand;
					case "productline" :
						return this.ProductLine;
					default :
						return base[ name ];
				}
			}
			set
			{
				switch( name.ToLower() )
				{
					case "productnumber" :
						this.ProductNumber = Conversion.Convert.ToString( value );
						break;
					case "brand" :
						this.Brand = Conversion.Convert.ToString( value );
						break;
					case "productline" :
						this.ProductLine = Conversion.Convert.ToString( value );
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
				// Three own fields come ahead of whatever the base reports, matching the offset
				// used by both indexers.
				return 3 + base.Count;
			}
		}
		public virtual string ProductNumber
		{
			get
			{
				return this.property.ProductNumber;
			}
			set
			{
				this.property.ProductNumber = value;
			}

		}
		public virtual string Brand
		{
			get
			{
				return this.property.Brand;
			}
			set
			{
				this.property.Brand = value;
			}

		}
		public virtual string ProductLine
		{
			get
			{
				return this.property.ProductLine;
			}
			set
			{
				this.property.ProductLine = value;
			}

		}
		public override string GetName( int index )
		{
			switch( index )
			{
				case 0 :
					return "ProductNumber";
				case 1 :
					return "Brand";
				case 2 :
					return "ProductLine";
				default :
					return base.GetName(index - 3);
			}
		}

		/// <summary>
		/// Each entry is split on '=' and applied only when it yields exactly two parts. So
		/// "Brand=X1" sets Brand, while "a=b=c" or a bare "Brand" is skipped silently. Keys not
		/// handled above fall through to the base name indexer.
		/// </summary>
		public static implicit operator AvailabilityDetail( string[] s )
		{
			AvailabilityDetail obj = ObjectMap.ActiveMap.AvailabilityDetail;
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
