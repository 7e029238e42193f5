using System;
using System.Linq;
using JALRILIX.Common.Engines.MixingRules.Exceptions;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Common.Engines.MixingRules
{
    /// <inheritdoc cref="MixingEngineBase{TInput,TOutput}" />
    /// <summary>
    /// The mixing engine for toner list update
    /// </summary>
    public sealed class TonerListUpdateEngineDefault : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        /// <summary>
        /// Validates the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <exception cref="InputValidationException">Input or toner list</exception>
        /// <exception cref="TonerListUpdateEngineException">Layer number</exception>
        protected override void Validate(MixingTonerListInput input)
        {
            if (input == null)
            {
                throw new InputValidationException("MixingTonerListInput cannot be null");
            }

            if (input.LayerNumber != 1 && input.LayerNumber != 2)
            {
                throw new TonerListUpdateEngineException($"Toner list update only supports layer 1 or layer 2. Layer {input.LayerNumber} is not supported.");
            }

            if (input.TonersInStock == null)
            {
                throw new InputValidationException("TonerList cannot be null.");
            }

            if (input.TonersInStock.Count == 0)
            {
                throw new InputValidationException("TonerList should contain at least one toner.");
            }
        }

        /// <summary>
        /// Processes the specified input.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>The result of the toner list extension.</returns>
        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            // Duplicates are removed ignoring case, keeping the first spelling.
            var tonerList = input.TonersInStock.Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();
            if (input.SelectedToners != null && input.SelectedToners.Any())
            {
                // Selected toners are removed ignoring case, like the distinct
                // step above.
                tonerList = tonerList.Where(t => !input.SelectedToners.Any(s => s.Name.Equals(t, StringComparison.InvariantCultureIgnoreCase))).ToList();
            }

            return new MixingTonerListOutput { TonerList = tonerList };
        }
    }
}
