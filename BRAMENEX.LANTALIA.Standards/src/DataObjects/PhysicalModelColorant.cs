/*
 * Wraps a colorant within a physical model; its geometries and its lower and upper bounds are read
 * from and written to a PhysicalModelColorantLink.
 */
using System.Collections;

using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	/// <summary>
	/// Summary description for PhysicalModelColorant.
	/// </summary>
	internal class PhysicalModelColorant : DataObjectWrapper
	{
		[WrappedObjects(typeof(ProductPhysicalModelGeometry),
			typeof(ColorantGeometry), typeof(ColorantGeometryLink))]
		public ArrayList Geometries { get { return ((PhysicalModelColorantLink)Link).Geometries; } }

		/// <summary>
		/// Both bounds go straight to the link, with no range check here.
		/// </summary>
		public double LowerBound
		{
			get { return ((PhysicalModelColorantLink)Link).LowerBound; }
			set { ((PhysicalModelColorantLink)Link).LowerBound = value; }
		}

		public double UpperBound
		{
			get { return ((PhysicalModelColorantLink)Link).UpperBound; }
			set { ((PhysicalModelColorantLink)Link).UpperBound = value; }
		}
		
		/// <summary>
		/// Builds the wrapper from an existing colorant and its link; the other constructor takes
		/// the owning model instead.
		/// </summary>
		public PhysicalModelColorant(Colorant colorant, PhysicalModelColorantLink link)
			: base(colorant, link) {}

		public PhysicalModelColorant(PhysicalModel model, Colorant wrap)
			: base(model, wrap) {}
	}
}
