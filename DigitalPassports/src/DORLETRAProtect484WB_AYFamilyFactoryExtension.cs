using System.Runtime.InteropServices;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using System.Diagnostics.CodeAnalysis;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides extension methods to aid in the retrieval of the <c>DORLETRAProtect484WB_AYFamilyFactory</c> object.
    /// </summary>
    [ComVisible(false)]
    public static class DORLETRAProtect484WB_AYFamilyFactoryExtension
    {
        /// <summary>
        /// Gets a <c>DORLETRAProtect484WB_AY</c> Derived object.
        /// </summary>
        /// <param name="factory">ProductProfileFactory.</param>
        /// <returns>DORLETRAProtect484WB_AY object.</returns>
        public static DORLETRAProtect484WB_AY GetDORLETRAProtect484WB_AY(this DORLETRAProtect484WB_AYFamilyFactory factory)
        {
            // 750 matches the number passed to the DORLETRAProtect484WB_AY constructor; the cast
            // gives null if the factory returns a different type.
            return factory.GetDerivedProduct(750) as DORLETRAProtect484WB_AY;
        }

        /// <summary>
        /// Gets a <c>DORLETRAProtect410WB_AY</c> Derived object.
        /// </summary>
        /// <param name="factory">ProductProfileFactory.</param>
        /// <returns>DORLETRAProtect410WB_AY object.</returns>
        public static DORLETRAProtect410WB_AY GetDORLETRAProtect410WB_AY(this DORLETRAProtect484WB_AYFamilyFactory factory)
        {
            // Returns null when the product for 751 is not of type DORLETRAProtect410WB_AY.
            return factory.GetDerivedProduct(751) as DORLETRAProtect410WB_AY;
        }

        /// <summary>
        /// Registers the DORLETRA Protect 484 WB-AY family factory.
        /// </summary>
        /// <param name="agent">The agent.</param>
        public static void RegisterDORLETRAProtect484WB_AYFamilyFactory(this ColorProductProfileAgent agent)
        {
            // 1307 must match the id the family passes to its base constructor and the id used by
            // GetDORLETRAProtect484WB_AYFamilyFactory.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                            new ColorProductProfileFactoryMetadata(1307, "DORLETRA Protect 484 WB-AY Family"),
                            DORLETRAProtect484WB_AYFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the DORLETRA Protect 484 WB-AY family factory.
        /// </summary>
        /// <param name="agent">The agent.</param>
        /// <returns>ProductProfileFactory.</returns>
        public static DORLETRAProtect484WB_AYFamilyFactory GetDORLETRAProtect484WB_AYFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if the factory for 1307 is not registered or is of a different type.
            return agent.GetProfileFactory(1307) as DORLETRAProtect484WB_AYFamilyFactory;
        }
    }
}
