/*
 * Builds the list of toners that can still be added to a mix. It removes LP-ADD from the stock
 * list, removes duplicate names without regard to case, and leaves out any toner that is already
 * selected.
 */
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;
using JALRILIX.Common.Entities;
using System;
using System.Linq;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class TonerListUpdateEngineAutowaveMM20 : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        private readonly ZENBEZAProduct _derivedProduct;

        public TonerListUpdateEngineAutowaveMM20(ZENBEZAProduct derivedProduct)
        {
            _derivedProduct = derivedProduct;
        }

        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            // RemoveAll changes the caller's TonersInStock list itself, so the caller no longer
            // sees LP-ADD in it after this call.
            input.TonersInStock.RemoveAll(c => c.Equals("LP-ADD", StringComparison.InvariantCultureIgnoreCase));

            var availableTonerNames = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();
            if (input.SelectedToners != null && input.SelectedToners.Any())
            {
                // The exclusion compares names with case-sensitive equality, while the duplicate
                // removal above ignores case. So "338na" stays available when "338NA" is selected.
                availableTonerNames = availableTonerNames.Where(t => input.SelectedToners.All(s => !s.Name.Equals(t))).ToList();
            }
            var output = new MixingTonerListOutput {TonerList = availableTonerNames};
            return output;
        }
    }
}
