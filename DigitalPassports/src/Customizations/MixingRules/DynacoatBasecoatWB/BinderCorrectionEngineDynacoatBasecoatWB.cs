/*
 * Applies the Dynacoat Basecoat WB binder correction. Validate throws NotSupportedException for
 * more than two layers. ApplyCorrections throws InputValidationException for a layer without a
 * product number or with a number other than 1 or 2. For each layer, the amount of binder 7000 is
 * a weighted sum over the toners listed in Toners7000. Any existing 7000 and 7002 entries are
 * replaced, the mix is normalized, then 7002 is added at a fixed share and the mix is normalized
 * again.
 */
using System;
using System.Collections.Generic;

namespace JALRILIX.Products.Customizations.MixingRules.DynacoatBasecoatWB
{
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Exceptions;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;

    [System.Runtime.InteropServices.ComVisible(false)]  
    public sealed class BinderCorrectionEngineDynacoatBasecoatWB : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        public BinderCorrectionEngineDynacoatBasecoatWB(ZENBEZAProduct derivedProduct)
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
                throw new NotSupportedException($"{typeof(BinderCorrectionEngineDynacoatBasecoatWB)} only supports 1 or 2 layers.");
            }
        }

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
                // The product number is checked here rather than in Validate, so a missing one
                // surfaces only during processing.
                if (!layer.ProductNr.HasValue)
                {
                    throw new InputValidationException($"Layer {layer.LayerNumber} should have a product number.");
                }

                List<MixingToner> updatedToners;
                switch (layer.LayerNumber)
                {
                    case 1:
                    case 2:
                        updatedToners = ApplyCorrectionRules(layer.SelectedToners, layer.TonersInStock);
                        break;

                    //It should never get here because we already validated, but we want to be consistent
                    default:
                        throw new InputValidationException($"Layer {layer.LayerNumber} is not supported. Only layer 1 and 2 are supported.");
                }

                updatedLayers.Add(new MixingOutputLayer(updatedToners, layer.LayerNumber, layer.ProductNr.Value));
            }

            return updatedLayers;
        }

        private List<MixingToner> ApplyCorrectionRules(ICollection<MixingToner> selectedToners, ICollection<string> tonerList)
        {
            var sumOfPertinentToners = 0.0;
            // The copy keeps the caller's collection unchanged when entries are removed or added.
            var updatedList = new List<MixingToner>(selectedToners);

            foreach (var selectedToner in selectedToners)
            {
                // Names are upper-cased with the current culture before lookup, so case
                // differences still match the dictionary keys.
                var tonerName = selectedToner.Name.ToUpper();
                if (DynacoatBasecoatWBMixingConstants.Toners7000.ContainsKey(tonerName))
                {
                    // For example, 7801 at 0.2 and 7841 at 0.05 give 0.2 × 4 + 0.05 × 4 = 1.0.
                    // Binders 7000 and 7002 are not keys, so earlier binder entries add nothing.
                    sumOfPertinentToners += selectedToner.Concentration * DynacoatBasecoatWBMixingConstants.Toners7000[tonerName];
                }
            }

            // Any existing binder entries are removed before new ones are added, so each binder
            // appears only once.
            updatedList.RemoveByTonerName(DynacoatBasecoatWBMixingConstants.Binder7000, DynacoatBasecoatWBMixingConstants.Binder7002);

            // If the sum is at most 0.0001, for example when no listed toner is selected, no 7000
            // is added and only 7002 is set.
            if (sumOfPertinentToners > DynacoatBasecoatWBMixingConstants.Delta)
            {
                updatedList.Add(new MixingToner(DynacoatBasecoatWBMixingConstants.Binder7000,
                    Math.Round(sumOfPertinentToners, 3), selectedToners.InStock(tonerList, DynacoatBasecoatWBMixingConstants.Binder7000)));
            }

            // Continuing the example, 0.2 + 0.05 + 0.75 of another toner plus 7000 at 1.0 totals
            // 2.0. Normalizing halves each share, leaving 7000 at 0.5.
            updatedList.Normalize(1);

            // 7002 is added after the first normalization, at 0.1 of the already-normalized mix.
            updatedList.Add(new MixingToner(DynacoatBasecoatWBMixingConstants.Binder7002,
                DynacoatBasecoatWBMixingConstants.Weight7002, selectedToners.InStock(tonerList, DynacoatBasecoatWBMixingConstants.Binder7002)));

            // The second normalization leaves 7002 at 0.1 / 1.1 ≈ 0.0909, not 0.1. In the example,
            // 7000 becomes about 0.4545.
            updatedList.Normalize(1);

            return updatedList;
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DynacoatBasecoatWBMixingConstants
    {
        public const double Delta = 0.0001;
        public const string Binder7000 = "7000";
        public const string Binder7002 = "7002";
        public const double Weight7002 = 0.1;
        /// <summary>
        /// Each listed toner adds four times its concentration to the 7000 binder amount.
        /// </summary>
        public static readonly Dictionary<string, double> Toners7000 = new Dictionary<string, double>
        {
            { "7801", 4 },
            { "7802", 4 },
            { "7803", 4 },
            { "7804", 4 },
            { "7805", 4 },
            { "7806", 4 },
            { "7841", 4 },
            { "7861", 4 },
            { "7880", 4 }
        };
    }
}
