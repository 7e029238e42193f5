/*
 * Extension methods that look up the Prime Topcoat family by numeric id: products 280, 281 and 282
 * through the family factory, and the factory itself through id 1280 on the profile agent. Each
 * getter casts with as, so an object of another type comes back as null instead of throwing.
 */
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	#region Public Types

	[System.Runtime.InteropServices.ComVisible(false)]
	public static class PrimeTopcoatFamilyFactoryExtension
	{
		public static PrimeTopcoat GetPrimeTopcoat(this PrimeTopcoatFamilyFactory factory)
		{
			return factory.GetDerivedProduct(280) as PrimeTopcoat;
		}
		public static ZalmevikTopcoat GetZalmevikTopcoat(this PrimeTopcoatFamilyFactory factory)
		{
			return factory.GetDerivedProduct(281) as ZalmevikTopcoat;
		}
		public static P_RTopcoat GetP_RTopcoat(this PrimeTopcoatFamilyFactory factory)
		{
			return factory.GetDerivedProduct(282) as P_RTopcoat;
		}
		public static void RegisterPrimeTopcoatFamilyFactory(this ColorProductProfileAgent agent)
		{
			// Registers a delegate rather than an instance, so CreateFactory runs only when the
			// agent invokes it. The metadata id 1280 must equal the one
			// GetPrimeTopcoatFamilyFactory asks for.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1280, "Prime Topcoat Family"), () => PrimeTopcoatFamilyFactory.CreateFactory());
		}
		public static PrimeTopcoatFamilyFactory GetPrimeTopcoatFamilyFactory(this ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1280) as PrimeTopcoatFamilyFactory;
		}
	}
	#endregion
}
