using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.MixingRules
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Inherits from <see cref="MixingEngineBase" /> and implements the advanced logic
    /// to update the listed toners to filter out unwanted ingredients depending on the mixing instructions.
    /// </summary>
    /// <remarks>
    /// Registered as "Dalvitia BT/LV 650 Toner List Update" in the Mixing Rules.
    /// For more information, see MixingRules.doc dd. 03-02-2016
    /// </remarks>
    [ComVisible(false)]
    public sealed class TonerListUpdateEngineDalvitiaBTLV650 : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        /// <summary>
        /// Names of the derived product's effect toners, collected once. They decide whether B606
        /// and B608 are offered.
        /// </summary>
        private readonly List<string> _effectToners = new List<string>();

        /// <summary>
        /// Initializes a new instance of the TonerListUpdateEngineDalvitiaBTLV650"/> class.
        /// </summary>
        /// <param name="derivedProduct">The derived product.</param>
        /// <exception cref="T:System.ArgumentNullException">product;null does not exist.</exception>
        public TonerListUpdateEngineDalvitiaBTLV650(ZENBEZAProduct derivedProduct)
        {
            if (derivedProduct == null)
                throw new ArgumentNullException(nameof(derivedProduct));

            // used for inconsistency in product effect colors
            foreach (var ingredientName in ((Product)derivedProduct).GetIngredients())
            {
                var ingredient = ((Product)derivedProduct).GetIngredient(ingredientName);

                if (ingredient.Type == IngredientType.EffectColorant || (ingredient.Type & (IngredientType.MixingYDC | IngredientType.MixingYDCAddWait | IngredientType.EffectConcMixing)) != 0)
                {
                    _effectToners.Add(ingredientName);
                }
            }
        }

        /// <summary>
        /// Validates input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="System.ArgumentNullException">input is null</exception>
        /// <exception cref="System.Exception">Thrown when the toner list is missing or empty.</exception>
        protected override void Validate(MixingTonerListInput input)
        {
            // Process relies on these checks, because it reads and modifies TonersInStock
            // directly.
            if (input == null)
                throw new ArgumentNullException(nameof(input));

            if (input.TonersInStock == null)
                throw new TonerListUpdateEngineException("TonerList cannot be null.");

            if (input.TonersInStock.Count == 0)
                throw new TonerListUpdateEngineException("TonerList should contain more than one toner.");
        }

        /// <summary>
        /// Processes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>Instance of <see cref="MixingTonerListOutput" /></returns>
        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            // When an effect toner is selected, B606 and B608 are removed from the caller's own
            // TonersInStock list, in any casing. The input is modified as well as the output.
            if (input.SelectedToners != null && input.SelectedToners.Any(s => _effectToners.Contains(s.Name)))
            {
                // unfortunately, the list of toners has to be filtered based on a logic contained to another customization
                // (the conversion customization of Dalvitia' BT/LV 650/Refurb formulas checks whether there are any effect toners
                // selected. If so, the B606 is replaced with B607. In this case, the toners may not be in the final toners)
                input.TonersInStock.RemoveAll(c => c.Equals("B606", StringComparison.InvariantCultureIgnoreCase));
                // B607 stays in the list, since it is the binder used for effect colours.
                input.TonersInStock.RemoveAll(c => c.Equals("B608", StringComparison.InvariantCultureIgnoreCase));
            }
            

            // Duplicates that differ only in case are collapsed, keeping the first spelling seen.
            var tonerList = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();

            // remove all toners already part of the selection
            if (input.SelectedToners != null && input.SelectedToners.Any())
            {
                // This match on selected toner names uses Equals without a comparer, unlike the
                // case-insensitive removals above.
                tonerList = tonerList.Where(t => !input.SelectedToners.Any(s => s.Name.Equals(t))).ToList();
            }

            // The list can end up empty if every stocked toner is already selected or was filtered
            // out.
            return new MixingTonerListOutput { TonerList = tonerList };
        }
    }
}
