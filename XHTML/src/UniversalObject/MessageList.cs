/*
 * Stores Message objects in a generic list that satisfies the property-list contract. Sub nodes or
 * key=value strings become Message objects from ObjectMap.ActiveMap, and the list serialises as
 * one Message-tagged line per element. MessageSorter gives an IComparer over Message objects whose
 * keys are property names such as MessageTitle, each optionally prefixed with a minus for
 * descending order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace UniversalObject
{

	/// <summary>
	/// A list of Message from the data store.
	/// <see cref="Message">Message</see>
	/// </summary>
	[Serializable]
	public class MessageList : List<Message> , BaseObject.IPropertyObjectList
	{
		#region IPropertyListConstructors
		public MessageList( BaseObject.IPropertyObjectList lst )
		{
			foreach( Message o in lst )
				Add( o );
		}

		/// <summary>
		/// The Message goes onto the list that ObjectMap.ActiveMap.ListMessage yields, and that
		/// list, not a copy made here, is returned.
		/// </summary>
		public static implicit operator MessageList( Message o )
		{
			MessageList newOne = ObjectMap.ActiveMap.ListMessage;
			newOne.Add( o );
			return newOne;
		}
		#endregion IPropertyListConstructors

		#region IPropertyList
		public void FromNode( BaseObject.ObjectNode nd )
		{
			foreach( BaseObject.ObjectNode odn in nd.SubNodes )
			{
				// Sub nodes are read in order, so the list order follows the node order.
				Message o = ObjectMap.ActiveMap.Message;
				o.FromNode( odn );
				Add( o );
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			foreach( Message o in this )
				sb.Append( "<Message>" + o.ToString() + "</Message>\r\n" );
			return sb.ToString();
		}

		/// <summary>
		/// Adds nothing to sb when the list is empty.
		/// </summary>
		public void AddToStringList( StringBuilder sb )
		{
			foreach( Message o in this )
				sb.Append( "<Message>" + o.ToString() + "</Message>\r\n" );
		}

		/// <summary>
		/// Creates one Message from the whole values array and appends it.
		/// </summary>
		public void AddFromStrings( string[] values )
		{
			Message o = ObjectMap.ActiveMap.Message;
			o.FromStrings( values );
			Add( o );
		}

		#region IList

		public object[] List
		{
			get
			{
				List<object> newOne = new List<object>();
				foreach( Message o in this )
					newOne.Add( o );
				return newOne.ToArray();
			}
		}
		#endregion IList

		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.Message;
			}
		}
		#endregion IPropertyList

		protected MessageList(){}

		public static MessageList CreateMessageList()
		{
			return new MessageList();
		}

		#region Sort IComparers
		public class MessageSorter : IComparer< Message>
		{
			public delegate int HandleCompare(Message x, Message y);
			HandleCompare CompareMethod = null;

			private string[] Sorters;
			public MessageSorter( string sortby ) 
			{
				// Key example: "-MessageTitle, UserGUID" sorts titles Z to A and breaks ties by
				// UserGUID ascending.
				Sorters = sortby.Split( new char[] {','} );
				for( int i = 0; i < Sorters.Length; i++ )
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare( ComplexCompare );
			}

			public MessageSorter( string sortby, bool useAlphaCompare ) 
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

			public MessageSorter( HandleCompare hc )
			{
				CompareMethod = hc;
			}

			public int Compare( Message x, Message y )
			{
				return CompareMethod( x,y );
			}

			private int DefaultCompare( Message x, Message y )
			{
				foreach( string sorter in Sorters )
				{
					string s = sorter;
					int dir = 1;
					// Only a minus in the first position counts; "Message-Title" stays a plain
					// ascending key.
					if( s.IndexOf( '-' ) == 0 )
					{
						dir = -1;
						s = s.Substring(1);
					}

					// Culture-aware, case-sensitive compare of the text, so "abc" and "ABC" do not
					// tie here as they do in ComplexCompare.
					int res = string.Compare( x[s].ToString(), y[s].ToString() );
					if( res != 0 )
						return res * dir;
				}
				return 0;
			}

			private int ComplexCompare( Message x, Message y )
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

					// Mixed pairs resolve at once: the numeric side comes first, and later keys
					// are never consulted.
					if( double.TryParse( one, out dres ) && !double.TryParse( two, out dres ) )
						return -1 * dir;

					if( !double.TryParse( one, out dres ) && double.TryParse( two, out dres ) )
						return 1 * dir;

					DateTime d1;
					DateTime d2;

					// For "3" against "3.0" the difference is 0, so neither return fires and the
					// next key decides.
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
                        // Ticks are taken as d1 minus d2, so a later x gives 1, the same sign
                        // as the numeric branch.
                        if ( d1.Ticks-d2.Ticks > 0 ) return 1 * dir;
                        if ( d1.Ticks-d2.Ticks < 0 ) return -1 * dir;

					}else
					{
						// Used for text such as MessageTitle and for a date paired with text; case
						// is ignored.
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
