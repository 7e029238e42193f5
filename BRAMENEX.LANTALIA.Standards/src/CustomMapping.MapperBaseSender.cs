using System.Collections;

using BRAMENEX.LANTALIA.Standards.Construction;

namespace BRAMENEX.LANTALIA.Standards {
	/// <summary>
	/// Describes the ingoing parameters to a custom mapping function.
	/// </summary>
	public delegate void CustomMapping(MapperBase sender, int index, BusinessEntityObject source, BusinessEntityObject target, ArrayList into);

}
