/*
 * Builds the toners that can still be added for this product. Every stock entry equal to "W002",
 * ignoring case, is removed, duplicates are collapsed, and toners already selected are filtered
 * out to form TonerList. A null product given to the constructor makes Validate throw
 * TonerListUpdateEngineException.
 */
using System;
using System.Linq;

namespace JALRILIX.Products.Customizations.MixingRules.Tallabex_WB
{
    using JALRILIX.Common.Engines.MixingRules;
    using JALRILIX.Common.Engines.MixingRules.Exceptions;
    using JALRILIX.Common.Engines.MixingRules.Models;
    using JALRILIX.Common.Entities;

    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class TonerListUpdateEngineTallaBexWB : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        private readonly ZENBEZAProduct _derivedProduct;

        public TonerListUpdateEngineTallaBexWB(ZENBEZAProduct derivedProduct)
        {
            _derivedProduct = derivedProduct;
        }

        protected override void Validate(MixingTonerListInput input)
        {
            if (_derivedProduct == null)
            {
                throw new TonerListUpdateEngineException("_derivedProduct cannot be null");
            }
        }

        /// <summary>
        /// Process changes its input: RemoveAll deletes the "W002" entries from TonersInStock
        /// itself before any new list is built.
        /// </summary>
        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            //for the remove
            input.TonersInStock.RemoveAll(c => c.Equals("W002", StringComparison.InvariantCultureIgnoreCase));
            // Duplicates are removed ignoring case, so "w002" and "W002" count as one entry.
            var updatedList = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();

            if (input.SelectedToners != null && input.SelectedToners.Any())
            {
                // A stock name is kept only when no selected toner has that name, ignoring case.
                // For a stock of "W001", "X9" and a selection named "x9", only "W001" remains.
                updatedList = updatedList.Where(t => !input.SelectedToners.Any(s => s.Name.Equals(t, StringComparison.InvariantCultureIgnoreCase))).ToList();
            }

            return new MixingTonerListOutput { TonerList = updatedList };
        }
    }
}
