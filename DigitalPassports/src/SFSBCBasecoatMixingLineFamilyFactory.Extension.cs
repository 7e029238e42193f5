using System.Runtime.InteropServices;

using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Provides extension methods for the product factory:
    /// <see cref="SFSBCBasecoatMixingLineFamilyFactory"/>.
    /// </summary>
    [ComVisible(false)]
    public static class SFSBCBasecoatMixingLineFamilyFactoryExtension
    {
        /// <summary>
        /// Gets the product: <see cref="SFSBCBasecoatMixingline"/>.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="SFSBCBasecoatMixingline"/>
        /// that is produced by the <paramref name="factory"/>.
        /// </returns>
        public static SFSBCBasecoatMixingline GetSFSBCBasecoatMixingline(this SFSBCBasecoatMixingLineFamilyFactory factory)
        {
            // The "as" cast yields null rather than throwing when the product registered under 706
            // is missing or of another type, so callers must check for null.
            return factory.GetDerivedProduct(706) as SFSBCBasecoatMixingline;
        }

        /// <summary>
        /// Registers the factory: <see cref="SFSBCBasecoatMixingLineFamilyFactory"/>.
        /// </summary>
        public static void RegisterSFSBCBasecoatMixingLineFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The number 1706 and the name must match the factory's attribute and its Name and
            // Number overrides; a mismatch registers the factory under an identity that lookups by
            // 1706 would not find.
            IProductProfileFactoryMetadata metadata = new ColorProductProfileFactoryMetadata(
                1706,
                "SF SBC Basecoat Mixing Line Family");
            
            // Passing the CreateFactory method group lets the agent build the factory when it
            // needs it instead of receiving a ready instance.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(metadata, SFSBCBasecoatMixingLineFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the factory: <see cref="SFSBCBasecoatMixingLineFamilyFactory"/>.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="SFSBCBasecoatMixingLineFamilyFactory"/>
        /// that is registered with the given agent.
        /// </returns>
        public static SFSBCBasecoatMixingLineFamilyFactory GetSFSBCBasecoatMixingLineFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null when no factory is registered under 1706 or when the registered one is
            // of another type.
            return agent.GetProfileFactory(1706) as SFSBCBasecoatMixingLineFamilyFactory;
        }
    }
}
