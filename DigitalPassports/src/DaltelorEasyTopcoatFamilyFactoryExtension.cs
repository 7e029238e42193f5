namespace JALRILIX.Products
{
    using JALRILIX.Common.Agents;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Composition;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides extension methods for the <see cref="DaltelorEasyTopcoatFamilyFactory"/> type.
    /// </summary>
    [ComVisible(false)]
    public static class DaltelorEasyTopcoatFamilyFactoryExtension
    {
        /// <summary>
        /// Gets a specific product from the factory.
        /// </summary>
        /// <returns>The requested product if it is in the factory; otherwise returns <c>null</c>.</returns>
        /// <param name="factory">The <see cref="DaltelorEasyTopcoatFamilyFactory"/>.</param>
        public static DalvitiaBT60topcoat GetDalvitiaBT60topcoat(this DaltelorEasyTopcoatFamilyFactory factory)
        {
            // The "as" cast returns null when the number is missing or maps to another type; it
            // never throws on a type mismatch.
            return factory.GetDerivedProduct(126) as DalvitiaBT60topcoat;
        }

        /// <summary>
        /// Gets a specific product from the factory.
        /// </summary>
        /// <returns>The requested product if it is in the factory; otherwise returns <c>null</c>.</returns>
        /// <param name="factory">The <see cref="DaltelorEasyTopcoatFamilyFactory"/>.</param>
        public static DaltelorEasyTopcoat GetDaltelorEasyTopcoat(this DaltelorEasyTopcoatFamilyFactory factory)
        {
            return factory.GetDerivedProduct(121) as DaltelorEasyTopcoat;
        }

        /// <summary>
        /// Registers the <see cref="DaltelorEasyTopcoatFamilyFactory"/> type with the
        /// <see cref="ColorProductProfileAgent"/>.
        /// </summary>
        /// <param name="agent">The <see cref="ColorProductProfileAgent"/>.</param>
        public static void RegisterDaltelorEasyTopcoatFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The metadata repeats the attribute's number and name, so a change to either must be
            // made in all places.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata(1121, "Daltelor Easy Topcoat Family"), DaltelorEasyTopcoatFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets an instance of the <see cref="DaltelorEasyTopcoatFamilyFactory"/> type.
        /// </summary>
        /// <remarks>The factory must have been previously registered with the agent.</remarks>
        /// <returns>Returns the factory if it has been previously registered;
        /// otherwise returns <c>null</c>.</returns>
        /// <param name="agent">The <see cref="ICPPFactoryAgent"/></param>
        public static DaltelorEasyTopcoatFamilyFactory GetDaltelorEasyTopcoatFamilyFactory(this ICPPFactoryAgent agent)
        {
            // The result is null both when nothing is registered under 1121 and when another
            // factory type is registered there.
            return agent.GetProfileFactory(1121) as DaltelorEasyTopcoatFamilyFactory;
        }
    }
}
