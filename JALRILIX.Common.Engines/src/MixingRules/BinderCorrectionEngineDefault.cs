/*
 * Rewrites the toner concentrations of one or two mixing layers so that a product's binder and
 * additive rules hold. The constructor reads the derived product once, collecting a binder
 * ingredient name, per-ingredient binder ratios and fixed additive fractions. The base Execute
 * then calls Validate before Process. Process sends layer 1, and layer 2 when rules apply to both
 * layers, through ApplyCorrectionRules. That method first replaces any binder with one derived
 * from the selected toners, then fixes additives at their fractions, so the total comes out at 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Common.Engines.MixingRules
{
    /// <summary>
    /// Mixing engine for binder correction.
    /// </summary>
    public sealed class BinderCorrectionEngineDefault : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        // Delta used to take numerical inacurrancies of double values into account
        private const double delta = 0.0001;

        /// <summary>
        /// Additive ingredient name mapped to the fixed fraction it takes in each corrected layer;
        /// only fractions above delta are kept.
        /// </summary>
        private readonly Dictionary<string, double> _additives = new Dictionary<string, double>();
        /// <summary>
        /// Ingredient name mapped to the share of its concentration that counts as binder; filled
        /// only when a binder ingredient name is known.
        /// </summary>
        private readonly Dictionary<string, double> _binderRatios = new Dictionary<string, double>();
        /// <summary>
        /// Stays empty when the processing type is None or the product offers no formulation
        /// settings.
        /// </summary>
        private readonly string _binder = string.Empty;

        /// <summary>
        /// Obsolete default constructor
        /// </summary>
        [Obsolete("Use the constructor with a derived product")]
        public BinderCorrectionEngineDefault()
        {
        }

        /// <summary>
        /// Correct constructor, should be used over the default constructor. Loads the binder ratio from the derived product.
        /// </summary>
        /// <param name="derivedProduct">Derived product with binder ratio definitions</param>
        /// <param name="defaultRuleProcessingType"></param>
        public BinderCorrectionEngineDefault(ZENBEZAProduct derivedProduct, DefaultRuleProcessingType defaultRuleProcessingType)
        {
            DefaultRuleProcessingType = defaultRuleProcessingType;
            // With None the engine keeps no binder, ratios or additives, and the base Execute
            // returns the default output for this engine without calling Process.
            if (defaultRuleProcessingType == DefaultRuleProcessingType.None)
            {
                return;
            }

            var formulationSettings = derivedProduct.GetService<IFormulationSettings>();
            if (formulationSettings != null)
            {
                _binder = formulationSettings.BinderIngredient;
            }

            foreach (var ingredient in derivedProduct.GetIngredients())
            {
                var info = derivedProduct.GetIngredient(ingredient);
                if (info.Type == IngredientType.Additive
                    && info.AdditiveFraction > delta)
                {
                    _additives.Add(ingredient, info.AdditiveFraction);
                }

                if (!string.IsNullOrEmpty(_binder) && info.Type == IngredientType.Binder && info.BinderRatio > delta)
                {
                    _binderRatios.Add(ingredient, info.BinderRatio);
                }
            }

            // If total additives is == 1 then there are no toners left --> ignore additives
            if (_additives.Select(a => a.Value).Sum() + delta > 1)
            {
                // Fractions summing to 0.9999 or more would leave no room for toners, because
                // ApplyCorrectionRules scales the rest to 1 minus that sum; for example, 0.6 plus
                // 0.4 clears both.
                _additives.Clear();
            }
        }

        /// <inheritdoc />
        protected override void Validate(MixingBinderCorrectInput input)
        {
            if (input == null)
            {
                throw new InputValidationException("input cannot be null.");
            }

            if (input.Layers == null)
            {
                throw new InputValidationException("Layers cannot be null.");
            }

            if (input.Layers.Count == 0)
            {
                throw new InputValidationException("input should contain at least one layer.");
            }

            // Two layers are allowed, but one of them must be numbered 1.
            if (input.Layers.All(l => l.LayerNumber != 1))
            {
                throw new InputValidationException("input should contain a layer 1.");
            }

            if (input.Layers.Count > 2)
            {
                throw new InputValidationException("input can contain a maximum of 2 layers.");
            }

            foreach (var layer in input.Layers)
            {
                // Checked here because Process reads ProductNr.Value without testing it.
                if (!layer.ProductNr.HasValue)
                {
                    throw new InputValidationException($"Layer {layer.LayerNumber} should have a product number.");
                }

                if (layer.LayerNumber != 1 && layer.LayerNumber != 2)
                {
                    throw new InputValidationException($"Binder correction is only supported for layer 1 or layer 2. Layer {layer.LayerNumber} is not supported.");
                }

                if (layer.SelectedToners.Count == 0)
                {
                    throw new InputValidationException("Layers should contain at least 1 SelectedToner.");
                }
            }
        }

        /// <inheritdoc />
        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            var outputLayers = new List<MixingOutputLayer>();

            foreach (var layer in input.Layers)
            {
                var toners = new List<MixingToner>();
                switch (layer.LayerNumber)
                {
                    case 1:
                        // layer 1 always applies binder correction.
                        toners = ApplyCorrectionRules(layer.SelectedToners, layer.TonersInStock);
                        break;
                    case 2:
                        // With default rules on both layers, binder correction is applied on layer 2 too.
                        if (DefaultRuleProcessingType == DefaultRuleProcessingType.BothLayers)
                        {
                            toners = ApplyCorrectionRules(layer.SelectedToners, layer.TonersInStock);
                        }
                        else
                        {
                            // Otherwise binder correction is not applied on layer 2.
                            if (DefaultRuleProcessingType == DefaultRuleProcessingType.Layer1 || DefaultRuleProcessingType == DefaultRuleProcessingType.LayerBased)
                            {
                                // The list is copied but holds the same toner objects, so the
                                // Normalize below also rescales the concentrations in the caller's
                                // list.
                                toners = new List<MixingToner>(layer.SelectedToners);
                            }

                            // For any other processing type the toners list is still empty here,
                            // and Normalize over an empty list changes nothing, so the layer is
                            // output with no toners.
                            toners.Normalize();
                        }

                        break;
                    default:
                        throw new InputValidationException($"Binder correction is only supported for layer 1 or layer 2. Layer {layer.LayerNumber} is not supported.");
                }

                outputLayers.Add(new MixingOutputLayer(toners, layer.LayerNumber, layer.ProductNr.Value));
            }

            return new MixingBinderCorrectOutput { Layers = outputLayers };
        }

        /// <summary>
        /// Works on a copy of the selected list, so adding and removing entries leaves the input
        /// list as it was; tonerList only feeds the in-stock flag of the toners this method adds.
        /// </summary>
        private List<MixingToner> ApplyCorrectionRules(List<MixingToner> selectedToners, ICollection<string> tonerList)
        {
            var toners = new List<MixingToner>(selectedToners);
            if (_binderRatios.Any())
            {
                double totalBinderConcentration = 0;
                double totalTonerConcentration = 0;

                // if any binders are present, remove the binder and recalculate!
                foreach (var toner in selectedToners)
                {
                    // The ratio lookup uses the dictionary's default case-sensitive comparer,
                    // while RemoveByTonerName ignores case.
                    if (_binderRatios.ContainsKey(toner.Name))
                    {
                        toners.RemoveByTonerName(_binder);
                        totalBinderConcentration += toner.Concentration * _binderRatios[toner.Name];
                    }

                    // The total counts every selected toner, including a selected binder that was
                    // just dropped from the copy.
                    totalTonerConcentration += toner.Concentration;
                }

                // There must be a binder
                if (totalBinderConcentration / totalTonerConcentration > delta)
                {
                    // Example: A at 0.6 with ratio 0.5 and B at 0.4 give a binder of 0.3, and
                    // normalising 1.3 to 1 yields A 0.462, B 0.308 and binder 0.231. When all
                    // selected concentrations are 0, 0/0 is NaN, which fails the test, so this
                    // block is skipped.
                    toners.RemoveByTonerName(_binder);
                    toners.Add(new MixingToner(_binder, totalBinderConcentration, toners.InStock(tonerList.ToList(), _binder)));
                    toners.Normalize();
                }
            }

            if (_additives.Any())
            {
                double totalAdditiveRatio = 0;

                // if any additives are present, remove the additive and recalculate!
                foreach (var additive in _additives)
                {
                    // Every additive of the product is removed here and added back below, whether
                    // or not it was selected.
                    toners.RemoveByTonerName(additive.Key);
                    totalAdditiveRatio += additive.Value;
                }

                // Example: additives at 0.1 and 0.05 scale the remaining toners to a total of
                // 0.85.
                toners.Normalize(1 - totalAdditiveRatio);

                // Add the additives
                foreach (var additive in _additives)
                {
                    // In-stock is checked against the original selection, because the copy no
                    // longer holds the additive.
                    toners.Add(new MixingToner(additive.Key, additive.Value, selectedToners.InStock(tonerList, additive.Key)));
                }
            }

            // This mostly absorbs rounding. If only additives were selected, the scaling above had
            // nothing to act on, and this step turns 0.1 and 0.05 into 0.667 and 0.333.
            toners.Normalize();

            return toners;
        }
    }
}
