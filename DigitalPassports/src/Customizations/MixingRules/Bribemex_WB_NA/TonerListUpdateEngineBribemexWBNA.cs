/*
 * Builds the updated toner list for one layer. Validate rejects null input and layer numbers other
 * than 1 or 2. Process removes duplicate stock names, drops RM-ADD and 10, then removes the names
 * of toners already selected. RM-ADD and 10 are the toners the Bribemex binder correction engine
 * inserts itself, so they are removed from the list here.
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
    public sealed class TonerListUpdateEngineBribemexWBNA : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        public TonerListUpdateEngineBribemexWBNA(ZENBEZAProduct derivedProduct)
        {
            if (derivedProduct == null)
            {
                throw new ArgumentNullException("derivedProduct");
            }
        }

        protected override void Validate(MixingTonerListInput input)
        {
            if (input == null)
            {
                throw new TonerListUpdateEngineException("input cannot be null");
            }
            
            if (input.LayerNumber != 1 && input.LayerNumber != 2)
            {
                // This message names another product; it refers to this Bribemex WB NA engine.
                throw new TonerListUpdateEngineException($"Toner list update for SydetraPlusRV is only supported for layer 1 or layer 2. Layer {input.LayerNumber} is not supported.");
            }
        }

        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            // Duplicates are found without regard to case, and the first spelling met is the one
            // kept. For example, "rm-add" followed by "RM-ADD" keeps "rm-add".
            var updatedList = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();

            switch (input.LayerNumber)
            {
                case 1:
                case 2:
                    updatedList = ApplyTonerListUpdateRules(updatedList, input.SelectedToners);
                    // The fixed removals run first; then every selected toner's name is removed in
                    // place from the same list.
                    updatedList.RemoveSelectedToners(input.SelectedToners);
                    break;
                default:
                    throw new InputValidationException($"Tonerlist Update for SydetraPlusRV is only supported for layer 1 or layer 2. Layer {input.LayerNumber} is not supported.");
            }

            return new MixingTonerListOutput { TonerList = updatedList };
        }

        private List<string> ApplyTonerListUpdateRules(List<string> updatedList, List<MixingToner> selectedToners)
        {
            // Both removals match case-sensitively, so only the exact spellings "RM-ADD" and "10"
            // are dropped.
            updatedList.RemoveAll(c => c.Equals("RM-ADD"));
            updatedList.RemoveAll(c => c.Equals("10"));

            return updatedList;
        }
    }
}
