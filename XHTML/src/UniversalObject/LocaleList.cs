/*
 * Holds Locale objects in a generic list and fulfils the property-list contract. FromNode and
 * AddFromStrings build elements from ObjectMap.ActiveMap.Locale and append them, and the two
 * string methods write each element between Locale tags. The nested LocaleSorter orders Locale
 * objects by comma-separated property keys read through the string indexer, with a leading minus
 * reversing a key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UniversalObject
{

	/// <summary>
	/// A list of Locale from the data store.
	/// <see cref="Locale">Locale</see>
	/// </summary>
	[Serializable]
	public class LocaleList : List<Locale> , BaseObject.IPropertyObjectList
	{
		#region IPropertyListConstructors
		public LocaleList( BaseObject.IPropertyObjectList lst )
		{
			foreach( Locale o in lst )
				Add( o );
		}

		/// <summary>
		/// Adds o to the list that ObjectMap.ActiveMap.ListLocale returns and hands back that same
		/// list, with o as its last element.
		/// </summary>
		public static implicit operator LocaleList( Locale o )
		{
			LocaleList newOne = ObjectMap.ActiveMap.ListLocale;
			newOne.Add( o );
			return newOne;
		}
		#endregion IPropertyListConstructors

		#region IPropertyList
		/// <summary>
		/// Makes one Locale per sub node of nd, fills each from its node, and appends it after any
		/// items the list already holds.
		/// </summary>
		public void FromNode( BaseObject.ObjectNode nd )
		{
			foreach( BaseObject.ObjectNode odn in nd.SubNodes )
			{
				Locale o = ObjectMap.ActiveMap.Locale;
				o.FromNode( odn );
				Add( o );
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach( Locale o in this )
				sb.Append( "<Locale>" + o.ToString() + "</Locale>\r\n" );
			return sb.ToString();
		}

		public void AddToStringList( StringBuilder sb )
		{
			foreach( Locale o in this )
				sb.Append( "<Locale>" + o.ToString() + "</Locale>\r\n" );
		}

		public void AddFromStrings( string[] values )
		{
			Locale o = ObjectMap.ActiveMap.Locale;
			o.FromStrings( values );
			Add( o );
		}

		#region IList

		public object[] List
		{
			get
			{
				List<object> newOne = new List<object>();
				foreach( Locale o in this )
					newOne.Add( o );
				return newOne.ToArray();
			}
		}
		#endregion IList

		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.Locale;
			}
		}
		#endregion IPropertyList

		protected LocaleList(){}

		public static LocaleList CreateLocaleList()
		{
			return new LocaleList();
		}

		#region Sort IComparers
		public class LocaleSorter : IComparer< Locale>
		{
			public delegate int HandleCompare(Locale x, Locale y);
			HandleCompare CompareMethod = null;

			private string[] Sorters;
			public LocaleSorter( string sortby ) 
			{
				// A sortby of "a, -b" gives the keys "a" and "-b"; the trim keeps spaces after
				// commas out of the property names.
				Sorters = sortby.Split( new char[] {','} );
				for( int i = 0; i < Sorters.Length; i++ )
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare( ComplexCompare );
			}

			public LocaleSorter( string sortby, bool useAlphaCompare ) 
			{
				Sorters = sortby.Split( new char[] {','} );
				for( int i = 0; i < Sorters.Length; i++ )
				{
					Sorters[i] = Sorters[i].Trim();
				}

				if( !useAlphaCompare )
					CompareMethod = new HandleCompare(  ComplexCompare );
				else
					CompareMethod = new HandleCompare( DefaultCompare );
			}

			public LocaleSorter( HandleCompare hc )
			{
				CompareMethod = hc;
			}

			public int Compare( Locale x, Locale y )
			{
				return CompareMethod( x,y );
			}

			private int DefaultCompare( Locale x, Locale y )
			{
				foreach( string sorter in Sorters )
				{
					string s = sorter;
					int dir = 1;
					// The minus is stripped before the property lookup, and every nonzero result
					// for that key is multiplied by -1.
					if( s.IndexOf( '-' ) == 0 )
					{
						dir = -1;
						s = s.Substring(1);
					}

					// Text compare that is culture-sensitive and case-sensitive; a tie falls
					// through to the next key, and a tie on every key returns 0.
					int res = string.Compare( x[s].ToString(), y[s].ToString() );
					if( res != 0 )
						return res * dir;
				}
				return 0;
			}

			private int ComplexCompare( Locale x, Locale y )
			{
				foreach( string sorter in Sorters )
				{
					string s = sorter;
					int dir = 1;
					if( s.IndexOf( '-' ) == 0 )
					{
						dir = -1;
						s = s.Substring(1);
					}

					double dres = 0.0d;
					string one = x[s].ToString();
					string two = y[s].ToString();

					// A number sorts ahead of a non-number: "5" against "abc" gives -1, or 1 under
					// a minus key.
					if( double.TryParse( one, out dres ) && !double.TryParse( two, out dres ) )
						return -1 * dir;

					if( !double.TryParse( one, out dres ) && double.TryParse( two, out dres ) )
						return 1 * dir;

					DateTime d1;
					DateTime d2;

					// When both values are numeric they are compared by value, so "9" precedes
					// "10"; equal numbers skip the date and text branches and go on to the next
					// key.
					if( double.TryParse(one, out dres) && double.TryParse(two, out dres) )
					{
						double ddres = double.Parse(one) - double.Parse(two);
						if( ddres < 0.0d )
							return -1 * dir;
						if( ddres > 0.0d )
							return 1 * dir;
					}
					else if( DateTime.TryParse(one, out d1) && DateTime.TryParse(two, out d2) )
					{
                        // Ticks are subtracted as d2 minus d1, so the signs are swapped to match
                        // the numeric branch: a later x gives 1 before dir is applied.
                        if ( d2.Ticks-d1.Ticks > 0 ) return -1 * dir;
                        if ( d2.Ticks-d1.Ticks < 0 ) return 1 * dir;

					}else
					{
						// Reached when neither value is numeric and they are not both dates; case
						// is ignored, so "abc" and "ABC" tie here.
						int res = string.Compare( one, two, true );
						if( res != 0 )
							return res * dir;
					}
				}
				return 0;
			}
		}
		#endregion Sort IComparers
	}
}
