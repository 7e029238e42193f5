using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides extension methods for the <see cref="Topcoat2KRetailFamilyFactory"/> object.
    /// </summary>
    [ComVisible(false)]
    public static class Topcoat2KRetailFamilyFactoryExtension
    {
        /// <summary>
        /// Gets the stored <see cref="Topcoat2KRetail"/> object, or null if not found.
        /// </summary>
        public static Topcoat2KRetail GetTopcoat2KRetail(this Topcoat2KRetailFamilyFactory factory)
        {
            // 50 must equal the number passed to the Topcoat2KRetail base constructor. A mismatch,
            // or a product of a different type, returns null.
            return factory.GetDerivedProduct(50) as Topcoat2KRetail;
        }

        /// <summary>
        /// Gets the stored <see cref="Topcoat2KBT90"/> object, or null if not found.
        /// </summary>
        public static Topcoat2KBT90 GetTopcoat2KBT90(this Topcoat2KRetailFamilyFactory factory)
        {
            // 55 must equal the number passed to the Topcoat2KBT90 base constructor.
            return factory.GetDerivedProduct(55) as Topcoat2KBT90;
        }

        /// <summary>
        /// Registers the <see cref="Topcoat2KRetailFamilyFactory"/> with the <see cref="ColorProductProfileAgent"/>.
        /// </summary>
        public static void RegisterTopcoat2KRetailFamilyFactory(this ColorProductProfileAgent agent)
        {
            // 1050 and the name must stay in step with the factory's attribute and its Name and
            // Number overrides.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1050, "Topcoat 2K Retail Family"), Topcoat2KRetailFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the registered <see cref="Topcoat2KRetailFamilyFactory"/> with <see cref="ICPPFactoryAgent"/>.
        /// </summary>
        public static Topcoat2KRetailFamilyFactory GetTopcoat2KRetailFamilyFactory(this ICPPFactoryAgent agent)
        {
            // This returns null if no factory is registered under 1050, or if that factory is of
            // another type.
            return agent.GetProfileFactory(1050) as Topcoat2KRetailFamilyFactory;
        }
    }
}
