using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// Stores measurement data from a BYK Mac measuring instrument.
	/// </summary>
	[ Serializable() ]
	public class BykMacMeasurement : ISerializable
	{
		// reflection spectrum values
		public BykMacReflectionMeasurement Reflection { get; private set; }

		// texture data
		public BykMacTextureValues Texture { get; private set; }

		#region Construction & Disposal

		/// <summary>
		/// Standard Constructor.
		/// </summary>
		/// <param name="reflection">The reflection measurement for the BYK Mac device.</param>
		/// <param name="texture">The texture measurement value for the BYK Mac device.</param>
		/// <exception cref="System.ArgumentNullException">Will be thrown if reflection or texture is null</exception>
		public BykMacMeasurement( BykMacReflectionMeasurement reflection, BykMacTextureValues texture )
		{
			if( reflection == null )
			{
				throw new ArgumentNullException( "reflection" );
			}
			if( texture == null )
			{
				throw new ArgumentNullException( "texture" );
			}

			Reflection = reflection;
			Texture = texture;
		}

		#region ISerializable Construction

		/// <summary>
		/// Deserialization Constructor.
		/// </summary>
		/// <param name="info">Serialization object.</param>
		/// <param name="context">Stream context object.</param>
		/// <exception cref="System.ArgumentNullException">
		/// Will be thrown if info is null.
		/// </exception>
		protected BykMacMeasurement( SerializationInfo info, StreamingContext context )
		{
			if( info == null )
			{
				throw new ArgumentNullException( "info" );
			}

			// The deserialization constructor skips the null checks the standard constructor
			// makes, so a stream holding null for either key gives an instance whose Reflection or
			// Texture is null.
			Reflection = ( BykMacReflectionMeasurement ) info.GetValue( "Reflection", typeof ( BykMacReflectionMeasurement ) );
			Texture = ( BykMacTextureValues ) info.GetValue( "Texture", typeof ( BykMacTextureValues ) );
		}

		/// <inheritdoc />
		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// The key names here must match the ones read in the deserialization constructor;
			// renaming one side breaks restoring earlier saved data.
			info.AddValue( "Reflection", Reflection );
			info.AddValue( "Texture", Texture );
		}

		#endregion

		#endregion //Construction & Disposal
	}
}
