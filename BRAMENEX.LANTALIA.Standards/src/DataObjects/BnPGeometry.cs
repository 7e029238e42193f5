/*
 * Exposes an instrument geometry through a BnPGeometryLink, handing back its list of BnPValues
 * children directly from the link.
 */
using System.Collections;

using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards.DataObjects
{
	/// <summary>
	/// Summary description for BnPGeometry.
	/// </summary>
	internal class BnPGeometry : DataObjectWrapper
	{
		/// <summary>
		/// Each read casts Link, so any other link type throws InvalidCastException.
		/// </summary>
		[Children(typeof(BnPValues))]
		public ArrayList Values { get { return ((BnPGeometryLink)Link).BnPValues; } }
		
		public BnPGeometry(InstrumentGeometry geometry, BnPGeometryLink link)
			: base(geometry, link) {}

		public BnPGeometry(BnP parent, InstrumentGeometry wrap)
			: base(parent, wrap) {}
	}
}
