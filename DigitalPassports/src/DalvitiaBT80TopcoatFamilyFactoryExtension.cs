using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products
{
	/// <summary>
	/// A set of extensions on the Dalvitia Paint series products.
	/// </summary>
	[ComVisible(false)]
	public static class DalvitiaBT80TopcoatFamilyFactoryExtension
	{

		/// <summary>
		/// Gets Dalvitia BT 80 Topcoat Rail.
		/// </summary>
		public static DalvitiaBT80TopcoatRail GetDalvitiaBT80TopcoatRail(this DalvitiaBT80TopcoatFamilyFactory factory)
		{
			// Returns null if the factory has no product 159 or if that product is of another
			// type.
			return factory.GetDerivedProduct(159) as DalvitiaBT80TopcoatRail;
		}
		public static DalvitiaBT80Topcoat GetDalvitiaBT80Topcoat(this DalvitiaBT80TopcoatFamilyFactory factory)
		{
			return factory.GetDerivedProduct(147) as DalvitiaBT80Topcoat;
		}
		/// <summary>
		/// 1147 here has to agree with the lookup below, with Number, and with the 0x47B attribute
		/// on the factory.
		/// </summary>
		public static void RegisterDalvitiaBT80TopcoatFamilyFactory(this ColorProductProfileAgent agent)
		{
			agent.RegisterProductProfileFactory<ProductProfileFactory>(
				new ColorProductProfileFactoryMetadata(1147, "Dalvitia BT 80 Topcoat Family"),
				DalvitiaBT80TopcoatFamilyFactory.CreateFactory
			);
		}
		public static DalvitiaBT80TopcoatFamilyFactory GetDalvitiaBT80TopcoatFamilyFactory(this ICPPFactoryAgent agent)
		{
			// Returns null if 1147 is not registered or belongs to another factory type.
			return agent.GetProfileFactory(1147) as DalvitiaBT80TopcoatFamilyFactory;
		}
	}
}
