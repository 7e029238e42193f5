/*
 * Typed list of AvailabilityDetail items that implements IPropertyObjectList. Generic code can
 * fill it from object nodes or string arrays, render it as tagged text, read it as an object array
 * and obtain blank items. New items come from ObjectMap.ActiveMap rather than from a constructor
 * call. The nested sorter orders items by a comma-separated list of property names, read through
 * each item's name indexer; a leading '-' reverses a key.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using BaseObject;

namespace PaintObject
{
	[ Serializable ]
	public class AvailabilityDetailList : List< AvailabilityDetail >, IPropertyObjectList
	{
		/// <summary>
		/// Copies by casting each element, so a source holding any other type throws
		/// InvalidCastException partway through the copy.
		/// </summary>
		public AvailabilityDetailList( IPropertyObjectList lst )
		{
			foreach( object o in lst )
				this.Add( (AvailabilityDetail)o  );
		}

		/// <summary>
		/// Obtains a list from ObjectMap.ActiveMap and adds the single item to it before returning
		/// that list.
		/// </summary>
		public static implicit operator AvailabilityDetailList( AvailabilityDetail o )
		{
			AvailabilityDetailList lst = ObjectMap.ActiveMap.ListAvailabilityDetail;
			lst.Add( o );
			return lst;
		}

		/// <summary>
		/// Appends one item per sub-node to the current contents. Nothing is cleared first, so
		/// calling this twice doubles the entries.
		/// </summary>
		public void FromNode( ObjectNode nd )
		{
			foreach( ObjectNode o in nd.SubNodes )
			{
				AvailabilityDetail y = ObjectMap.ActiveMap.AvailabilityDetail;
				y.FromNode( o );
				this.Add( y );
			}
		}
		/// <summary>
		/// Wraps each item's ToString output in AvailabilityDetail tags and ends it with CRLF. An
		/// empty list yields an empty string.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach( AvailabilityDetail o in this )
				sb.Append( "<AvailabilityDetail>" + ( (AvailabilityDetail)o ).ToString() + "</AvailabilityDetail>\r\n" );

			return sb.ToString();
		}
		/// <summary>
		/// Produces the same text as ToStringList but writes it into the caller's builder, so
		/// several lists can share one buffer.
		/// </summary>
		public void AddToStringList( StringBuilder sb )
		{
			foreach( AvailabilityDetail o in this )
				sb.Append( "<AvailabilityDetail>" + ( (AvailabilityDetail)o ).ToString() + "</AvailabilityDetail>\r\n" );
		}
		public void AddFromStrings( string[] values )
		{
			AvailabilityDetail x = ObjectMap.ActiveMap.AvailabilityDetail;
			x.FromStrings( values );
			this.Add( x );
		}

		public class AvailabilityDetailSorter : IComparer< AvailabilityDetail >
		{
			public delegate int HandleCompare( AvailabilityDetail x, AvailabilityDetail y );

			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// Keys are split on commas and trimmed, so "Brand, -ProductNumber" gives two keys, the
			/// second descending. This constructor always selects ComplexCompare.
			/// </summary>
			public AvailabilityDetailSorter( string sortby )
			{
				this.Sorters = sortby.Split( new char[] { ',' } );
				for( int i = 0;i < this.Sorters.Length;i++ )
					this.Sorters[ i ] = this.Sorters[ i ].Trim();
				this.CompareMethod = new HandleCompare( ComplexCompare );
			}
			public AvailabilityDetailSorter( string sortby, bool useAlphaCompare )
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
			/// Uses the caller's comparison as is. Sorters stays unset because only the delegate is
			/// consulted.
			/// </summary>
			public AvailabilityDetailSorter( HandleCompare hc )
			{
				this.CompareMethod = hc;
			}
			public int Compare( AvailabilityDetail x, AvailabilityDetail y )
			{
				return this.CompareMethod( x, y );
			}
			/// <summary>
			/// Compares the text of each key in turn with culture-aware, case-sensitive
			/// string.Compare. The first non-zero result decides, and equality on every key gives
			/// 0.
			/// </summary>
			private int DefaultCompare( AvailabilityDetail x, AvailabilityDetail y )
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
			/// For each key, a number sorts ahead of a non-number, two numbers compare by value,
			/// two dates compare by ticks, and anything else compares case-insensitively as text.
			/// Example: "9" and "10" order as 9 then 10 here, whereas DefaultCompare puts "10"
			/// first. A tie moves on to the next key.
			/// </summary>
			private int ComplexCompare( AvailabilityDetail x, AvailabilityDetail y )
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
		/// Returns a new array on each read, so changing the array does not change the list.
		/// </summary>
		public object[] List
		{
			get
			{
				List< object > lst = new List< object >( );
				foreach( AvailabilityDetail ef in this )
					lst.Add( ef );
				return lst.ToArray();
			}
		}

		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.AvailabilityDetail;
			}
		}

		protected AvailabilityDetailList()
		{

		}

		public static AvailabilityDetailList CreateAvailabilityDetailList()
		{
			return new AvailabilityDetailList();
		}
	}
}
