using System;
using System.Xml.Serialization;

namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {
	/// <summary>
	/// A vector for linear blending of colors. This is often useful, because blending
	/// of color says as much about the type of space the color is represented in, as the color itself.
	/// </summary>
	public class dColor : TVector {
		/// <summary>
		/// Initializes a new color vector from a 3-dimensional vector.
		/// </summary>
		public dColor (double[] V) : base (V) {
			// This check runs after the base constructor, so a null V fails in the base before
			// reaching here.
			if (V.Length!=3)
				throw new CoordinateException("Color vector must be of 3 dimensions");
		}
	}

	/// <summary>
	/// A coordinate in a named color space.
	/// </summary>
	[Serializable()] 
    public class TColor : TCoordinate
    {
		/// <summary>
		/// Initializes a new color vector from 3 3-dimensional coordinates.
		/// </summary>
		public TColor (double[] Coordinates) : base (Coordinates) {
			// Since Range defaults to 0..2, coordinates made here only combine with other ranges
			// of 0, 1, 3.
			if (Coordinates.Length!=3)
				throw new CoordinateException("Color coordinates must be of 3 dimensions");
		}
	}
}
