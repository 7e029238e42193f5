/*
 * Applies the Bribemex WB NA binder correction. Validate rejects more than two layers, layers
 * without a product number and layer numbers other than 1 or 2. Process rebuilds each layer from a
 * copy of its selected toners. If 308NS is present, RM-ADD is set in proportion to it. Toner 10 is
 * then forced to a fixed share and the mix is normalized to 1. AdjustTonerConcentrationInMix does
 * each insertion: it removes the named toner, scales the rest down to leave room, then adds the
 * toner back at the wanted share.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALRILIX.Products.Customizations.MixingRules.Bribemex_WB_NA
{
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Exceptions;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;

    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class BinderCorrectionEngineBribemexWBNA : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        /// <summary>
        /// Throws ArgumentNullException when no product is given; otherwise the argument is not
        /// used further.
        /// </summary>
        public BinderCorrectionEngineBribemexWBNA(ZENBEZAProduct derivedProduct)
        {
            if (derivedProduct == null)
            {
                throw new ArgumentNullException("derivedProduct");
            }
        }

        protected override void Validate(MixingBinderCorrectInput input)
        {
            if (input.Layers.Count > 2)
            {
                throw new InputValidationException($"{typeof(BinderCorrectionEngineBribemexWBNA)} only supports 1 or 2 layers.");
            }

            foreach (var inputLayer in input.Layers)
            {
                if (!inputLayer.ProductNr.HasValue)
                {
                    throw new InputValidationException($"Layer {inputLayer.LayerNumber} should have a product number.");
                }

                if (inputLayer.LayerNumber != 1 && inputLayer.LayerNumber != 2)
                {
                    throw new InputValidationException($"Binder correction for BribemexWBNA is only supported for layer 1 or layer 2. Layer {inputLayer.LayerNumber} is not supported.");
                }
            }
        }

        /// <summary>
        /// Each input layer becomes one output layer, keeping its layer number and product number.
        /// </summary>
        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            var updatedLayers = ApplyCorrections(input.Layers);
            return new MixingBinderCorrectOutput
            {
                Layers = updatedLayers
            };
        }
        
        private List<MixingOutputLayer> ApplyCorrections(ICollection<MixingInputLayer> inputLayers)
        {
            var updatedLayers = new List<MixingOutputLayer>();
            foreach (var layer in inputLayers)
            {
                List<MixingToner> updatedToners;
                switch (layer.LayerNumber)
                {
                    case 1:
                    case 2:
                        updatedToners = ApplyCorrectionRules(layer.SelectedToners, layer.TonersInStock);
                        break;

                    //It should never get here because we already validated, but we want to be consistent
                    default:
                        throw new InputValidationException($"Binder correction for BribemexWBNA is only supported for layer 1 or layer 2. Layer {layer.LayerNumber} is not supported.");
                }

                updatedLayers.Add(new MixingOutputLayer(
                    updatedToners,
                    layer.LayerNumber,
                    // Resharper cant know that validation has ensured that this is not null, so on purpose:
                    // ReSharper disable once PossibleInvalidOperationException
                    // ReSharper disable once PossibleNullReferenceException
                    layer.ProductNr.Value));
            }

            return updatedLayers;
        }
        
        /// <summary>
        /// ToList makes a new list, so adding and removing toners here leaves the caller's
        /// SelectedToners sequence unchanged.
        /// </summary>
        private List<MixingToner> ApplyCorrectionRules(IEnumerable<MixingToner> selectedToners, List<string> tonersInStock)
        {
            var updatedList = selectedToners.ToList();
            var tonerRMADDConvertionConstant = BribemexWBNAMixingConstants.TonerRMADDConversionFactor;
            var toner10FixedConc = BribemexWBNAMixingConstants.Toner10FixedConc;

            // Only the first toner named exactly "308NS" is considered, and the match is
            // case-sensitive.
            var toner308 = updatedList.FirstOrDefault(t => t.Name == "308NS");
            if (toner308 != null && toner308.Concentration > 0)
            {
                // The RM-ADD share is taken from the 308NS concentration before any rescaling. For
                // example, 308NS at 0.40 gives 0.40 × 0.05 = 0.02 for RM-ADD. Adding toner 10
                // later scales the rest to 0.95, so RM-ADD ends at 0.019.
                var rmaddConc = toner308.Concentration * tonerRMADDConvertionConstant;
                updatedList.AdjustTonerConcentrationInMix("RM-ADD", rmaddConc, tonersInStock);
            }

            // Toner 10 is added in every case, even when 308NS is absent, so each output layer
            // contains it at 0.05.
            updatedList.AdjustTonerConcentrationInMix("10", toner10FixedConc, tonersInStock);

            // Brings the total back to 1 after both adjustments.
            updatedList.Normalize(1);

            return updatedList;
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public static class CalculationExtensionsBribemexWBNA
    {
        /// <summary>
        /// The other toners are normalized to 1 - newConcentration so that, once the named toner is
        /// added at newConcentration, the mix totals 1. Removing the toner first means it appears
        /// only once and does not count toward the scaled share.
        /// </summary>
        public static void AdjustTonerConcentrationInMix(this List<MixingToner> toners, string tonerName,
            double newConcentration, List<string> tonersInStock)
        {
            toners.RemoveByTonerName(tonerName);
            toners.Normalize(1 - newConcentration);
            // The in-stock flag for the re-added toner is worked out from tonersInStock.
            toners.Add(new MixingToner(tonerName, newConcentration, toners.InStock(tonersInStock, tonerName)));
        }
        
        /// <summary>
        /// Changes tonersInStock in place. Any stock name equal to a selected toner's name is
        /// dropped, and the comparison is ordinal and case-sensitive.
        /// </summary>
        public static void RemoveSelectedToners(this List<string> tonersInStock, List<MixingToner> selectedToners)
        {
            tonersInStock.RemoveAll(updatedListToner => selectedToners.Exists(selectedToner => selectedToner.Name == updatedListToner));
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public static class BribemexWBNAMixingConstants
    {
        /// <summary>
        /// Both shares are 0.05: the fixed share for toner 10 and the factor applied to 308NS to
        /// get RM-ADD.
        /// </summary>
        public static readonly double Toner10FixedConc = 0.05;
        public static readonly double TonerRMADDConversionFactor = 0.05;
    }
}
