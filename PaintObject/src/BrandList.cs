/*
 * Typed list of Brand items that implements IPropertyObjectList. It can be built from another
 * list, filled from object nodes or string arrays, and written out as tagged text. Items used for
 * filling are obtained from ObjectMap.ActiveMap. The nested BrandSorter orders brands by
 * comma-separated property names, read through the Brand name indexer, with '-' marking a
 * descending key.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using BaseObject;

namespace PaintObject
{
	[ Serializable ]
	public class BrandList : List< Brand >, IPropertyObjectList
	{
		/// <summary>
		/// Each source element is cast to Brand, so a mismatched element throws
		/// InvalidCastException and leaves earlier elements already added.
		/// </summary>
		public BrandList( IPropertyObjectList lst )
		{
			foreach( object o in lst )
				this.Add( (Brand)o  );
		}

		/// <summary>
		/// Wraps one Brand in a list obtained from ObjectMap.ActiveMap.
		/// </summary>
		public static implicit operator BrandList( Brand o )
		{
			BrandList lst = ObjectMap.ActiveMap.ListBrand;
			lst.Add( o );
			return lst;
		}

		/// <summary>
		/// Each sub-node becomes a new Brand that reads itself from that node and is appended after
		/// any existing entries.
		/// </summary>
		public void FromNode( ObjectNode nd )
		{
			foreach( ObjectNode o in nd.SubNodes )
			{
				Brand y = ObjectMap.ActiveMap.Brand;
				y.FromNode( o );
				this.Add( y );
			}
		}
		/// <summary>
		/// Each brand becomes "&lt;Brand&gt;" + its ToString + "&lt;/Brand&gt;" followed by CRLF.
		/// No items gives "".
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach( Brand o in this )
				sb.Append( "<Brand>" + ( (Brand)o ).ToString() + "</Brand>\r\n" );

			return sb.ToString();
		}
		public void AddToStringList( StringBuilder sb )
		{
			foreach( Brand o in this )
				sb.Append( "<Brand>" + ( (Brand)o ).ToString() + "</Brand>\r\n" );
		}
		/// <summary>
		/// Builds one Brand from the given values and appends it.
		/// </summary>
		public void AddFromStrings( string[] values )
		{
			Brand x = ObjectMap.ActiveMap.Brand;
			x.FromStrings( values );
			this.Add( x );
		}

		public class BrandSorter : IComparer< Brand >
		{
			public delegate int HandleCompare( Brand x, Brand y );

			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// Splits the spec on commas and trims each key, then uses the type-aware
			/// ComplexCompare.
			/// </summary>
			public BrandSorter( string sortby )
			{
				this.Sorters = sortby.Split( new char[] { ',' } );
				for( int i = 0;i < this.Sorters.Length;i++ )
					this.Sorters[ i ] = this.Sorters[ i ].Trim();
				this.CompareMethod = new HandleCompare( ComplexCompare );
			}
			/// <summary>
			/// Passing true selects plain text comparison, and false keeps ComplexCompare.
			/// </summary>
			public BrandSorter( string sortby, bool useAlphaCompare )
			{
				this.Sorters = sortby.Split( new char[] { ',' } );
				for( int i = 0;i < this.Sorters.Length;i++ )
					this.Sorters[ i ] = this.Sorters[ i ].Trim();

				if( !useAlphaCompare )
					this.CompareMethod = new HandleCompare( ComplexCompare );
				else
					this.CompareMethod = new HandleCompare( DefaultCompare );

			}
			public BrandSorter( HandleCompare hc )
			{
				this.CompareMethod = hc;
			}
			public int Compare( Brand x, Brand y )
			{
				return this.CompareMethod( x, y );
			}
			/// <summary>
			/// Walks the keys in order, comparing each key's text case-sensitively. A leading '-'
			/// is stripped and flips the sign of the result.
			/// </summary>
			private int DefaultCompare( Brand x, Brand y )
			{
				foreach( string sb in this.Sorters )
				{
					string s = sb;
					int direction = 1;
					if( s.IndexOf( '-' ) == 0 )
					{
						direction = -1;
						s = s.Substring( 1 );
					}
					int r = string.Compare( x[ s ].ToString(), y[ s ].ToString() );
					if( r != 0 )
						return r * direction;
				}
				return 0;
			}
			/// <summary>
			/// A numeric value wins over a non-numeric one, so with "Name" ascending "12" precedes
			/// "Blue"; "-Name" puts "Blue" first. Numbers compare by difference, dates by ticks,
			/// and other text ignoring case. Equal values fall through to the next key, and 0 means
			/// equal on all keys.
			/// </summary>
			private int ComplexCompare( Brand x, Brand y )
			{
				foreach( string sb in this.Sorters )
				{
					string s = sb;
					int direction = 1;
					if( s.IndexOf( '-' ) == 0 )
					{
						direction = -1;
						s = s.Substring( 1 );
					}
					double dblResult = 0.0;
					string sx = x[ s ].ToString();
					string sy = y[ s ].ToString();
					if( double.TryParse( sx, out dblResult ) == true
						&& double.TryParse( sy, out dblResult ) == false )
						return -1 * direction;
					if( double.TryParse( sx, out dblResult ) == false
						&& double.TryParse( sy, out dblResult ) == true )
						return direction;

					DateTime dtmX, dtmY;
					if( double.TryParse( sx, out dblResult ) == true
						&& double.TryParse( sy, out dblResult ) == true )
					{
						double i = double.Parse( sx ) - double.Parse( sy );
						if( i < 0.0 )
							return -1 * direction;
						else if( i > 0.0 )
							return direction;
					}
					else if( DateTime.TryParse( sx, out dtmX ) == true && DateTime.TryParse( sy, out dtmY ) == true )
					{
						if( dtmX.Ticks - dtmY.Ticks > 0 )
							return direction;
						if( dtmX.Ticks - dtmY.Ticks < 0 )
							return -1 * direction;
					}
					else
					{
						int r = string.Compare( sx, sy, true );
						if( r != 0 )
							return r * direction;
					}
				}
				return 0;
			}
		}

		/// <summary>
		/// Copies the brands into a fresh object array on each read.
		/// </summary>
		public object[] List
		{
			get
			{
				List< object > lst = new List< object >( );
				foreach( Brand ef in this )
					lst.Add( ef );
				return lst.ToArray();
			}
		}

		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.Brand;
			}
		}

		protected BrandList()
		{

		}

		public static BrandList CreateBrandList()
		{
			return new BrandList();
		}
	}
}
