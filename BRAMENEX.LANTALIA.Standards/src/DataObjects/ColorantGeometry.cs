/*
 * Exposes a product physical model geometry beneath a physical model colorant, taking its list of
 * Characteristic children from a ColorantGeometryLink.
 */
using System.Collections;

using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	/// <summary>
	/// Summary description for ColorantGeometry.
	/// </summary>
	internal class ColorantGeometry : DataObjectWrapper
	{
		/// <summary>
		/// The getter casts Link on every call, so any other link type throws InvalidCastException.
		/// </summary>
		[Children(typeof(Characteristic))]
		public ArrayList Characteristics { get { return ((ColorantGeometryLink)Link).Characteristics; } }
		
		public ColorantGeometry(ProductPhysicalModelGeometry geometry, ColorantGeometryLink link)
			: base(geometry, link) {}

		public ColorantGeometry(PhysicalModelColorant parent, ProductPhysicalModelGeometry wrap)
			: base(parent, wrap) {}
	}
}
