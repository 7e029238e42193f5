/*
 * Carries five texture readings as doubles set only in the constructors, and serializes them by
 * name through ISerializable. The serialization constructor and GetObjectData use the same five
 * keys, so renaming a key on one side only breaks reading stored data.
 */
using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// Texture values of a BYK Mac measurement: coarseness, diffuse coarseness and glints at 25, 45 and 75 degrees.
	/// </summary>
	[ Serializable() ]
	public class BykMacTextureValues : ISerializable
	{
		public double Coarseness { get; private set; }
		public double DiffuseCoarseness { get; private set; }
		public double Glints25 { get; private set; }
		public double Glints45 { get; private set; }
		public double Glints75 { get; private set; }

		public BykMacTextureValues( double coarseness, double diffuseCoarseness, double glints25, double glints45, double glints75 )
		{
			Coarseness = coarseness;
			DiffuseCoarseness = diffuseCoarseness;
			Glints25 = glints25;
			Glints45 = glints45;
			Glints75 = glints75;
		}

		/// <summary>
		/// Texture values of a measurement without texture data (all NaN).
		/// </summary>
		public static BykMacTextureValues Empty()
		{
			// NaN never compares equal, even to itself, so callers must test these values with
			// double.IsNaN rather than ==.
			return new BykMacTextureValues( double.NaN, double.NaN, double.NaN, double.NaN, double.NaN );
		}

		protected BykMacTextureValues( SerializationInfo info, StreamingContext context )
		{
			Coarseness = info.GetDouble( "Coarseness" );
			DiffuseCoarseness = info.GetDouble( "DiffuseCoarseness" );
			Glints25 = info.GetDouble( "Glints25" );
			Glints45 = info.GetDouble( "Glints45" );
			Glints75 = info.GetDouble( "Glints75" );
		}

		/// <summary>
		/// It is virtual so a subclass can write more keys; an override should still call this
		/// method so the five values are written.
		/// </summary>
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "Coarseness", Coarseness );
			info.AddValue( "DiffuseCoarseness", DiffuseCoarseness );
			info.AddValue( "Glints25", Glints25 );
			info.AddValue( "Glints45", Glints45 );
			info.AddValue( "Glints75", Glints75 );
		}
	}
}
