/*
 * Runs binder correction for a product's layers by combining a built-in default engine with an
 * optional product-specific custom engine, then sorts the toners of each resulting layer. The
 * constructor resolves the custom engine and configures the default engine from it. Execute always
 * runs the default engine first, then picks a path based on whether the default output and the
 * custom engine are null. When both exist, ConvertOutputToInput turns the default output back into
 * an input so the custom engine can refine it.
 */
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Interfaces;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Services;

namespace JALRILIX.Common.Engines.MixingRules.CompositeEngines
{
    /// <summary>
    /// The engine responsible to orchestrate BinderCorrectionEngine and TonerSortingEngine.
    /// </summary>
    public class BinderCorrectionMixingCompositeEngine : IDcppMixingEngine<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        #region Fields

        /// <summary>
        /// May be null; Execute and the constructor choose their paths by whether it is set.
        /// </summary>
        private readonly MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput> _customEngine;
        private readonly BinderCorrectionEngineDefault _defaultBinderCorrectEngine;
        private readonly TonerSortingEngineDefault _defaultTonerSortingEngine;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Public constructor
        /// </summary>
        /// <param name="derivedProduct"></param>
        public BinderCorrectionMixingCompositeEngine(ZENBEZAProduct derivedProduct)
        {
            // For family number 1306 the custom engine is resolved through the family as an
            // IExtendedServiceProvider; every other product resolves it from the product itself.
            if (derivedProduct.Family?.Number == 1306)
            {
                _customEngine = ((IExtendedServiceProvider)derivedProduct.Family)
                    .GetService<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(derivedProduct);
            }
            else
            {
                _customEngine =
                    derivedProduct.GetService<MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>>(derivedProduct);
            }

            _defaultTonerSortingEngine = new TonerSortingEngineDefault(derivedProduct);
            // A custom engine decides how the default engine processes rules; without one the
            // default engine works on both layers.
            if (_customEngine != null)
            {
                _defaultBinderCorrectEngine = new BinderCorrectionEngineDefault(derivedProduct, _customEngine.DefaultRuleProcessingType);
            }
            else
            {
                _defaultBinderCorrectEngine = new BinderCorrectionEngineDefault(derivedProduct, DefaultRuleProcessingType.BothLayers);
            }
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// The execute method to start binder correction process and toner positioning based on sorting order.
        /// </summary>
        /// <param name="input">Input parameters for the binder correction process including available toners.</param>
        /// <returns>An instance of class MixingBinderCorrectOutput that contains processed output for BinderCorrection engine.</returns>
        public MixingBinderCorrectOutput Execute(MixingBinderCorrectInput input)
        {
            // The default engine runs on every call, even when its result will only be chained
            // into the custom engine.
            var defaultBinderCorrectOutput = _defaultBinderCorrectEngine.Execute(input);
            MixingBinderCorrectOutput correctOutput;
            // With no default output, the custom engine receives the caller's original input
            // unchanged.
            if (defaultBinderCorrectOutput == null && _customEngine != null)
            {
                correctOutput = _customEngine.Execute(input);
            }
            else if (defaultBinderCorrectOutput != null && _customEngine == null)
            {
                correctOutput = defaultBinderCorrectOutput;
            }
            else if (_customEngine != null)
            {
                // Both are present here, so the custom engine refines the default result rather
                // than starting over.
                correctOutput = _customEngine.Execute(ConvertOutputToInput(defaultBinderCorrectOutput, input));
            }
            else
            {
                // Reached only when the default output is null and there is no custom engine.
                throw new BinderCorrectionEngineException(
                    "No valid execution path found. Default engine binder correction output is null and custom engine is null.");
            }

            // Sort toners only if custom engine is null or if custom engine sorting flag is false.
            if (_customEngine != null && _customEngine.DisableDefaultTonerSorting)
            {
                return correctOutput;
            }

            // Sorting runs on every path except when a custom engine sets
            // DisableDefaultTonerSorting.
            correctOutput.Layers.ForEach(layer => { _defaultTonerSortingEngine.SortToners(layer); });
            return correctOutput;
        }

        #endregion Public Methods

        #region Private Methods

        private MixingBinderCorrectInput ConvertOutputToInput(
            MixingBinderCorrectOutput output,
            MixingBinderCorrectInput mixingBinderCorrectInput)
        {
            // Only Layers is filled on the new input; no other input values are carried over.
            var newInput = new MixingBinderCorrectInput { Layers = new System.Collections.Generic.List<MixingInputLayer>() };

            foreach (var outputLayer in output.Layers)
            {
                // SelectedToners passes the same list instance from the output, while
                // TonersInStock comes from the original input layer with the same LayerNumber, so
                // each output layer needs a matching input layer.
                var inputLayer = new MixingInputLayer
                                     {
                                         LayerNumber = outputLayer.LayerNumber,
                                         MultiProfileSpecification = string.Empty,
                                         ProductFamilyNr = outputLayer.ProductFamilyNr,
                                         ProductNr = outputLayer.ProductNr,
                                         SelectedToners = outputLayer.SelectedToners,
                                         TonersInStock = mixingBinderCorrectInput.Layers.FirstOrDefault(
                                             l => l.LayerNumber == outputLayer.LayerNumber).TonersInStock
                                     };

                newInput.Layers.Add(inputLayer);
            }

            return newInput;
        }

        #endregion Private Methods
    }
}
