using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Defines Digital Passports product extension methods for the Fractal system.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class HT800FamilyFactoryExtension
    {
        /// <summary>
        /// Gets the Digital Passports product instance from the factory.
        /// </summary>
        /// <param name="factory">The Factory.</param>
        /// <returns>
        /// Returns the <see cref="HT800" /> for the Digital Passports family.
        /// </returns>
        public static HT800 GetHT800(this HT800FamilyFactory factory)
        {
            // The 'as' cast yields null when the product returned for this number is not an HT800,
            // rather than throwing.
            return factory.GetDerivedProduct((int)Digital_PassportsProducts.HT800) as HT800;
        }

        /// <summary>
        /// Registers the Digital Passports product factory with the specified agent.
        /// </summary>
        /// <param name="agent">The <see cref="ColorProductProfileAgent" /> to register the factory with.</param>
        public static void RegisterHT800FamilyFactory(this ColorProductProfileAgent agent)
        {
            // The profile code and name passed here must match the values in the factory attribute
            // so both lookups find the same family. The method group is passed as a creation
            // delegate, not as a built factory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(HT800FamilyFactory.PRODUCT_FAMILY_PROFILE_CODE, HT800FamilyFactory.PRODUCT_FAMILY_NAME), HT800FamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the Digital Passports product family factory from the ZENBEZA factory agent.
        /// </summary>
        /// <param name="agent">The <see cref="ICPPFactoryAgent" /> to get the instance from.</param>
        /// <returns>
        /// Returns the <see cref="HT800FamilyFactory" />.
        /// </returns>
        public static HT800FamilyFactory GetHT800FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Looks up by profile code 1800; the 'as' cast gives null if the factory registered
            // under that code is a different type.
            return agent.GetProfileFactory(HT800FamilyFactory.PRODUCT_FAMILY_PROFILE_CODE) as HT800FamilyFactory;
        }
    }
}
