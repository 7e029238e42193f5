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
    /// Toner sorting step in mixing process which is added at the end when toner sequence number exists for both binder correction and default rule selection.
    /// </summary>
    public class TonerSortingEngineDefault
    {
        // Dictionary to store toner names and sequence numbers
        private readonly Dictionary<string, int> _sequenceNumbers = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public TonerSortingEngineDefault(ZENBEZAProduct derivedProduct)
        {
            foreach (var ingredient in derivedProduct.GetIngredients())
            {
                var info = derivedProduct.GetIngredient(ingredient);
                // Add throws on a duplicate ingredient name under case-insensitive comparison.
                _sequenceNumbers.Add(ingredient, Convert.ToInt32(info.SequenceNumber));
            }
        }

        /// <summary>
        /// Sort toners in the given layer.
        /// </summary>
        public void SortToners(MixingOutputLayer layer)
        {
            EnrichSelectedTonersWithSequenceNumbers(layer);
            ApplyDefaultSorting(layer);
        }

        /// <summary>
        /// Enriches the selected toners with sequence numbers based on product toner names with sequence numbers.
        /// </summary>
        private void EnrichSelectedTonersWithSequenceNumbers(MixingOutputLayer layer)
        {
            layer.SelectedToners.ForEach(c =>
            {
                // Every output toner must be an ingredient of the product; otherwise sorting stops
                // with an exception.
                if (!_sequenceNumbers.ContainsKey(c.Name))
                {
                    throw new BinderCorrectionEngineException("Toner " + c.Name + " does not exist in product.");
                }

                // A case-insensitive scan of the whole dictionary; it yields the same value as the
                // indexer.
                c.SequenceNumber = _sequenceNumbers.First(d => d.Key.Equals(c.Name, StringComparison.OrdinalIgnoreCase)).Value;
            });
        }

        /// <summary>
        /// Applies the default sorting to the output layer.
        /// </summary>
        private static void ApplyDefaultSorting(MixingOutputLayer layer)
        {
            // Group by sequence number
            var groupedLayers = layer.SelectedToners.GroupBy(c => c.SequenceNumber).OrderBy(c => c.Key);
            var sortedLayers = new List<MixingToner>();

            foreach (var group in groupedLayers)
            {
                // Within each sequence group the largest toner goes first, then the rest in
                // ascending concentration; example 0.5, 0.2, 0.3 becomes 0.5, 0.2, 0.3.
                var largestToner = group.OrderByDescending(c => c.Concentration).First();
                // Excludes by name, so any other entry sharing the largest toner's name is dropped
                // too.
                var sortedLayer = group.OrderBy(c => c.Concentration).Where(c => !c.Name.Equals(largestToner.Name, StringComparison.OrdinalIgnoreCase));
                sortedLayers.Add(largestToner);
                sortedLayers.AddRange(sortedLayer);
            }

            layer.SelectedToners.Clear();
            layer.SelectedToners.AddRange(sortedLayers);
        }
    }
}
