/*
 * Typed list of ColorCodeDetail items that implements IPropertyObjectList. It can be copied from
 * another list, filled from object nodes or string arrays, rendered as tagged text, and exposed as
 * an object array. Each item added by the fill methods is obtained from ObjectMap.ActiveMap. The
 * nested sorter compares items by named properties in the order given, with '-' reversing a key
 * and later keys used only when earlier ones tie.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using BaseObject;

namespace PaintObject
{
	[ Serializable ]
	public class ColorCodeDetailList : List< ColorCodeDetail >, IPropertyObjectList
	{
		/// <summary>
		/// Casts every source element to ColorCodeDetail, so the copy stops with
		/// InvalidCastException at the first foreign element.
		/// </summary>
		public ColorCodeDetailList( IPropertyObjectList lst )
		{
			foreach( object o in lst )
				this.Add( (ColorCodeDetail)o  );
		}

		/// <summary>
		/// Adds the item to a list obtained from ObjectMap.ActiveMap and returns that list.
		/// </summary>
		public static implicit operator ColorCodeDetailList( ColorCodeDetail o )
		{
			ColorCodeDetailList lst = ObjectMap.ActiveMap.ListColorCodeDetail;
			lst.Add( o );
			return lst;
		}

		/// <summary>
		/// Adds one item per sub-node of nd after whatever the list already holds.
		/// </summary>
		public void FromNode( ObjectNode nd )
		{
			foreach( ObjectNode o in nd.SubNodes )
			{
				ColorCodeDetail y = ObjectMap.ActiveMap.ColorCodeDetail;
				y.FromNode( o );
				this.Add( y );
			}
		}
		/// <summary>
		/// Emits "&lt;ColorCodeDetail&gt;…&lt;/ColorCodeDetail&gt;" plus CRLF per item, in list
		/// order.
		/// </summary>
		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach( ColorCodeDetail o in this )
				sb.Append( "<ColorCodeDetail>" + ( (ColorCodeDetail)o ).ToString() + "</ColorCodeDetail>\r\n" );

			return sb.ToString();
		}
		public void AddToStringList( StringBuilder sb )
		{
			foreach( ColorCodeDetail o in this )
				sb.Append( "<ColorCodeDetail>" + ( (ColorCodeDetail)o ).ToString() + "</ColorCodeDetail>\r\n" );
		}
		/// <summary>
		/// Builds an item from the values through its FromStrings and appends it.
		/// </summary>
		public void AddFromStrings( string[] values )
		{
			ColorCodeDetail x = ObjectMap.ActiveMap.ColorCodeDetail;
			x.FromStrings( values );
			this.Add( x );
		}

		public class ColorCodeDetailSorter : IComparer< ColorCodeDetail >
		{
			public delegate int HandleCompare( ColorCodeDetail x, ColorCodeDetail y );

			private string[] Sorters;
			private HandleCompare CompareMethod;
			/// <summary>
			/// A spec such as "CodeSystem,-Code" sorts by CodeSystem ascending, then Code
			/// descending, using ComplexCompare.
			/// </summary>
			public ColorCodeDetailSorter( string sortby )
			{
				this.Sorters = sortby.Split( new char[] { ',' } );
				for( int i = 0;i < this.Sorters.Length;i++ )
					this.Sorters[ i ] = this.Sorters[ i ].Trim();
				this.CompareMethod = new HandleCompare( ComplexCompare );
			}
			/// <summary>
			/// The flag chooses between case-sensitive text order (true) and type-aware order
			/// (false).
			/// </summary>
			public ColorCodeDetailSorter( string sortby, bool useAlphaCompare )
			{
				this.Sorters = sortby.Split( new char[] { ',' } );
				for( int i = 0;i < this.Sorters.Length;i++ )
					this.Sorters[ i ] = this.Sorters[ i ].Trim();

				if( !useAlphaCompare )
					this.CompareMethod = new HandleCompare( ComplexCompare );
				else
					this.CompareMethod = new HandleCompare( DefaultCompare );

			}
			public ColorCodeDetailSorter( HandleCompare hc )
			{
				this.CompareMethod = hc;
			}
			public int Compare( ColorCodeDetail x, ColorCodeDetail y )
			{
				return this.CompareMethod( x, y );
			}
			/// <summary>
			/// The first key whose text differs decides the result, with its sign flipped for a '-'
			/// key. If all keys match, the items count as equal.
			/// </summary>
			private int DefaultCompare( ColorCodeDetail x, ColorCodeDetail y )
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
			/// Numbers precede non-numbers, so codes "7" and "B2" order 7 first when ascending. Two
			/// numbers compare numerically, so "100" comes after "20". Two dates compare by ticks,
			/// and other pairs compare as case-insensitive text. A zero difference continues to the
			/// next key.
			/// </summary>
			private int ComplexCompare( ColorCodeDetail x, ColorCodeDetail y )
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
		/// Returns a fresh object array of the current items on every read.
		/// </summary>
		public object[] List
		{
			get
			{
				List< object > lst = new List< object >( );
				foreach( ColorCodeDetail ef in this )
					lst.Add( ef );
				return lst.ToArray();
			}
		}

		/// <summary>
		/// Supplies a blank item from ObjectMap.ActiveMap for generic callers.
		/// </summary>
		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.ColorCodeDetail;
			}
		}

		protected ColorCodeDetailList()
		{

		}

		public static ColorCodeDetailList CreateColorCodeDetailList()
		{
			return new ColorCodeDetailList();
		}
	}
}
