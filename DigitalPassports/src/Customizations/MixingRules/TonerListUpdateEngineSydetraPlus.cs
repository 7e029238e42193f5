/*
 * Builds the list of stock toners a user may still add to a layer. Process first removes
 * case-insensitive duplicates from the stock names. It then removes the binder toner that the
 * layer's rules exclude, and finally removes every toner already selected. The constructor
 * collects the product's Q875 effect toner names, which decide the layer-two binder choice.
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
    public static class BribemexSBMixingConstants
    {
        public static readonly double Toner3050FixedConc = 0.86;
    }

    [ComVisible(false)]
    public sealed class TonerListUpdateEngineSydetraPlus
        : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        /// <summary>
        /// Filled once from the ingredient names starting with Q875; compared ignoring case in the
        /// layer-two rule.
        /// </summary>
        private readonly List<string> _q875EffectToners = new List<string>();

        public TonerListUpdateEngineSydetraPlus(ZENBEZAProduct derivedProduct)
        {
            if (null == derivedProduct)
            {
                throw new ArgumentNullException("derivedProduct");
            }

            foreach (var s in derivedProduct.GetIngredients())
            {
                var q = derivedProduct.GetIngredient(s);
                if (s.StartsWith("Q875"))
                {
                    _q875EffectToners.Add(s);
                }
            }
        }

        protected override void Validate(MixingTonerListInput input)
        {
            if (null == input)
            {
                throw new TonerListUpdateEngineException("input cannot be null");
            }

            if (input.LayerNumber != 1 && input.LayerNumber != 2)
            {
                throw new TonerListUpdateEngineException(
                    String.Format("Toner list update for Sydetra Plus is only supported for layer 1 or layer 2. Layer {0} is not supported.", input.LayerNumber));
            }
        }

        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            // Names differing only in case collapse to the first spelling seen, so each later
            // removal meets at most one entry.
            var updatedList = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();

            if (input.LayerNumber == 1)
            {
                ApplyLayerOneTonerListUpdateRules(updatedList);
            }
            else if (input.LayerNumber == 2)
            {
                ApplyLayerTwoTonerListUpdateRules(input, updatedList);
            }

            // This runs after the layer rules, so a selected toner never appears in the output for
            // either layer.
            if (input.SelectedToners != null && input.SelectedToners.Any()) // remove selected toners
            {
                // The selected names are compared ignoring case, like the other removals.
                updatedList = updatedList.Where(t => !input.SelectedToners.Any(s => s.Name.Equals(t, StringComparison.InvariantCultureIgnoreCase))).ToList();
            }

            return new MixingTonerListOutput { TonerList = updatedList };
        }

        private void ApplyLayerOneTonerListUpdateRules(List<string> updatedList)
        {
            // This matches the binder correction engine, which also removes 075 from layer one and
            // uses Q065 there.
            updatedList.RemoveAll(c => c.Equals("075", StringComparison.InvariantCultureIgnoreCase));

        }

        private void ApplyLayerTwoTonerListUpdateRules(MixingTonerListInput input, List<string> updatedList)
        {
            // when effect toners
            if (input.SelectedToners != null
                && input.SelectedToners.Any(c => _q875EffectToners.Any(d => d.Equals(c.Name, StringComparison.InvariantCultureIgnoreCase))))
            {
                updatedList.RemoveAll(c => c.Equals("Q065", StringComparison.InvariantCultureIgnoreCase));
            } else
            {
                updatedList.RemoveAll(c => c.Equals("075", StringComparison.InvariantCultureIgnoreCase));
            }
        }
    }
}
