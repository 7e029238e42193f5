/*
 * Typed list of BrandRatioAComponent items that implements IPropertyObjectList, so shared code can
 * load it from nodes or string arrays, emit it as tagged text, and list or create items as
 * objects. Items added by the fill methods come from ObjectMap.ActiveMap.
 * BrandRatioAComponentSorter sorts by one or more property names taken from a comma-separated
 * string; a '-' prefix sorts that key descending, and later keys only break ties.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using BaseObject;

namespace PaintObject
{
	[ Serializable ]
	public class BrandRatioAComponentList : List< BrandRatioAComponent >, IPropertyObjectList
	{
		/// <summary>
		/// Casts each element of the source list, so a source holding another type throws
		/// InvalidCastException during the copy.
		/// </summary>
		public BrandRatioAComponentList( IPropertyObjectList lst )
		{
			foreach( object o in lst )
				this.Add( (BrandRatioAComponent)o  );
		}

		/// <summary>
		/// Returns the list from ObjectMap.ActiveMap with the single item added.
		/// </summary>
		public static implicit operator BrandRatioAComponentList( BrandRatioAComponent o )
		{
			BrandRatioAComponentList lst = ObjectMap.ActiveMap.ListBrandRatioAComponent;
			lst.Add( o );
			return lst;
		}

		/// <summary>
		/// Creates one item per sub-node, lets it read that node, and appends it. Existing contents
		/// are kept.
		/// </summary>
		public void FromNode( ObjectNode nd )
		{
			foreach( ObjectNode o in nd.SubNodes )
			{
				BrandRatioAComponent y = ObjectMap.ActiveMap.BrandRatioAComponent;
				y.FromNode( o );
				this.Add( y );
			}
		}
		/// <summary>
		/// Produces one tagged line per item, ending with CRLF, or "" for an empty list.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach( BrandRatioAComponent o in this )
				sb.Append( "<BrandRatioAComponent>" + ( (BrandRatioAComponent)o ).ToString() + "</BrandRatioAComponent>\r\n" );

			return sb.ToString();
		}
		/// <summary>
		/// Appends the same tagged lines to an existing builder instead of returning a new string.
		/// </summary>
		public void AddToStringList( StringBuilder sb )
		{
			foreach( BrandRatioAComponent o in this )
				sb.Append( "<BrandRatioAComponent>" + ( (BrandRatioAComponent)o ).ToString() + "</BrandRatioAComponent>\r\n" );
		}
		/// <summary>
		/// Fills a fresh item from the values and adds it at the end.
		/// </summary>
		public void AddFromStrings( string[] values )
		{
			BrandRatioAComponent x = ObjectMap.ActiveMap.BrandRatioAComponent;
			x.FromStrings( values );
			this.Add( x );
		}

		public class BrandRatioAComponentSorter : IComparer< BrandRatioAComponent >
		{
			public delegate int HandleCompare( BrandRatioAComponent x, BrandRatioAComponent y );

			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// Splits on commas and trims, so " Name , -Name " yields "Name" and "-Name". The
			/// type-aware ComplexCompare is used.
			/// </summary>
			public BrandRatioAComponentSorter( string sortby )
			{
				this.Sorters = sortby.Split( new char[] { ',' } );
				for( int i = 0;i < this.Sorters.Length;i++ )
					this.Sorters[ i ] = this.Sorters[ i ].Trim();
				this.CompareMethod = new HandleCompare( ComplexCompare );
			}
			public BrandRatioAComponentSorter( string sortby, bool useAlphaCompare )
			{
				this.Sorters = sortby.Split( new char[] { ',' } );
				for( int i = 0;i < this.Sorters.Length;i++ )
					this.Sorters[ i ] = this.Sorters[ i ].Trim();

				if( !useAlphaCompare )
					this.CompareMethod = new HandleCompare( ComplexCompare );
				else
					this.CompareMethod = new HandleCompare( DefaultCompare );

			}
			/// <summary>
			/// The supplied delegate does all comparing. No sort keys are parsed, so Sorters is
			/// left null.
			/// </summary>
			public BrandRatioAComponentSorter( HandleCompare hc )
			{
				this.CompareMethod = hc;
			}
			public int Compare( BrandRatioAComponent x, BrandRatioAComponent y )
			{
				return this.CompareMethod( x, y );
			}
			/// <summary>
			/// Plain text ordering: each key is compared case-sensitively with string.Compare, and
			/// the result is negated when the key began with '-'.
			/// </summary>
			private int DefaultCompare( BrandRatioAComponent x, BrandRatioAComponent y )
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
			/// For each key, if exactly one side parses as a number, the number sorts first. If
			/// both parse, the sign of their difference decides; for example "2.5" against "10"
			/// gives -7.5, so x sorts first. Otherwise two dates compare by ticks, and the rest
			/// compare as text ignoring case. Direction flips every result for a '-' key.
			/// </summary>
			private int ComplexCompare( BrandRatioAComponent x, BrandRatioAComponent y )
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
		/// Builds a new object array holding the current items, so later list changes do not affect
		/// it.
		/// </summary>
		public object[] List
		{
			get
			{
				List< object > lst = new List< object >( );
				foreach( BrandRatioAComponent ef in this )
					lst.Add( ef );
				return lst.ToArray();
			}
		}

		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.BrandRatioAComponent;
			}
		}

		protected BrandRatioAComponentList()
		{

		}

		public static BrandRatioAComponentList CreateBrandRatioAComponentList()
		{
			return new BrandRatioAComponentList();
		}
	}
}
