using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    /// <summary>
    /// ZENBEZA Color Product Profile factory extensions
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class _902BCLGFamilyFactoryExtension
    {
        /// <summary>
        /// Get _902 BC LG Family
        /// </summary>
        /// <param name="factory">factory</param>
        /// <returns>Get_902BCLGFamily</returns>
        public static BW_902LG GetBW_902LG(this _902BCLGFamilyFactory factory)
        {
            // The "as" cast yields null when the derived product for this id is missing or is not
            // a BW_902LG, so callers must check for null.
            return factory.GetDerivedProduct(ProductProfileIds._902BC_LG_FAMILY_BW_902LG) as BW_902LG;
        }

        /// <summary>
        /// Get _902 BC LG Family
        /// </summary>
        /// <param name="factory">factory</param>
        /// <returns>Get_902LG</returns>
        public static _902LG Get_902LG(this _902BCLGFamilyFactory factory)
        {
            // Returns null when the profile registered under this id is not a _902LG.
            return factory.GetDerivedProduct(ProductProfileIds._902BC_LG_FAMILY_902LG) as _902LG;
        }

        /// <summary>
        /// Get _902 BC LG Family
        /// </summary>
        /// <param name="factory">factory</param>
        /// <returns>GetBW_922LG</returns>
        public static BW_922LG GetBW_922LG(this _902BCLGFamilyFactory factory)
        {
            return factory.GetDerivedProduct(ProductProfileIds._902BC_LG_FAMILY_BW_922LG) as BW_922LG;
        }

        /// <summary>
        /// Get _902 BC LG Family
        /// </summary>
        /// <param name="factory">factory</param>
        /// <returns>GetECO_901LG</returns>
        public static ECO_901LG GetECO_901LG(this _902BCLGFamilyFactory factory)
        {
            return factory.GetDerivedProduct(ProductProfileIds._902BC_LG_FAMILY_ECO_901LG) as ECO_901LG;
        }

        /// <summary>
        /// Get _902 BC LG
        /// </summary>
        /// <param name="factory">factory</param>
        /// <returns>Get_902BCLG</returns>
        public static _902BCLG Get_902BCLG(this _902BCLGFamilyFactory factory)
        {
            // Uses the plain 902BC LG id rather than a family-prefixed one, so it fetches the base
            // profile through the family factory.
            return factory.GetDerivedProduct(ProductProfileIds._902BC_LG) as _902BCLG;
        }

        /// <summary>
        /// Register _902 BC LG Family Factory
        /// </summary>
        public static void Register_902BCLGFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The factory is created lazily through the delegate; the metadata id must match the
            // one used by Get_902BCLGFamilyFactory or lookups fail.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata((int)ProductProfileIds._902BC_LG_FAMILY, "902BC LG Family"), () => _902BCLGFamilyFactory.CreateFactory());
        }

        /// <summary>
        /// Get _902 BC LG Family Factory
        /// </summary>
        public static _902BCLGFamilyFactory Get_902BCLGFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if the family was never registered or another factory type holds this
            // id.
            return agent.GetProfileFactory((int)ProductProfileIds._902BC_LG_FAMILY) as _902BCLGFamilyFactory;
        }
    }
}
