/*
 * Holds five settable doubles, B0 through B4, and compares instances by the values of all five
 * fields.
 */
using System;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
	/// <summary>
	/// The five Berns and Petersen parameters B0..B4 of one wavelength.
	/// </summary>
	[ Serializable() ]
	public class BnPValues
	{
		public double B0 { get; set; }
		public double B1 { get; set; }
		public double B2 { get; set; }
		public double B3 { get; set; }
		public double B4 { get; set; }

		/// <inheritdoc />
		public override bool Equals( object obj )
		{
			BnPValues other = obj as BnPValues;
			// Uses == on doubles, so a NaN field never equals itself and such an instance is
			// unequal even to itself.
			return other != null && B0 == other.B0 && B1 == other.B1 && B2 == other.B2 && B3 == other.B3 && B4 == other.B4;
		}

		/// <inheritdoc />
		public override int GetHashCode()
		{
			// XOR ignores field order, so B0=1, B1=2 and B0=2, B1=1 share one hash.
			return B0.GetHashCode() ^ B1.GetHashCode() ^ B2.GetHashCode() ^ B3.GetHashCode() ^ B4.GetHashCode();
		}
	}
}
