/*
 * Holds a pair of doubles, set only in the constructors, that makes a round trip through custom
 * serialization under the keys "Lower" and "Upper".
 */
using System;
using System.Runtime.Serialization;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// Lower and upper concentration bound of one colorant in a <see cref="BoundsMap"/>.
	/// </summary>
	[ Serializable() ]
	public class BoundsInfo : ISerializable
	{
		public double Lower { get; private set; }

		public double Upper { get; private set; }

		public BoundsInfo( double lower, double upper )
		{
			Lower = lower;
			Upper = upper;
		}

		/// <summary>
		/// The key names must match those written by GetObjectData, or GetDouble throws while
		/// deserializing.
		/// </summary>
		protected BoundsInfo( SerializationInfo info, StreamingContext context )
		{
			Lower = info.GetDouble( "Lower" );
			Upper = info.GetDouble( "Upper" );
		}

		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "Lower", Lower );
			info.AddValue( "Upper", Upper );
		}
	}
}
