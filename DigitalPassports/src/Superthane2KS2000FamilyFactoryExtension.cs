using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	/// <summary>
	/// Provides extension methods for the product family factory.
	/// </summary>
	[ComVisible(false)]
	public static class Superthane2KS2000FamilyFactoryExtension
	{
		/// <summary>
		/// Gets or creates and gets the Dalvitia BT Lv250 product.
		/// </summary>
		/// <param name="factory">The factory to operate against.</param>
		/// <returns>The Dalvitia BT Lv250 product.</returns>
		public static DalvitiaBTLV250 GetDalvitiaBTLV250(this Superthane2KS2000FamilyFactory factory)
		{
			// The number must equal the one DalvitiaBTLV250 passes to base. The as cast yields
			// null if that number resolves to another type.
			return factory.GetDerivedProduct(76) as DalvitiaBTLV250;
		}

		/// <summary>
		/// Gets or creates and gets the Superthane 2K S2000 product.
		/// </summary>
		/// <param name="factory">The factory to operate against.</param>
		/// <returns>The Superthane 2K S2000 product.</returns>
		public static Superthane2KS2000 GetSuperthane2KS2000(this Superthane2KS2000FamilyFactory factory)
		{
			// The number must equal the one Superthane2KS2000 passes to base.
			return factory.GetDerivedProduct(73) as Superthane2KS2000;
		}

		/// <summary>
		/// Gets or creates and gets the Superthane 2K S80 product.
		/// </summary>
		/// <param name="factory">The factory to operate against.</param>
		/// <returns>The Superthane 2K S80 product.</returns>
		public static Superthane2KS80 GetSuperthane2KS80(this Superthane2KS2000FamilyFactory factory)
		{
			// The number must equal the one Superthane2KS80 passes to base.
			return factory.GetDerivedProduct(74) as Superthane2KS80;
		}


		
		/// <summary>
		/// Registers the product family factory instance with the agent, if it does not exist.
		/// </summary>
		/// <param name="agent">The agent to operate against.</param>
		public static void RegisterSuperthane2KS2000FamilyFactory(this ColorProductProfileAgent agent)
		{
			// The number 1073 must match the Family, the factory attribute and Number, or the
			// lookup by number in GetSuperthane2KS2000FamilyFactory misses this factory.
			agent.RegisterProductProfileFactory<ProductProfileFactory>(
				new ColorProductProfileFactoryMetadata(1073, "Superthane 2K S2000 Family"),
				Superthane2KS2000FamilyFactory.CreateFactory
			);
		}

        /// <summary>
        /// Gets the product family factory instance.
        /// </summary>
        /// <param name="agent">The agent to operate against.</param>
        /// <returns>The Superthane 2K S2000 Family Factory.</returns>
        public static Superthane2KS2000FamilyFactory GetSuperthane2KS2000FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if whatever is registered under 1073 is not this factory type.
            return agent.GetProfileFactory(1073) as Superthane2KS2000FamilyFactory;
        }
	}

}
