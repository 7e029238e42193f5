using JALRILIX.Common.Engines.MixingRules.CompositeEngines;
using JALRILIX.Common.Engines.MixingRules.Interfaces;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines.MixingRules
{
    /// <summary>
    /// Extension products for products
    /// </summary>
    public static class MixingRulesProductExtensions
    {
        /// <summary>
        /// Gets the TonerListUpdate mixing engine
        /// </summary>
        public static IDcppMixingEngine<MixingTonerListInput, MixingTonerListOutput> GetTonerListUpdateMixingCompositeEngine(this ZENBEZAProduct derivedProduct)
        {
            // Each call creates a new composite engine.
            return new TonerListUpdateMixingCompositeEngine(derivedProduct);
        }

        /// <summary>
        /// Gets the BinderCorrection mixing engine
        /// </summary>
        public static IDcppMixingEngine<MixingBinderCorrectInput, MixingBinderCorrectOutput> GetBinderCorrectionMixingCompositeEngine(this ZENBEZAProduct derivedProduct)
        {
            // Each call creates a new composite engine bound to the given product.
            return new BinderCorrectionMixingCompositeEngine(derivedProduct);
        }
    }
}
