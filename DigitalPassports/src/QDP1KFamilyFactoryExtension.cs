using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Services;

namespace JALRILIX.Products
{
	[ComVisible(false)]
	public static class QDP1KFamilyFactoryExtension
	{

		public static QDP1K GetQDP1K(this QDP1KFamilyFactory factory)
		{
			// The "as" cast yields null when no product 71 exists or it is another type, so
			// callers must check the result.
			return factory.GetDerivedProduct(71) as QDP1K;
		}

		public static QDP1Kptype GetQDP1Kptype(this QDP1KFamilyFactory factory)
		{
			// As above, this is null unless the factory holds a QDP1Kptype under id 72.
			return factory.GetDerivedProduct(72) as QDP1Kptype;
		}

		/// <summary>
		/// Register ColorProductProfile for the 'QDP 1K' products in a <see cref="ColorProductProfileAgent"/>.
		/// </summary>
		/// <param name="agent">ColorProductProfileAgent in which profiles are to be registered.</param>
		public static void RegisterQDP1KFamilyFactory(this ColorProductProfileAgent agent)
		{
			// The id 1071 and the name must match the factory's attribute, Number and Name, or
			// this lookup and the registration disagree.
			agent.RegisterProductProfileFactory(new ColorProductProfileFactoryMetadata(1071, "QDP 1K Family"), QDP1KFamilyFactory.CreateFactory);
		}

		/// <summary>
		/// Get the ColorProductProfileFactory of 'QDP 1K' product line registered in this <see cref="ICPPFactoryAgent"/>.
		/// </summary>
		/// <param name="agent">ICPPFactoryAgent from which the factory is supposed to be retrieved.</param>
		public static QDP1KFamilyFactory GetQDP1KFamilyFactory(this ICPPFactoryAgent agent)
		{
			// Null when no factory was registered under 1071 or it is of another type.
			return agent.GetProfileFactory(1071) as QDP1KFamilyFactory;
		}
	}
}
