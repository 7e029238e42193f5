using System.Linq;
using JALRILIX.Common.Agents;

namespace JALRILIX.Products
{
    /// <summary>
    /// Extensions for OWSBNAFamilyFactory
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class OWSBNAFamilyFactoryExtension
    {
        #region METHODS
        /// <summary>
        /// Gets the OW SB NA Product.
        /// </summary>
        /// <param name="factory">This</param>
        /// <returns></returns>
        public static OWSBNA GetOWSBNA(this OWSBNAFamilyFactory factory)
        {
            // Returns null if no derived product has number 194 or if that product is not an
            // OWSBNA.
            return factory.GetDerivedProduct(194) as OWSBNA;
        }

        /// <summary>
        /// Registers the product profile family.
        /// </summary>
        /// <param name="agent">This</param>
        public static void RegisterOWSBNAFamilyFactory(this ColorProductProfileAgent agent)
        {
            // The metadata number and name must match the factory attribute, and lookups by 1194
            // depend on this. The method group is passed as a delegate, so the factory is only
            // built when the agent calls CreateFactory.
            agent.RegisterProductProfileFactory<JALRILIX.Common.Entities.ProductProfileFactory>(
                new JALRILIX.Common.Entities.ColorProductProfileFactoryMetadata(1194, "OW SB NA Family"), 
                OWSBNAFamilyFactory.CreateFactory);
        }

        /// <summary>
        /// Gets the OW SB NA family factory from agent.
        /// </summary>
        /// <param name="agent">This</param>
        /// <returns></returns>
        public static OWSBNAFamilyFactory GetOWSBNAFamilyFactory(this ICPPFactoryAgent agent)
        {
            // Returns null if nothing is registered under 1194 or if the registered factory is of
            // another type.
            return agent.GetProfileFactory(1194) as OWSBNAFamilyFactory;
        }
        #endregion
    }
}
