using System;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Common.Engines.MixingRules
{
    /// <summary>
    /// Extension methods needed for the default mixing rules implementation
    /// </summary>
    public static class CalculationExtensions
    {
	    /// <summary>
	    /// Normalizes the concentration of the toners so the total is 1
	    /// </summary>
	    /// <param name="toners"></param>
	    /// <param name="factor">The concentration of the toners will be 'normalized' and then multiplied by this factor, so the total concentration will be equal to the factor</param>
	    public static void Normalize(this IEnumerable<MixingToner> toners, double factor = 1)
        {
            // An empty or all-zero list divides by zero, giving NaN concentrations for any
            // non-empty zero list.
            var total = toners.Sum(c => c.Concentration);
            foreach (var c in toners)
            {
                // Example: 2 and 6 with factor 1 become 0.25 and 0.75.
                c.Concentration = c.Concentration * factor / total;
            }
        }

        /// <summary>
        /// Removes toner from the list
        /// </summary>
        /// <param name="toners"></param>
        /// <param name="tonerNames">Name of the toner to remove</param>
        public static void RemoveByTonerName(this List<MixingToner> toners, params string[] tonerNames)
        {
            // Matching ignores case, unlike InStock which compares exactly.
            toners.RemoveAll(c => tonerNames.Contains(c.Name, StringComparer.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Determines whether given toner is in-stock
        /// </summary>
        /// <param name="selectedToners">already selected toners</param>
        /// <param name="tonerList">represents toner in stock</param>
        /// <param name="tonerName">name of the toner which require stock verification</param>
        /// <returns>true if toner is in stock else false</returns>
        public static bool InStock(this IEnumerable<MixingToner> selectedToners, ICollection<string> tonerList, string tonerName)
        {
            // True when either the selected toners or the stock list holds the exact name;
            // comparison is case-sensitive.
            return selectedToners.Any(t => t.Name == tonerName) || tonerList.Any(t => t == tonerName);
        }

        /// <summary>
        /// Add new toner with given concentration
        /// </summary>
        /// <param name="toners">toner list on which we want to add the new toner</param>
        /// <param name="tonerName">Name of the toner which we need to add</param>
        /// <param name="newConcentration">concentration for added toner</param>
        /// <param name="tonersInStock">toners which are in-stock</param>
        public static void AddTonerToMixWithConcentration(this List<MixingToner> toners, string tonerName, double newConcentration, List<string> tonersInStock)
        {
            toners.RemoveByTonerName(tonerName);
            // Stock is checked after removal, so the toner's own earlier presence does not count.
            toners.Add(new MixingToner(tonerName, newConcentration, toners.InStock(tonersInStock, tonerName)));
            toners.Normalize();
        }

        /// <summary>
        /// Sets final concentration of toner
        /// </summary>
        /// <param name="toners">Toner list on which we want to set the final concentration</param>
        /// <param name="tonerName">Name of the toner which we need to add</param>
        /// <param name="newConcentration">concentration for added toner</param>
        /// <param name="tonersInStock">toners which are in-stock</param>
        public static void SetTonerFinalConcentrationInMix(this List<MixingToner> toners, string tonerName, double newConcentration, List<string> tonersInStock)
        {
            toners.RemoveByTonerName(tonerName);
            // Rescales the others first so that adding the new toner brings the total to exactly
            // 1; example 0.2 leaves 0.8.
            toners.Normalize(1 - newConcentration);
            toners.Add(new MixingToner(tonerName, newConcentration, toners.InStock(tonersInStock, tonerName)));
        }

        /// <summary>
        /// Remove selected toners from toner list
        /// </summary>
        /// <param name="tonersInStock">Toner in-stock</param>
        /// <param name="selectedToners">Selected toners which need to remove from in-stock toner list</param>
        public static void RemoveSelectedToners(this List<string> tonersInStock, List<MixingToner> selectedToners)
        {
            // Exact, case-sensitive name match.
            tonersInStock.RemoveAll(updatedListToner => selectedToners.Exists(selectedToner => selectedToner.Name == updatedListToner));
        }
    }
}
