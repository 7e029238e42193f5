/*
 * Corrects the binder content of one- or two-layer toner selections for a product. The constructor
 * reads the product's Q065 fraction and its Q875 ingredient names once. Process sends each input
 * layer in order through the rule set for its layer number. Each rule strips binder toners, scales
 * the remaining toners down and appends a single binder toner: Q065 on layer one, and Q065 or 075
 * on layer two depending on whether a Q875 effect toner is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [ComVisible(false)]
    public sealed class BinderCorrectionEngineSydetraPlus
        : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        /// <summary>
        /// Q065 share per unit of colour toner on layer one, and the fixed Q065 concentration for
        /// layer two mixes without an effect toner.
        /// </summary>
        private readonly Double _binderQ065Conc;
        /// <summary>
        /// Distinct ingredient names starting with Q875. The later check uses List.Contains, so
        /// case must match exactly.
        /// </summary>
        private readonly List<string> _q875EffectToners = new List<string>();

        public BinderCorrectionEngineSydetraPlus(ZENBEZAProduct derivedProduct)
        {
            if (null == derivedProduct)
            {
                throw new ArgumentNullException("derivedProduct");
            }

            _binderQ065Conc = derivedProduct.GetIngredient("Q065").AdditiveFraction;
            _q875EffectToners.AddRange(derivedProduct.GetIngredients().Where(i => i.StartsWith("Q875")).Distinct());
        }
        
        protected override void Validate(MixingBinderCorrectInput input)
        {
            if (input.Layers.Count > 2)
            {
                throw new InputValidationException(String.Format("{0} only supports 1 or 2 layers.", typeof(BinderCorrectionEngineSydetraPlus)));
            }
        }

        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            var layers = ApplyCorrections(input.Layers);
            return new MixingBinderCorrectOutput
            {
                Layers = layers
            };
        }

        private List<MixingOutputLayer> ApplyCorrections(ICollection<MixingInputLayer> inputLayers)
        {
            var outputLayers = new List<MixingOutputLayer>();

            foreach (var layer in inputLayers)
            {
                if (!layer.ProductNr.HasValue)
                {
                    throw new InputValidationException(String.Format("Layer {0} should have a product number.", layer.LayerNumber));
                }

                List<MixingToner> list;

                // Output layers keep the input order. A number other than 1 or 2 aborts the whole
                // call and returns no partial output.
                switch (layer.LayerNumber)
                {
                    case 1:
                        list = ApplyLayerOneCorrectionRules(layer.SelectedToners, layer.TonersInStock);
                        break;
                    case 2:
                        list = ApplyLayerTwoCorrectionRules(layer.SelectedToners, layer.TonersInStock);
                        break;
                    default:
                        throw new InputValidationException(String.Format("Layer {0} is not supported. Only layer 1 and 2 are supported.", layer.LayerNumber));
                }

                outputLayers.Add(new MixingOutputLayer(list, layer.LayerNumber, layer.ProductNr.Value));
            }

            return outputLayers;
        }

        private List<MixingToner> ApplyLayerOneCorrectionRules(IEnumerable<MixingToner> selectedToners, ICollection<string> tonerList)
        {
            var nQ878 = 0.00;
            var toners = new List<MixingToner>(selectedToners);

            toners.Normalize();
            // Both binder toners are removed before summing, so the new Q065 amount depends only
            // on the colour toners.
            toners.RemoveByTonerName("075", "Q065");

            // Q878SA have a double impact on binder and small adjustments might result in overuse of the Q878SA

            foreach (var toner in toners)
            {
                var tonername = toner.Name.ToUpper();
                if ("Q878SA".Equals(tonername, StringComparison.OrdinalIgnoreCase))
                {
                    // Each Q878SA entry doubles the running total and then adds its concentration.
                    // One entry at 0.1 gives 0.1; entries at 0.1 then 0.2 give 0.4.
                    nQ878 = nQ878 + nQ878 + toner.Concentration;
                }
            }

            var nConcentration = toners.Select(t => t.Concentration).Sum();

            // Example: a fraction of 0.2 with colour toners summing to 0.9, of which Q878SA is
            // 0.1, gives 0.2 × (0.9 − 0.1) = 0.16 of Q065. The other toners are then given 0.84 as
            // their target.
            var nQ065 = _binderQ065Conc*(nConcentration - nQ878);

            toners.Normalize(1.0 - nQ065);
            toners.Add(new MixingToner("Q065", nQ065, toners.InStock(tonerList, "Q065")));

            return toners;
        }

        private List<MixingToner> ApplyLayerTwoCorrectionRules(IEnumerable<MixingToner> selectedToners, ICollection<string> tonerList)
        {
            var toners = new List<MixingToner>(selectedToners);

            toners.RemoveByTonerName("Q065");

            if (toners.Any(t => _q875EffectToners.Contains(t.Name)))
            {
                // normalize
                toners.Normalize();

                // if 075 is already at the fixed concentration, then don't correct binder.
                var toner075 = toners.FirstOrDefault(t => t.Name == "075");
                // An existing 075 at or above 0.86 is left among the normalized toners. A lower or
                // missing 075 is replaced at 0.86, and the rest get 0.14.
                if (toner075 == null
                    || toner075.Concentration < SydetraPlusMixingConstants.Binder075FixedConc)
                {
                    toners.RemoveByTonerName("075");
                    toners.Normalize(1.0 - SydetraPlusMixingConstants.Binder075FixedConc);
                    toners.Add(new MixingToner("075", SydetraPlusMixingConstants.Binder075FixedConc,
                        toners.InStock(tonerList, "075")));
                }
            }
            else
            {
                toners.RemoveByTonerName("075");
                toners.Normalize(1.0 - _binderQ065Conc);
                toners.Add(new MixingToner("Q065", _binderQ065Conc, toners.InStock(tonerList, "Q065")));
            }
            return toners;
        }
    }
}
