using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// Used when providing candidates to measurement instruments.
	/// It provides a mapping between a colorant name and a ColorantType object.
	/// </summary>
	[ Serializable() ]
	public class ColorantTypeMap : ICloneable, ISerializable
	{
		/// <summary>
		/// Keys are compared case-insensitively, so "Red" and "red" name the same entry, and index
		/// positions follow that sorted key order rather than insertion order.
		/// </summary>
		private readonly SortedList map;

		/// <summary>
		/// Provides quick access to a ColorantType in the <code>ColorantTypeMap</code>
		/// by the key.
		/// </summary>
		/// <param name="colorantName">the key of the requested pair.</param>
		/// <returns>The <see cref="ColorantType" /> object
		/// which contains the requested colorantName.</returns>
		public ColorantType this[ string colorantName ]
		{
			get{ return Get( colorantName ); }
			set{ Set( colorantName, value ); }
		}

		/// <summary>
		/// Provides quick access to a ColorantType in the <see cref="ColorantTypeMap"/>
		/// by the index.
		/// </summary>
		public ColorantType this[ int index ]
		{
			get{ return GetAt( index ); }
			set{ SetAt( index, value ); }
		}

		/// <summary>
		/// The number of entries contained in the <see cref="ColorantTypeMap"/>.
		/// </summary>
		public int Count { get { return map.Count; } }

		#region Creation and Disposal

		/// <summary>
		/// Standard Constructor.
		/// </summary>
		public ColorantTypeMap()
		{
			// The list is case-insensitive and sorted, so index-based access shifts whenever an
			// entry is added or removed.
			map = CollectionsUtil.CreateCaseInsensitiveSortedList();
		}

		#region ISerializable Construction

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="other">
		/// The reference to the object from which
		/// the properties are copied.
		/// </param>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if other is null.
		/// </exception>
		protected ColorantTypeMap( ColorantTypeMap other )
		{
			if( other == null )
			{
				throw new ArgumentNullException( "other" );
			}

			// SortedList.Clone is a shallow copy: the new map has its own key list but shares the
			// ColorantType objects with the source.
			map = ( SortedList ) other.map.Clone();
		}

		/// <summary>
		/// Deserialization Constructor.
		/// </summary>
		/// <param name="info">Serialization object.</param>
		/// <param name="context">Stream context object.</param>
		protected ColorantTypeMap( SerializationInfo info, StreamingContext context )
		{
			// There is no null check on info here, unlike the other deserialization constructors
			// in these types.
			ColorantInfo[] colorantInfos = ( ColorantInfo[] ) info.GetValue( "ColorantInfo", typeof ( ColorantInfo[] ) );

			map = CollectionsUtil.CreateCaseInsensitiveSortedList();
			// Entries are re-added through Add, so two saved names differing only in case make
			// deserialization throw InvalidOperationException.
			for( int i = 0; i < colorantInfos.Length; i++ )
			{
				Add( colorantInfos[ i ].ColorantName, colorantInfos[ i ].Type );
			}
		}

		#endregion

		#endregion //Creation and Disposal

		/// <summary>
		/// Adds a new entry to the map.  If the entry is already in map, an exception
		/// will be thrown.  Use Set() to over-ride an existing entry.
		/// </summary>
		/// <param name="colorantName">name of the colorant</param>
		/// <param name="colorantType">The ColorantType of the colorant</param>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		/// <exception cref="System.InvalidOperationException">
		/// Will be thrown if the colorantName has already been added.
		/// </exception>
		public void Add( string colorantName, ColorantType colorantType )
		{
			if( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}
			// ContainsKey uses the case-insensitive comparer, so a name differing only in case
			// from an existing key counts as a duplicate.
			if( map.ContainsKey( colorantName ) )
			{
				string exceptionMessage = "Cannot add colorant type for colorant "
					+ colorantName + ", because it is already in. Use Set() instead.";
				throw new InvalidOperationException( exceptionMessage );
			}

			// Set carries out the empty-name check, so Add also rejects an empty name with
			// ArgumentException.
			Set( colorantName, colorantType );
		}

		/// <summary>
		/// Determines whether the <see cref="ColorantTypeMap"/> contains a
		/// specific colorantName.
		/// </summary>
		/// <param name="colorantName">the colorant name to locate.</param>
		/// <returns><code>true</code> if map contains an entry for the
		/// colorantName; otherwise, <code>false</code>.</returns>
		public bool Contains( string colorantName )
		{
			// A null name is not checked here; the SortedList itself throws ArgumentNullException
			// for a null key.
			return map.ContainsKey( colorantName );
		}

		/// <summary>
		/// Gets the colorant name at specified index.
		/// </summary>
		/// <param name="index">Specified index position.</param>
		/// <returns>Colorant name at that position.</returns>
		public string GetColorantNameAt( int index )
		{
			return ( string ) map.GetKey( index );
		}

		/// <summary>
		/// Gets the ColorantType at specified index.
		/// </summary>
		/// <param name="index">Specified index position.</param>
		/// <returns>ColorantType at that position.</returns>
		public ColorantType GetAt( int index )
		{
			return ( ColorantType ) map.GetByIndex( index );
		}

		/// <summary>
		/// Returns the ColorantType for the specified name, if present.
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		/// <param name="colorantName">Name of the colorant.</param>
		/// <returns>The associated ColorantType</returns>
		/// <seealso cref="ColorantType"/>
		public ColorantType Get( string colorantName )
		{
			if( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}

			// A missing name returns null rather than throwing, so callers cannot tell an absent
			// entry from one stored with a null ColorantType.
			return ( ColorantType ) map[ colorantName ];
		}

		/// <summary>
		/// Provides the Set() operation by index.
		/// </summary>
		/// <param name="index">
		/// The index position at which to set the ColorantType value.
		/// </param>
		/// <param name="colorantType">The ColorantType to set at specified index.</param>
		/// <seealso cref="ColorantType" />
		public void SetAt( int index, ColorantType colorantType )
		{
			// Replaces only the value; the key at that index is unchanged, and an out-of-range
			// index throws ArgumentOutOfRangeException.
			map.SetByIndex( index, colorantType );
		}

		/// <summary>
		/// Overloaded.  Associates a ColorantType with a ColorantName, but does
		/// not care whether the ColorantName already exists or not.  If it
		/// doesn't already exist, it will be added.  If it exists, it will be
		/// overwritten.
		/// </summary>
		/// <param name="colorantName">Name of the colorant.</param>
		/// <param name="colorantType">Instance of ColorantType to be set.</param>
		/// <exception cref="System.ArgumentException">
		/// Will be thrown if colorantName is an empty string.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		public void Set( string colorantName, ColorantType colorantType )
		{
			if ( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}
			if ( colorantName.Length == 0 )
			{
				throw new ArgumentException( "The colorant name cannot be empty", "colorantName" );
			}

			// ColorantType may be null here; only the name is validated.
			map[ colorantName ] = colorantType;
		}

		/// <summary>
		/// Removes entry in <see cref="ColorantTypeMap"/> associated with colorantName.
		/// </summary>
		/// <param name="colorantName">Colorant name.</param>
		/// <exception cref="System.ArgumentException">
		///	Will be thrown if ColorantType has not previously been added for the
		/// colorantName.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		public void Remove( string colorantName )
		{
			if( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}
			if( !map.ContainsKey( colorantName ) )
			{
				string exceptionMessage = "Cannot remove type for colorant "
					+ colorantName + ", because it is not in.";
				throw new ArgumentException( exceptionMessage, "colorantName" );
			}

			map.Remove( colorantName );
		}

		/// <summary>
		/// Removes entry at specified index position.
		/// </summary>
		/// <param name="index">Specified index position.</param>
		public void RemoveAt( int index )
		{
			// Later entries shift down one place, so indexes held by callers go stale after this
			// call.
			map.RemoveAt( index );
		}

		/// <summary>
		/// Creates a new <see cref="ColorantTypeMap"/> that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="ColorantTypeMap"/> copied from the current instance.</returns>
		public ColorantTypeMap Clone()
		{
			return new ColorantTypeMap( this );
		}

		/// <summary>
		/// Check that the <see cref="ColorantTypeMap"/> is valid for a given formula.  Checks
		/// are done using every colorant name in the formula.
		/// </summary>
		/// <seealso cref="Formula"/>
		/// <param name="formula">the formula used to check for validity.</param>
		/// <returns><code>true</code> if the formula is valid for the given spectra
		/// set; otherwise, <code>false</code>.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if formula is null.
		/// </exception>
		public bool CheckWithFormula( Formula formula )
		{
			if ( formula == null )
			{
				throw new ArgumentNullException( "formula" );
			}

			// loop through colorants in Formula
			for( int i = 0; i < formula.Count; i++ )
			{
				// Only presence is checked; a colorant mapped to a null ColorantType still counts
				// as covered, and an empty formula always yields true.
				if( !map.ContainsKey( formula[ i ].Name ) )
				{
					return false;
				}
			}

			return true;
		}

		#region ICloneable Members
		object ICloneable.Clone()
		{
			return Clone();
		}
		#endregion

		#region ISerializable Members

		/// <inheritdoc />
		[ SecurityPermissionAttribute( SecurityAction.Demand, SerializationFormatter = true ) ]
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// Names and values are flattened into parallel pairs because the case-insensitive
			// comparer inside the SortedList is not itself written out; it is rebuilt on load.
			string[] colorantNames = new string[ map.Count ];
			map.Keys.CopyTo( colorantNames, 0 );

			ColorantInfo[] colorantInfos = new ColorantInfo[ map.Count ];
			for( int i = 0; i < Count; i++ )
			{
				// Looking up each value by its own key returns the same entry, since the keys come
				// straight from the map.
				colorantInfos[ i ] = new ColorantInfo( colorantNames[ i ], Get( colorantNames[ i ] ) );
			}

			info.AddValue( "ColorantInfo", colorantInfos );
		}

		/// <summary>
		/// The key strings "ColorantName" and "ColorantType" form the stored format and must stay
		/// in step between the writer and the reader.
		/// </summary>
		[ Serializable() ]
		internal class ColorantInfo : ISerializable
		{
			public string ColorantName { get; private set; }

			public ColorantType Type { get; private set; }

			public ColorantInfo( string colorantName, ColorantType info )
			{
				ColorantName = colorantName;
				Type = info;
			}

			protected ColorantInfo( SerializationInfo info, StreamingContext context )
			{
				ColorantName = info.GetString( "ColorantName" );
				Type = ( ColorantType ) info.GetValue( "ColorantType", typeof ( ColorantType ) );
			}

			[ SecurityPermissionAttribute( SecurityAction.Demand, SerializationFormatter = true ) ]
			public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
			{
				info.AddValue( "ColorantName", ColorantName );
				info.AddValue( "ColorantType", Type );
			}
		}
		#endregion
	}
}
