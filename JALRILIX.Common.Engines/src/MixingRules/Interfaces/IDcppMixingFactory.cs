using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Common.Engines.MixingRules.Interfaces
{
    /// <summary>
    /// Creates the various mixing engines
    /// </summary>
    public interface IDcppMixingFactory
    {
        /// <summary>
        /// Creates an engine that returns the list of toners for the mixing scheme
        /// </summary>
        /// <param name="derivedProductNumber">The product number</param>
        /// <returns>The instance of the correct engine</returns>
        IDcppMixingEngine<MixingTonerListInput, MixingTonerListOutput> CreateTonerListEngine(int derivedProductNumber);

        /// <summary>
        /// Creates an engine that returns the list of toners for the binder correction
        /// </summary>
        /// <param name="derivedProductNumber">The product number</param>
        /// <returns>The instance of the correct engine</returns>
        IDcppMixingEngine<MixingBinderCorrectInput, MixingBinderCorrectOutput> CreateBinderCorrectionEngine(int derivedProductNumber);


        /// <summary>
        /// Creates an engine that returns the list of toners for the multi-profiles processing
        /// </summary>
        /// <param name="derivedProductNumber">The product number</param>
        /// <returns>The instance of the correct engine</returns>
        IDcppMixingEngine<MixingMultiProfileInput, MixingMultiProfileOutput> CreateMultiProfileEngine(int derivedProductNumber);
    }
}
