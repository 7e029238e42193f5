using System.Collections.Generic;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules.Interfaces;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Services;

namespace JALRILIX.Common.Engines.MixingRules.CompositeEngines
{
    /// <summary>
    /// The engine responsible to orchestrate TonerListUpdateEngine.
    /// </summary>
    public class TonerListUpdateMixingCompositeEngine : IDcppMixingEngine<MixingTonerListInput, MixingTonerListOutput>
    {
        #region Fields

        /// <summary>
        /// This is null when no custom toner-list engine is registered. Execute then returns the
        /// default output unchanged.
        /// </summary>
        private readonly MixingEngineBase<MixingTonerListInput, MixingTonerListOutput> _customEngine;
        private readonly TonerListUpdateEngineDefault _defaultEngine;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="derivedProduct"></param>
        public TonerListUpdateMixingCompositeEngine(ZENBEZAProduct derivedProduct)
        {
            _defaultEngine = new TonerListUpdateEngineDefault();
            if (derivedProduct.Family?.Number == 1306)
            {
                // Like the non-1306 branch and the binder-correction engine, the family lookup
                // here passes the product argument.
                _customEngine = ((IExtendedServiceProvider)derivedProduct.Family).GetService<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(derivedProduct);
            }
            else
            {
                _customEngine = derivedProduct.GetService<MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>>(derivedProduct);
            }
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// The execute method is used for the process of updating the toner list.
        /// </summary>
        /// <param name="input">An instance of class MixingTonerListInput that contains the list of toners to be updated.</param>
        /// <returns>An instance of class MixingTonerListOutput that contains the updated list of toners.</returns>
        public MixingTonerListOutput Execute(MixingTonerListInput input)
        {
            var defaultOutput = _defaultEngine.Execute(input);
            if (_customEngine != null)
            {
                // The custom engine receives the toners remaining after the default update. It
                // never sees the original stock list, because the input is modified before this
                // call.
                return _customEngine.Execute(ConvertOutputToInput(defaultOutput.TonerList, input));
            }

            return defaultOutput;
        }

        #endregion Public Methods

        #region Private Methods

        private MixingTonerListInput ConvertOutputToInput(List<string> remainingToners, MixingTonerListInput mixingTonerListInput)
        {
            // This overwrites TonersInStock on the caller's own input object instead of a copy, so
            // the caller sees the reduced list after Execute returns.
            mixingTonerListInput.TonersInStock = remainingToners;

            return mixingTonerListInput;
        }

        #endregion Private Methods
    }
}
