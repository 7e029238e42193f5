/*
 * Extension methods connect the ATB family factory to agents: they register it under number 1511
 * with its creation method, look it up again by that number, and fetch its derived product 557.
 */
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Runtime.InteropServices;
namespace JALRILIX.Products
{
	[ComVisible(false)]
	public static class ATBProductfamilyFactoryExtension
	{
		public static ATBProduct GetATBProduct(this ATBProductfamilyFactory factory)
		{
			// The "as" cast yields null if product 557 is not an ATBProduct.
			return factory.GetDerivedProduct(557) as ATBProduct;
		}
		
		public static void RegisterATBProductfamilyFactory(this ColorProductProfileAgent agent)
		{
			// Passes CreateFactory as a delegate, so the agent decides when factory instances are
			// created.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1511, "ATB Product family"), ATBProductfamilyFactory.CreateFactory);
		}
		
		public static ATBProductfamilyFactory GetATBProductfamilyFactory(this ICPPFactoryAgent agent)
		{
			return agent.GetProfileFactory(1511) as ATBProductfamilyFactory;
		}
	}
}
