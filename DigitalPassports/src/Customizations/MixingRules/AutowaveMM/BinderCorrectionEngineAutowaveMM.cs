/*
 * Adds binder and LP-ADD corrections to the toners selected for each layer of a mix. The
 * constructor collects, from the derived primer product, the binder ratio of each Decorator
 * ingredient whose ratio is positive. Process sends every layer through ApplyCorrections and
 * ApplyCorrectionRules. These weight each selected toner's concentration by its ratio, drop
 * entries named 666 and LP-ADD, add the computed amounts, and call Normalize(1.0). The ratio table
 * stays fixed for the life of an engine instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.MixingRules.AutowaveMM
{
    /// <summary>
    ///     A component for computing the binder corrections in the toner list of an Autowave_MM product.
    /// </summary>
    [ComVisible(false)]
    public sealed class BinderCorrectionEngineAutowaveMM :
        MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        /// <summary>
        /// Name of the binder toner added to the output, read once from the formulation settings in
        /// the constructor.
        /// </summary>
        private readonly string _binderIngredient;
        /// <summary>
        /// Binder ratio for each Decorator ingredient, keyed by the product's ingredient name.
        /// Lookups use upper-cased toner names, so only keys stored in upper case match.
        /// </summary>
        private readonly Dictionary<string, double> _toners666 = new Dictionary<string, double>();

        /// <summary>
        ///     Initializes a new instance of the <see cref="BinderCorrectionEngineAutowaveMM" /> class.
        /// </summary>
        /// <param name="derivedProduct">
        ///     The (derived) primer product, from which the binder correction is determined.
        /// </param>
        public BinderCorrectionEngineAutowaveMM(ZENBEZAProduct derivedProduct)
        {
            if (derivedProduct == null)
            {
                throw new ArgumentNullException("derivedProduct");
            }

            _binderIngredient = new AutowaveMMFormulationSettings().BinderIngredient;

            // Add throws if the same ingredient name appears twice. Ingredients with a zero or
            // negative binder ratio are left out and contribute no binder.
            foreach (string ingredientName in derivedProduct.GetIngredients())
            {
                IngredientInfo ingredient = derivedProduct.GetIngredient(ingredientName);
                if (ingredient.Type == IngredientType.Decorator && ingredient.BinderRatio > 0)
                {
                    _toners666.Add(ingredientName, ingredient.BinderRatio);
                }
            }
        }

        /// <summary>
        ///     Validates the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="NotSupportedException"></exception>
        protected override void Validate(MixingBinderCorrectInput input)
        {
            // Zero, one or two layers pass here; the layer numbers themselves are checked later in
            // ApplyCorrections.
            if (input.Layers.Count > 2)
            {
                throw new NotSupportedException(string.Format("{0} only supports 1 or 2 layers.", typeof(BinderCorrectionEngineAutowaveMM)));
            }
        }

        /// <summary>
        ///     Processes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            var correctedLayers = ApplyCorrections(input.Layers);
            return new MixingBinderCorrectOutput { Layers = correctedLayers };
        }

        private List<MixingOutputLayer> ApplyCorrections(ICollection<MixingInputLayer> inputLayers)
        {
            var outputLayers = new List<MixingOutputLayer>();
            foreach (MixingInputLayer inputLayer in inputLayers)
            {
                // Checked before the layer number, so a layer without a product number fails with
                // this message even when its number is also invalid.
                if (!inputLayer.ProductNr.HasValue)
                {
                    throw new InputValidationException(string.Format("Layer {0} should have a product number.", inputLayer.LayerNumber));
                }
                List<MixingToner> correctedToners;
                if (inputLayer.LayerNumber == 1 || inputLayer.LayerNumber == 2)
                {
                    correctedToners = ApplyCorrectionRules(inputLayer.SelectedToners, inputLayer.TonersInStock);
                }
                else
                {
                    throw new InputValidationException(string.Format("Layer {0} is not supported. Only layer 1 and 2 are supported.", inputLayer.LayerNumber));
                }
                // Output keeps the input order with one output layer per input layer, and an empty
                // input gives an empty list.
                outputLayers.Add(new MixingOutputLayer(correctedToners, inputLayer.LayerNumber, inputLayer.ProductNr.Value));
            }
            return outputLayers;
        }

        private List<MixingToner> ApplyCorrectionRules(ICollection<MixingToner> selectedToners, ICollection<string> tonerList)
        {
            double binderRatio = 0.0;
            double lpaddRatio = 0.0;
            // A new list built from the selection, so removals and additions below change only
            // this list.
            var outputToners = new List<MixingToner>(selectedToners);
            foreach (MixingToner selectedToner in selectedToners)
            {
                var normalizedToner = selectedToner.Name.ToUpper();
                if (_toners666.ContainsKey(normalizedToner))
                {
                    // The binder amount sums over all matching toners. Concentrations 0.2 and 0.1
                    // with ratios 0.5 and 0.3 give 0.2*0.5 + 0.1*0.3 = 0.13.
                    binderRatio += selectedToner.Concentration * _toners666[normalizedToner];
                }
                if (AutowaveMMMixingConstants.TonersLpAdd.ContainsKey(normalizedToner))
                {
                    lpaddRatio = selectedToner.Concentration * AutowaveMMMixingConstants.TonersLpAdd[normalizedToner];
                }
            }

            outputToners.RemoveByTonerName("666","LP-ADD");
            // The 0.0001 threshold keeps negligible amounts out of the list, including the zero
            // left when no toner matched.
            if (binderRatio > 0.0001)
            {
                outputToners.Add(new MixingToner(_binderIngredient, binderRatio, selectedToners.InStock(tonerList, _binderIngredient)));
            }
            if (lpaddRatio > 0.0001)
            {
                outputToners.Add(new MixingToner("LP-ADD", lpaddRatio, selectedToners.InStock(tonerList, "LP-ADD")));
            }
            // Runs after the additions so that the added binder and LP-ADD entries take part in
            // it.
            outputToners.Normalize(1.0);
            return outputToners;
        }
    }
}
