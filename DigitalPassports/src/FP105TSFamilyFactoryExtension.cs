using JALRILIX.Common.Agents;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
    /// <summary>   
    /// Provides extension methods for ColorProductProfileAgent and ProductFactory related to FP105TS family factory.
    /// </summary>
    [ComVisible(false)]
    public static class FP105TSFamilyFactoryExtension 
    {
        #region FP105TS related extensions
        /// <summary>
        /// Gets FP105 product.
        /// </summary>
        /// <param name="factory">product family factory</param>
        /// <returns>FP105</returns>
        public static FP105 GetFP105(this FP105TSFamilyFactory factory)
        {
            // 252 is the number FP105 passes to its base constructor. The as cast yields null if
            // the derived product with that number is not an FP105.
            return factory.GetDerivedProduct(252) as FP105;
        }

        /// <summary>
        /// Registers FP105TS family factory.
        /// </summary>
        /// <param name="agent">ColorProductProfileAgent</param>
        public static void RegisterFP105TSFamilyFactory(this ColorProductProfileAgent agent)
        {
            // 1252 and the name must match the ColorProductProfileFactoryInfo attribute and Number
            // on FP105TSFamilyFactory. CreateFactory is passed as a delegate, so each call builds
            // a new factory.
            agent.RegisterProductProfileFactory(new ColorProductProfileFactoryMetadata(1252, "FP105TS Family"), FP105TSFamilyFactory.CreateFactory);
        }
        /// <summary>
        /// Gets FP105TS family factory, null if not currently loaded.
        /// </summary>
        /// <param name="agent">factory agent</param>
        /// <returns>FP105TSFamilyFactory</returns>
        public static FP105TSFamilyFactory GetFP105TSFamilyFactory(this ICPPFactoryAgent agent)
        {
            // This returns null both when no factory 1252 is loaded and when the one under 1252 is
            // another type.
            return agent.GetProfileFactory(1252) as FP105TSFamilyFactory;
        }
        #endregion
    }
}
