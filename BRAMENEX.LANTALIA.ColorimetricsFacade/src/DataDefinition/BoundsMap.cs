using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// Used when providing proximity constraints to measurement instruments.
	/// It provides a mapping between a colorant name and a BoundsInfo object.
	/// </summary>
	[ Serializable() ]
	public class BoundsMap : ICloneable, ISerializable
	{
		/// <summary>
		/// Case-insensitive sorted list: keys differing only in case collide, and indexes follow
		/// the sorted key order.
		/// </summary>
		private SortedList map;

		/// <summary>
		/// Provides quick access to a <see cref="BoundsInfo"/> in the <see cref="BoundsMap"/>
		/// by the key.
		/// </summary>
		/// <param name="colorantName">the key of the requested pair.</param>
		/// <returns>The <see cref="BoundsInfo" /> object
		/// which contains the requested colorantName.</returns>
		public BoundsInfo this[ string colorantName ]
		{
			get{ return Get( colorantName ); }
			set{ Set( colorantName, value ); }
		}

		/// <summary>
		/// Provides quick access to a <see cref="BoundsInfo"/> in the <see cref="BoundsMap"/>
		/// by the index.
		/// </summary>
		public BoundsInfo this[ int index ]
		{
			get{ return GetAt( index ); }
			set{ SetAt( index, value ); }
		}

		/// <summary>
		/// The number of entries contained in the <see cref="BoundsMap"/>.
		/// </summary>
		public int Count { get { return map.Count; } }

		#region Creation and Disposal

		/// <summary>
		/// Standard Constructor.
		/// </summary>
		public BoundsMap() : base()
		{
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
		protected BoundsMap( BoundsMap other )
		{
			if ( other == null )
			{
				throw new ArgumentNullException( "other" );
			}

			// Shallow copy: the clone gets its own key list but shares the BoundsInfo instances
			// with the source.
			map = ( SortedList ) other.map.Clone();
		}

		/// <summary>
		/// Deserialization Constructor.
		/// </summary>
		/// <param name="info">Serialization object.</param>
		/// <param name="context">Stream context object.</param>
		protected BoundsMap( SerializationInfo info, StreamingContext context ) : base()
		{
			ColorantBounds [] colorantInfos =
				( ColorantBounds [] ) info.GetValue( "ColorantBounds", typeof ( ColorantBounds [] ) );

			map = CollectionsUtil.CreateCaseInsensitiveSortedList();

			for ( int i = 0; i < colorantInfos.Length; i++ )
			{
				// Re-adding through Add applies the current rules, so stored null bounds or names
				// colliding by case make deserialization throw.
				Add( colorantInfos [ i ].ColorantName, colorantInfos [ i ].Bounds );
			}
		}

		#endregion

		#endregion //Creation and Disposal

		/// <summary>
		/// Adds a new entry to the map.  If the entry is already in map, an exception
		/// will be thrown.  Use Set() to over-ride an existing entry.
		/// </summary>
		/// <param name="colorantName">name of the colorant</param>
		/// <param name="bounds">The BoundsInfo of the colorant</param>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		/// <exception cref="System.InvalidOperationException">
		/// Will be thrown if the colorantName has already been added.
		/// </exception>
		public void Add( string colorantName, BoundsInfo bounds )
		{
			if ( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}
			// ContainsKey uses the case-insensitive comparer, so a name differing only in case
			// from an existing key counts as a duplicate.
			if ( map.ContainsKey( colorantName ) )
			{
				String exceptionMessage = "Cannot add bounds information for colorant "
					 + colorantName + ", because they are already in. Use Set() instead.";
				throw new InvalidOperationException( exceptionMessage );
			}

			// Set carries out the empty-name and null-bounds checks, so Add throws for those as
			// well.
			Set( colorantName, bounds );
		}

		/// <summary>
		/// Determines whether the <see cref="BoundsMap"/> contains a specific
		/// colorantName.
		/// </summary>
		/// <param name="colorantName">the colorant name to locate.</param>
		/// <returns><code>true</code> if map contains an entry
		/// for the colorantName; otherwise, <code>false</code>.</returns>
		public bool Contains( string colorantName )
		{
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
		/// Gets the BoundsInfo at specified index.
		/// </summary>
		/// <param name="index">Specified index position.</param>
		/// <returns>BoundsInfo at that position.</returns>
		public BoundsInfo GetAt( int index )
		{
			return ( BoundsInfo ) map.GetByIndex( index );
		}

		/// <summary>
		/// Returns the BoundsInfo for the specified name, if present.
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		/// <param name="colorantName">Name of the colorant.</param>
		/// <returns>The associated BoundsInfo</returns>
		/// <seealso cref="BoundsInfo"/>
		public BoundsInfo Get( string colorantName )
		{
			if ( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}

			// A missing name returns null; since Set rejects null bounds, a null result here means
			// the name is absent.
			return ( BoundsInfo ) map[ colorantName ];
		}

		/// <summary>
		/// Provides the Set() operation by index.
		/// </summary>
		/// <param name="index">
		/// The index position at which to set the BoundsInfo value.
		/// </param>
		/// <param name="bounds">The BoundsInfo to set at specified index.</param>
		/// <seealso cref="BoundsInfo" />
		public void SetAt( int index, BoundsInfo bounds )
		{
			// Null bounds are refused, keeping the rule that every stored value is non-null.
			if (bounds == null)
			{
				throw new ArgumentNullException( "bounds" );
			}

			// Replaces only the value at that position and leaves the key unchanged.
			map.SetByIndex( index, bounds );
		}

		/// <summary>
		/// Overloaded.  Associates a BoundsInfo with a ColorantName, but does
		/// not care whether the ColorantName already exists or not.  If it
		/// doesn't already exist, it will be added.  If it exists, it will be
		/// overwritten.
		/// </summary>
		/// <param name="colorantName">Name of the colorant.</param>
		/// <param name="bounds">Instance of BoundsInfo to be set.</param>
		/// <exception cref="System.ArgumentException">
		/// Will be thrown if colorantName is an empty string.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		public void Set( string colorantName, BoundsInfo bounds )
		{
			if ( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}
			if ( colorantName.Length == 0 )
			{
				throw new ArgumentException( "The colorant name cannot be empty", "colorantName" );
			}
			// Bounds may not be null, unlike values in ColorantTypeMap, so Get returning null
			// reliably means the name is absent.
			if ( bounds == null )
			{
				throw new ArgumentNullException( "bounds" );
			}

			map[ colorantName ] = bounds;
		}

		/// <summary>
		/// Removes entry in <see cref="BoundsMap"/> associated with colorantName.
		/// </summary>
		/// <param name="colorantName">Colorant name.</param>
		/// <exception cref="System.ArgumentException">
		///	Will be thrown if BoundsInfo has not previously been added for the
		/// colorantName.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if colorantName is set to null.
		/// </exception>
		public void Remove( string colorantName )
		{
			if ( colorantName == null )
			{
				throw new ArgumentNullException( "colorantName" );
			}
			if ( !map.ContainsKey( colorantName ) )
			{
				String exceptionMessage = "Cannot remove BoundsInfo for colorant "
					+ colorantName + ", because they are not in the ksArray.";
				throw new ArgumentException( exceptionMessage, "colorantName" );
			}

			map.Remove( colorantName );
		}

		/// <summary>
		/// Removes entry at specified index position.
		/// </summary>
		/// <param name="index">index</param>
		public void RemoveAt( int index )
		{
			// Later entries shift down one place, so indexes held by callers go stale after this
			// call.
			map.RemoveAt( index );
		}

		/// <summary>
		/// Creates a new <see cref="BoundsMap"/> that is a copy of the current
		/// instance.
		/// </summary>
		/// <returns>A new <see cref="BoundsMap"/> copied from the current
		/// instance.</returns>
		public BoundsMap Clone()
		{
			return new BoundsMap( this );
		}

		/// <summary>
		/// Check that the <see cref="BoundsMap"/> is valid for a given formula.  Checks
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

			// loop thru colorants in Formula
			for ( int i=0; i < formula.Count; i++ )
			{
				// Only the presence of a name is checked, and an empty formula always yields true.
				if ( !map.ContainsKey( formula[ i ].Name ) )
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
			// The names and bounds are written as a flat array of pairs, and the case-insensitive
			// map is rebuilt when loading.
			string[] colorantNames = new string[ map.Count ];
			map.Keys.CopyTo( colorantNames, 0 );

			ColorantBounds [] colorantInfos = new ColorantBounds[ map.Count ];
			for ( int i = 0; i < Count; i++ )
			{
				colorantInfos[ i ] = new ColorantBounds( colorantNames[ i ], Get( colorantNames[ i ] ) );
			}

			info.AddValue( "ColorantBounds", colorantInfos );
		} 

		/// <summary>
		/// The key strings "ColorantName" and "BoundsInfo" form the stored format and must stay in
		/// step between the writer and the reader.
		/// </summary>
		[ Serializable() ]
		internal class ColorantBounds : ISerializable
		{
			private string colorantName;
			private BoundsInfo bounds;

			public string ColorantName
			{
				get { return colorantName; }
			}

			public BoundsInfo Bounds
			{
				get { return bounds; }
			}

			public ColorantBounds( string colorantName, BoundsInfo info )
			{
				this.colorantName = colorantName;
				bounds = info;
			}

			protected ColorantBounds( SerializationInfo info, StreamingContext context )
			{
				colorantName = info.GetString( "ColorantName" );
				bounds = ( BoundsInfo ) info.GetValue( "BoundsInfo", typeof ( BoundsInfo ) );
			}

			[ SecurityPermissionAttribute( SecurityAction.Demand, SerializationFormatter = true ) ]
			public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
			{
				info.AddValue( "ColorantName", colorantName );
				info.AddValue( "BoundsInfo", bounds );
			}
		}

		#endregion

	}
}
