/*
 * Static checks that sort a mixture by its toner families and by the exact amounts of B60SG, B60HG
 * and RedAct, and that compare two recipes toner by toner. IsHighGloss and IsSatinGloss both read
 * the three amounts and use 0.0 for any toner that is absent. Each then picks its accepted values
 * by whether ContainsEffectIngredient finds an EFX extender or texture agent among the mixture's
 * ingredients. The gloss amount tests share the delta tolerance, while the layer comparison uses
 * its own tolerance of 0.0001.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public static class GripGardEfxRules
    {
        /// <summary>
        /// Absolute tolerance for every gloss amount comparison, so 0.40 and 0.400005 count as
        /// equal but 0.40 and 0.4001 do not.
        /// </summary>
        private const double delta = 0.00001;
        /// <summary>
        /// Both toner family arrays are matched with Enumerable.Contains, so names must match
        /// exactly and case-sensitively.
        /// </summary>
        private static readonly string[] HighConcentratedTonersFamily = { "B616", "B623", "B642", "B644" };
        private static readonly string[] LowConcentratedTonersFamily = { "B617", "B624", "B640", "B645" };

        public static bool ContainsLowConcentrated(Mixture mixture)
        {
            // True as soon as any toner name is in the low concentrated family, so an empty
            // mixture returns false.
            return mixture.Any(toner => LowConcentratedTonersFamily.Contains(toner.Name));
        }

        public static bool IsHighGloss(Mixture mixture)
        {
            var qtySG = 0.0;
            // The Any guard leaves the amount at 0.0 when the toner is absent, so the indexer is
            // read only for toners that are present.
            if (mixture.Any(c => c.Name.Equals("B60SG")))
            {
                qtySG = mixture["B60SG"];
            }

            var qtyHG = 0.0;
            if (mixture.Any(c => c.Name.Equals("B60HG")))
            {
                qtyHG = mixture["B60HG"];
            }

            var qtyRA = 0.0;
            if (mixture.Any(c => c.Name.Equals("RedAct")))
            {
                qtyRA = mixture["RedAct"];
            }

            var containsEffect = mixture.Ingredients.ContainsEffectIngredient();
            var containsNone = !containsEffect;

            // Any satin gloss or RedAct above tolerance, or no B60HG above tolerance, rules out
            // high gloss before the effect-specific amounts are tested.
            if (qtySG > delta || qtyRA > delta || qtyHG <= delta)
            {
                return false;
            }

            // A. The formula contains High Gloss ingredients with the effect.
            if (containsEffect && Math.Abs(qtyHG - 0.40) > delta)
            {
                return false;
            }

            // B. The formula contains High Gloss ingredients without the effect.
            if (containsNone && Math.Abs(qtyHG - 0.30) > delta)
            {
                return false;
            }

            // Example: B60HG 0.30 with no SG, no RedAct and no effect ingredient passes every test
            // and returns true. The same 0.30 with an effect ingredient fails test A, which
            // requires 0.40.
            return true;
        }

        /// <summary>
        /// Extension method that walks the ingredient names from GetIngredients and resolves each
        /// one through the owning product to read its type flags.
        /// </summary>
        public static bool ContainsEffectIngredient(this Ingredients ingredients)
        {
            const IngredientType effectFlags = IngredientType.EFXExtender | IngredientType.EFXTextureAgent;
            foreach (var item in ingredients.GetIngredients())
            {
                var ingredient = ingredients.Product.GetIngredient(item);
                // Passes when every flag set on the ingredient's type is one of the two effect
                // flags, so a type that also carries some other flag does not count. The first
                // match ends the scan.
                if ((ingredient.Type & effectFlags) == ingredient.Type)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsSatinGloss(Mixture mixture)
        {
            var qtySG = 0.0;
            if (mixture.Any(c => c.Name.Equals("B60SG")))
            {
                qtySG = mixture["B60SG"];
            }

            var qtyHG = 0.0;
            if (mixture.Any(c => c.Name.Equals("B60HG")))
            {
                qtyHG = mixture["B60HG"];
            }

            var qtyRA = 0.0;
            if (mixture.Any(c => c.Name.Equals("RedAct")))
            {
                qtyRA = mixture["RedAct"];
            }

            var containsEffect = mixture.Ingredients.ContainsEffectIngredient();

            // Without an effect ingredient, the accepted (SG, HG, RedAct) amounts are (0.55, 0,
            // 0), (0.40, 0.10, 0), (0.52, 0, 0.05) and (0.40, 0.10, 0.05). With one, SG must be
            // 0.50, with HG of 0 or 0.10 and RedAct of 0 or 0.05. Any other combination, including
            // a missing B60SG, returns false.
            if (containsEffect == false)
            {
                if (Math.Abs(qtySG - 0.55) < delta && Math.Abs(qtyHG - 0.00) < delta && Math.Abs(qtyRA - 0.00) < delta)
                {
                    return true;
                }

                if (Math.Abs(qtySG - 0.40) < delta && Math.Abs(qtyHG - 0.10) < delta && Math.Abs(qtyRA - 0.00) < delta)
                {
                    return true;
                }

                if (Math.Abs(qtySG - 0.52) < delta && Math.Abs(qtyHG - 0.00) < delta && Math.Abs(qtyRA - 0.05) < delta)
                {
                    return true;
                }

                if (Math.Abs(qtySG - 0.40) < delta && Math.Abs(qtyHG - 0.10) < delta && Math.Abs(qtyRA - 0.05) < delta)
                {
                    return true;
                }
            }
            else
            {
                if (Math.Abs(qtySG - 0.50) < delta && Math.Abs(qtyHG - 0.00) < delta && Math.Abs(qtyRA - 0.00) < delta)
                {
                    return true;
                }

                if (Math.Abs(qtySG - 0.50) < delta && Math.Abs(qtyHG - 0.10) < delta && Math.Abs(qtyRA - 0.00) < delta)
                {
                    return true;
                }

                if (Math.Abs(qtySG - 0.50) < delta && Math.Abs(qtyHG - 0.00) < delta && Math.Abs(qtyRA - 0.05) < delta)
                {
                    return true;
                }

                if (Math.Abs(qtySG - 0.50) < delta && Math.Abs(qtyHG - 0.10) < delta && Math.Abs(qtyRA - 0.05) < delta)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool ContainsHighConcentrated(Mixture mixture)
        {
            return mixture.Any(toner => HighConcentratedTonersFamily.Contains(toner.Name));
        }

        /// <summary>
        /// Recipes match when their base coats match and their second coats are either both absent
        /// or match. Each layer comparison runs in one direction only, as the layer overload
        /// describes.
        /// </summary>
        public static bool IsSame(IRecipe recipeA, IRecipe recipeB)
        {
            // Base coat
            // If base coat are different they are not same
            if (IsSame(recipeA.Basecoat, recipeB.Basecoat) == false)
            {
                return false;
            }

            // If the second coats are null, they are the same
            if (recipeA.Secondcoat == null && recipeB.Secondcoat == null)
            {
                return true;
            }

            // If only one of the second coats is present they are not same
            if (recipeA.Secondcoat == null || recipeB.Secondcoat == null)
            {
                return false;
            }

            // If second coat are different they are not same
            if (IsSame(recipeA.Secondcoat, recipeB.Secondcoat) == false)
            {
                return false;
            }

            return true;
        }

        public static bool IsSame(ILayer layerA, ILayer layerB)
        {
            // Every toner in layerA must appear in layerB under a case-insensitive name with a
            // concentration within 0.0001. Toners found only in layerB are never examined, so an
            // empty layerA matches any layerB.
            foreach (var tonerA in layerA.Toners)
            {
                var tonerB = layerB.Toners.FirstOrDefault(c => c.Name.Equals(tonerA.Name, StringComparison.OrdinalIgnoreCase));
                if (tonerB == null)
                {
                    return false;
                }

                if (Math.Abs(tonerA.Concentration - tonerB.Concentration) > 0.0001)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
