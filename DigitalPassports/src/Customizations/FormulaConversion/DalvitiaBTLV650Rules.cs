/*
 * Static checks on mixtures and recipes. They test whether a mixture holds toners from two fixed
 * four-name families or a matching high/low pair, and whether two recipes match layer by layer on
 * toner name and concentration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public static class DalvitiaBTLV650Rules
    {
        private const double delta = 1e-5;

        private static readonly string[] HighConcentratedTonerFamily = new[] { "B616", "B623", "B642", "B644" };
        private static readonly string[] LowConcentratedTonerFamily = new[] { "B617", "B624", "B640", "B645" };

        /// <summary>
        /// Each pair joins the high-family name and the low-family name found at the same array
        /// index.
        /// </summary>
        private static readonly List<KeyValuePair<string, string>> HighLowConcTonerCombination = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("B616", "B617"), new KeyValuePair<string, string>("B623", "B624"), new KeyValuePair<string, string>("B642", "B640"), new KeyValuePair<string, string>("B644", "B645") };
        public static bool CheckHighLowConcTonerCombination(Mixture mixture)
        {
            foreach (var pair in HighLowConcTonerCombination)
            {
                // Both names of one pair must be in Ingredients, so B642 with B640 matches, but
                // B642 with B617 does not.
                if (mixture.Ingredients.Contains(pair.Key) && mixture.Ingredients.Contains(pair.Value))
                    return true; // found pair
            }
            return false;
        }

        public static bool ContainsLowConcentrated(Mixture mixture)
        {
            // Names are compared exactly and case-sensitively, unlike the case-insensitive
            // matching in IsSame.
            return mixture.Any(toner => LowConcentratedTonerFamily.Contains(toner.Name));
        }

        public static bool ContainsHighConcentrated(Mixture mixture)
        {
            return mixture.Any(toner => HighConcentratedTonerFamily.Contains(toner.Name));
        }

        public static bool IsSame(IRecipe recipeA, IRecipe recipeB)
        {
            // Basecoats must match, and secondcoats must either both be absent or both be present
            // and matching.
            if (!IsSame(recipeA.Basecoat, recipeB.Basecoat))
                return false; // basecoat not same

            if (recipeA.Secondcoat == null && recipeB.Secondcoat == null)
                return true;

            if (recipeA.Secondcoat == null || recipeB.Secondcoat == null)
                return false; // only one recipe has a secondcoat

            if (!IsSame(recipeA.Secondcoat, recipeB.Secondcoat))
                return false; // secondcoat not same

            return true;
        }

        public static bool IsSame(ILayer layerA, ILayer layerB)
        {
            // This is a one-way check. Each toner of A needs a toner of the same name in B,
            // ignoring case, and extra toners in B are ignored. A {B616 0.5} against B {B616
            // 0.50005, B617 0.1} counts as the same, but swapped it does not. An empty layer A
            // matches any layer.
            foreach (var tonerA in layerA.Toners)
            {
                var tonerB = layerB.Toners.FirstOrDefault(c => c.Name.Equals(tonerA.Name, StringComparison.OrdinalIgnoreCase));
                if (tonerB == null)
                    return false; // no same toner

                // With a tolerance of 0.0001, 0.5 against 0.50009 passes and 0.5 against 0.5002
                // fails.
                if (Math.Abs(tonerA.Concentration - tonerB.Concentration) > 0.0001)
                    return false; // concentration not same
            }
            return true;
        }
    }
}
