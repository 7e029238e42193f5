using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Extends the AutocrylFamilyFactory with strongly-typed registration and getter methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class AutocrylFamilyFactoryExtension
    {
        /// <summary>
        /// Return a specified product.
        /// </summary>
        public static DalvitiaBT100 GetDalvitiaBT100(this AutocrylFamilyFactory factory)
        {
            // The id must match the id this product passes to its base constructor. The "as" cast
            // returns null instead of throwing if the factory holds no product under that id, or
            // holds one of another type.
            return factory.GetDerivedProduct(25) as DalvitiaBT100;
        }

        /// <summary>
        /// Return a specified product.
        /// </summary>
        public static Autocryl GetAutocryl(this AutocrylFamilyFactory factory)
        {
            // Autocryl is registered under id 2, which matches its constructor. A null result
            // means the product was not found or is not an Autocryl.
            return factory.GetDerivedProduct(2) as Autocryl;
        }

        /// <summary>
        /// Return a specified product.
        /// </summary>
        public static DalvitiaBT GetDalvitiaBT(this AutocrylFamilyFactory factory)
        {
            return factory.GetDerivedProduct(7) as DalvitiaBT;
        }

        /// <summary>
        /// Return a specified product.
        /// </summary>
        public static Bribemex2K GetBribemex2K(this AutocrylFamilyFactory factory)
        {
            return factory.GetDerivedProduct(8) as Bribemex2K;
        }

        /// <summary>
        /// Return a specified product.
        /// </summary>
        public static BribemexAsia2K GetBribemexAsia2K(this AutocrylFamilyFactory factory)
        {
            return factory.GetDerivedProduct(53) as BribemexAsia2K;
        }

        /// <summary>
        /// Register a specified profile factory.
        /// </summary>
        public static void RegisterAutocrylFamilyFactory(this ColorProductProfileAgent agent)
        {
            // 1002 is the profile factory id. GetAutocrylFamilyFactory looks up the same number,
            // so the two must stay equal. CreateFactory is handed over as the creation delegate
            // rather than called here.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(
                new ColorProductProfileFactoryMetadata(
                    1002,
                    "Autocryl Family"),
                    AutocrylFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Return a specified profile factory.
        /// </summary>
        public static AutocrylFamilyFactory GetAutocrylFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null when no factory with id 1002 is registered, or when the registered one
            // is not an AutocrylFamilyFactory. Call RegisterAutocrylFamilyFactory first.
            return agent.GetProfileFactory(1002) as AutocrylFamilyFactory;
        }
    }
}
