using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// <p>
	/// A collection <see cref="BnPParameters"/> with equal <see cref="WaveLengthRange"/>
	/// contained in it. 
	/// </p>
	/// <p>
	/// This type of collection is used to represent the Bi-directional reflectance function
	/// of a media. Such reflectance function is derived by taking measurements of the
	/// media under different geometrical conditions. 
	/// </p>
	/// <p>
	/// This type allows to accommodate collections of abstract sets of BnPParameters only
	/// because it is an abstract itself
	/// </p>
	/// </summary>
	[Serializable]
	public abstract class BnP : ISerializable
	{
		/// <summary>
		/// Kept sorted by GeometryComparer on light source, detector, azimuth, then diffuseness, so
		/// indexes follow that order rather than the caller's order.
		/// </summary>
		private BnPParameters[] bnpParameters;
		private WaveLengthRange range;
		/// <summary>
		/// Holds the ToString form of each required geometry, in the same order as
		/// requiredGeometries, for name lookup.
		/// </summary>
		private string[] geoOrder;
		private Geometry[] requiredGeometries;

		/// <summary>
		/// Standard sorting method used to organize the <see cref="BnP" />
		/// collection.
		/// </summary>
		/// <param name="curve1">A reference to a geometries curve.</param>
		/// <param name="curve2">A reference to a geometries curve.</param>
		/// <returns>
		/// The signed number 1 is returned if curve1 is greater, -1 if curve2
		/// is greater, and 0 if they're equal.
		/// </returns>
		internal sealed class GeometryComparer : IComparer
		{
			public int Compare( Object curve1, Object curve2 )
			{
				// Both arguments are cast directly, so sorting an array that contains null or a
				// non-BnPParameters item throws.
				Geometry lhs = ( ( BnPParameters )curve1 ).Geometry;
				Geometry rhs = ( ( BnPParameters )curve2 ).Geometry;

				if ( lhs.LightSourceAngle < rhs.LightSourceAngle )
				{
					return ( -1 );
				}
				if ( lhs.LightSourceAngle > rhs.LightSourceAngle )
				{
					return ( 1 );
				}

				if ( lhs.DetectorAngle < rhs.DetectorAngle )
				{
					return ( -1 );
				}
				if ( lhs.DetectorAngle > rhs.DetectorAngle )
				{
					return ( 1 );
				}

				if ( lhs.AzimuthAngle < rhs.AzimuthAngle )
				{
					return ( -1 );
				}
				if ( lhs.AzimuthAngle > rhs.AzimuthAngle )
				{
					return ( 1 );
				}

				if ( lhs.DiffusenessFactor < rhs.DiffusenessFactor )
				{
					return ( -1 );
				}
				if ( lhs.DiffusenessFactor > rhs.DiffusenessFactor )
				{
					return ( 1 );
				}

				// Two parameter sets with equal angles and diffuseness compare equal, and
				// Array.Sort gives no guaranteed order among such ties.
				return ( 0 ); // both are equal
			}

			private GeometryComparer() : base()
			{
			}

			public static GeometryComparer Default = new GeometryComparer();
		}

		/// <summary>
		/// Allows to access a <see cref="BnPParameters" /> instance by the index
		/// position.
		/// </summary>
		public BnPParameters this[ Int32 index ]
		{
			get { return ( bnpParameters[ index ] ); }
		}

		/// <summary>
		/// Provides quick access to a <see cref="BnPParameters" /> instance
		/// by the corresponding Geometry name.
		/// </summary>
		/// <param name="geo">
		/// A <see cref="Geometry" /> name to which BnPParameters is related
		/// too.
		/// </param>
		/// <returns>
		/// The <see cref="BnPParameters" /> for the requested Geometry.
		/// </returns>
		public BnPParameters this[ string geo ]
		{
			// An unknown name makes IndexOf return -1, which then throws IndexOutOfRangeException.
			// The position comes from geoOrder while the value comes from the sorted parameter
			// array, so the name only finds the matching set when the required geometries are
			// given in the same sort order.
			get { return ( bnpParameters[ Array.IndexOf( geoOrder, geo ) ] ); }
		}

		/// <summary>
		/// Gets the number of <see cref="BnPParameters"/> instances contained in this set.
		/// </summary>
		public int GeometryCount
		{
			get { return ( bnpParameters.Length ); }
		}

		/// <summary>
		/// Gets the <see cref="WaveLengthRange"/> that all the <see cref="BnPParameters"/>
		/// share.
		/// </summary>
		public WaveLengthRange Range
		{
			get { return ( range ); }
		}

		/// <summary>
		/// Gets the predefined geometries this set contains. All <see cref="BnPParameters"/>
		/// <see cref="Geometry"/> have to match the predefined ones.
		/// </summary>
		public Geometry[] RequiredGeometries
		{
			get { return ( requiredGeometries ); }
		}

		/// <summary>
		/// Constructor requiring a set of <see cref="Geometry"/> and the set
		/// of <see cref="BnPParameters"/> that will be contained in this instance.
		/// </summary>
		/// <param name="required">
		/// The <see cref="Geometry"/> that will be used to validate the provided
		/// <see cref="BnPParameters"/>.
		/// </param>
		/// <param name="parameters">
		/// The <see cref="Geometry"/> measurements that belong to this type.
		/// </param>
		protected BnP( Geometry[] required, params BnPParameters[] parameters )
		{
			#region Validation

			if ( parameters == null )
				throw new ArgumentNullException( "parameters" );

			if ( required == null )
				throw new ArgumentNullException( "required" );

			#endregion

			// Copies before sorting, so the caller's array is neither reordered nor shared.
			bnpParameters = SortParameters( parameters );

			SetRequiredGeometries( required );

			// Throws InvalidOperationException if any two parameter sets have different ranges;
			// with no parameters the range is left null.
			DeriveRange();

			// Must run after the sort and SetRequiredGeometries, since it compares the sorted
			// parameters against the required list position by position.
			if ( !CheckGeometries() )
				throw new ArgumentException( "The provided parameters don't match the required geometries.", "parameters" );
		}

		#region (de)Serialization

		/// <summary>
		/// Deserialization constructor. It is required by the
		/// <see cref="ISerializable" /> interface.
		/// </summary>
		/// <param name="info">
		/// The <see cref="SerializationInfo" /> object associated with the type.
		/// </param>
		/// <param name="context">
		/// The <see cref="StreamingContext" /> object.
		/// </param>
		protected BnP( SerializationInfo info, StreamingContext context )
		{
			bnpParameters = SortParameters( ( BnPParameters[] ) info.GetValue( "BnPParameters", typeof ( BnPParameters[] ) ) );

			try
			{
				// A missing "RequiredGeometries" entry surfaces as ApplicationException; a stored
				// null passes on and then fails inside SetRequiredGeometries.
				SetRequiredGeometries( info.GetValue( "RequiredGeometries", typeof ( Geometry[] ) ) as Geometry[] );
			}
			catch ( SerializationException )
			{
				throw new ApplicationException( "Required geometries have not been specified." );
			}

			DeriveRange();

			if ( !CheckGeometries() )
				throw new ArgumentException( "The provided parameters don't match the required geometries.", "info" );
		}

		#endregion

		private static BnPParameters[] SortParameters( BnPParameters[] parameters )
		{
			BnPParameters[] sorted = new BnPParameters[ parameters.Length ];

			parameters.CopyTo( sorted, 0 );

			Array.Sort( sorted, GeometryComparer.Default );

			return ( sorted );
		}

		private void SetRequiredGeometries( Geometry[] required )
		{
			requiredGeometries = required;
			geoOrder = new string[ required.Length ];

			for ( int i = 0; i < required.Length; i++ )
			{
				geoOrder[ i ] = required[ i ].ToString();
			}
		}

		private void DeriveRange()
		{
			WaveLengthRange tmpRange = null;
			for ( int i = 0; i < bnpParameters.Length; i++ )
			{
				BnPParameters curWavParams = bnpParameters[ i ];
				if ( i == 0 )
				{
					// Ranges are compared with != and no overload of it is shown, so this is a
					// reference comparison unless WaveLengthRange defines the operator.
					tmpRange = curWavParams.Range;
				}
				else if ( tmpRange != curWavParams.Range )
				{
					throw new InvalidOperationException( "The parameters at index " + i + " contains a range that differs from an earlier range" );
				}
			}
			range = tmpRange;
		}

		/// <summary>
		/// Checks if the <see cref="BnPParameters"/> managed by this instance
		/// match the geometry requirement set at the time of construction.
		/// </summary>
		/// <returns>
		/// <code>true</code> if all provide <see cref="BnPParameters"/> items
		/// match the specified requirements; otherwise, <code>false</code>.
		/// </returns>
		private bool CheckGeometries()
		{
			Geometry[] geoSpecs = RequiredGeometries;

			if ( geoSpecs == null )
				throw new ApplicationException( "Required geometries have not been specified." );

			// Counts must match exactly; for example, three parameter sets against four required
			// geometries fails.
			if ( GeometryCount != geoSpecs.Length )
				return ( false );

			for ( int i = 0; i < geoSpecs.Length; i++ )
			{
				// Geometries match by their ToString text, position by position.
				if ( this [ i ].Geometry.ToString() != geoSpecs [ i ].ToString() )
					return ( false );
			}

			return ( true ); //no problems were encountered
		}

		/// <inheritdoc />
		public override bool Equals( object obj )
		{
			if ( obj == null )
				return ( false );

			if ( ( object ) this == obj )
				return ( true );

			BnP other = obj as BnP;
			if ( other == null )
				return ( false );

			// Equality compares only the sorted parameter sets, not the required geometries, so
			// two instances with the same parameters are equal even if their requirements differ.
			if ( bnpParameters.Length != other.bnpParameters.Length )
			{
				return ( false );
			}

			for ( int i = 0; i < bnpParameters.Length; i++ )
			{
				if ( !Object.Equals( bnpParameters[ i ], other.bnpParameters[ i ] ) )
				{
					return ( false );
				}
			}

			return ( true );
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			int hashCode = 0;

			for ( int i = 0; i < bnpParameters.Length; i++ )
			{
				// XOR of the item hashes ignores order and lets two identical items cancel out,
				// yet it stays consistent with Equals, since equal instances hold equal items.
				hashCode ^= bnpParameters[ i ].GetHashCode();
			}

			return ( hashCode );
		}

		#region ISerializable Members

		/// <inheritdoc />
		[ SecurityPermission( SecurityAction.Demand, SerializationFormatter = true ) ]
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// Writes the sorted array; because the reader sorts again, the stored order has no
			// effect on the result.
			info.AddValue( "BnPParameters", bnpParameters, typeof ( BnPParameters[] ) );
			info.AddValue( "RequiredGeometries", requiredGeometries, typeof ( Geometry[] ) );
		}

		#endregion
	}
}
