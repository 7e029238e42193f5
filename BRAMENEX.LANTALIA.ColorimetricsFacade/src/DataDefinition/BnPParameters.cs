using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// <p>
	/// Abstract type representing a set of <see cref="BnPValues"/> of equal
	/// <see cref="Geometry"/> and <see cref="WaveLengthRange"/>.
	/// </p>
	/// <p>
	/// Its implementation should fit under a frame where the many BnPValue parameters have to
	/// be sorted on some criteria
	/// </p>
	/// </summary>
	[Serializable]
	public abstract class BnPParameters : ISerializable, IEnumerable
	{
		#region Constructors

		/// <summary>
		/// Default Constructor. Implementing classes should call Initialize.
		/// </summary>
		protected BnPParameters()
		{
		}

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
		protected BnPParameters( SerializationInfo info, StreamingContext context )
		{
			#region Validation

			if ( info == null )
				throw new ArgumentNullException( "info" );

			#endregion

			WaveLengthRange tmpRange = ( WaveLengthRange ) info.GetValue( "Range", typeof ( WaveLengthRange ) );
			BnPValues[] tmpParams = ( BnPValues[] ) info.GetValue( "BnPValues", typeof ( BnPValues[] ) );
			Geometry tmpGeo = ( Geometry ) info.GetValue( "Geometry", typeof ( Geometry ) );

			// Restoring the state is left to the derived class's Initialize, which runs here
			// before the derived constructor body.
			Initialize( tmpRange, tmpParams, tmpGeo );
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the number of <see cref="BnPValues" /> included in this instance.
		/// </summary>
		public int Count
		{
			// The item count is taken from the range, so derived classes must hold exactly
			// Range.Count values.
			get { return ( Range.Count ); }
		}

		/// <summary>
		/// Gets the <see cref="Geometry" /> information associated to the parameters
		/// included in this instance.
		/// </summary>
		public abstract Geometry Geometry { get; }

		/// <summary>
		/// Gets the range associated with this geometry.
		/// </summary>
		public abstract WaveLengthRange Range { get; }

		/// <summary>
		/// Provides normal access to a <see cref="BnPValues" /> by the index position.
		/// </summary>
		public abstract BnPValues this [ int index ] { get; }

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Initialization method used by derived classes to complete the structure
		/// from a deserialization process.
		/// </summary>
		/// <param name="range">
		/// The <see cref="WaveLengthRange" /> that defines the range for the
		/// <see cref="BnPValues" /> that will be added.
		/// </param>
		/// <param name="parameters">
		/// The array of <see cref="BnPValues" /> that belong to the same
		/// <see cref="Geometry" />.
		/// </param>
		/// <param name="geometry">
		/// The <see cref="Geometry" /> that the parameters share.
		/// </param>
		protected abstract void Initialize( WaveLengthRange range, BnPValues[] parameters, Geometry geometry );

		#endregion

		#region Helper Methods

		/// <summary>
		/// Gets a <see cref="BnPValues" /> array representation of the current instance.
		/// </summary>
		/// <returns>The <see cref="BnPValues" /> of this instance in index order.</returns>
		public BnPValues[] ToArray()
		{
			BnPValues[] parameters = new BnPValues[ Count ];
			for ( int i = 0; i < Count; i++ )
			{
				parameters[ i ] = this[ i ];
			}
			return ( parameters );
		}

		/// <inheritdoc />
		public override bool Equals( object obj )
		{
			if ( obj == null )
				return ( false );

			if ( ( object ) this == obj )
				return ( true );

			BnPParameters other = obj as BnPParameters;
			if ( other == null )
				return ( false );

			// Range and Geometry are compared with !=, which is a reference comparison unless
			// those types overload the operator.
			if ( Range != other.Range )
			{
				return ( false );
			}

			if ( Geometry != other.Geometry )
			{
				return ( false );
			}

			for ( int i = 0; i < Count; i++ )
			{
				if ( !this[ i ].Equals( other[ i ] ) )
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

			for ( int i = 0; i < Count; i++ )
			{
				// XOR combine; it stays consistent with Equals, which compares the values position
				// by position.
				hashCode ^= this[ i ].GetHashCode();
			}

			return ( hashCode );
		}

		#endregion

		#region ISerializable Members

		/// <inheritdoc />
		[ SecurityPermission( SecurityAction.Demand, SerializationFormatter = true ) ]
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			#region Validation

			if ( info == null )
				throw new ArgumentNullException( "info" );

			#endregion

			info.AddValue( "Range", Range );
			info.AddValue( "BnPValues", ToArray() );
			info.AddValue( "Geometry", Geometry );
		}

		#endregion

		#region IEnumerable Members

		/// <inheritdoc />
		public IEnumerator GetEnumerator()
		{
			return new BnPParametersEnumerator( this );
		}

		private class BnPParametersEnumerator : IEnumerator
		{
			public BnPParametersEnumerator( BnPParameters parameters )
			{
				#region Validation

				if ( parameters == null )
					throw new ArgumentNullException( "parameters" );

				#endregion

				this.parameters = parameters;
				index = -1;
			}

			public void Reset()
			{
				index = -1;
			}

			public object Current
			{
				// Reading before the first MoveNext or after the end indexes out of range, as the
				// enumerator does no state check.
				get { return ( parameters [ index ] ); }
			}

			public bool MoveNext()
			{
				return ( ++index < parameters.Count );
			}

			private int index;
			private readonly BnPParameters parameters;
		}

		#endregion
	}
}
