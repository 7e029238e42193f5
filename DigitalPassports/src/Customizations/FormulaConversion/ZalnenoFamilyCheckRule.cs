/*
 * Gatekeeping rule for conversion to the derived product, with three checks in order. The
 * mixture's concentrations must total 1.0, it must contain none of the forbidden toner pairs, and
 * at least one toner from a fixed list must be present at exactly its listed concentration. Each
 * failure throws ConversionNotPossibleException, and on success Apply returns true with the
 * mixture unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Runtime.InteropServices;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [ComVisible(false)]
    public class ZalnenoFamilyCheckRule : ConversionRuleBase
    {
      /// <summary>
      /// Pairs of toner names that may not appear together; filled in the constructor and only read
      /// afterwards.
      /// </summary>
      private readonly List<string[]> _illegalTonerCombinations;
      /// <summary>
      /// Maps each toner name to the only concentration it may have when present, compared within
      /// 0.00001.
      /// </summary>
      private readonly Dictionary<string, double> _fixedTonerConcentrations;

      #region Implemenation starts here

      public ZalnenoFamilyCheckRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(ruleContext, familyProduct, derivedProduct)
      {
          _illegalTonerCombinations = new List<string[]>()
                               {
                                    new[] {"GK39-2301", "GK46-2403"},
                                    new[] {"GK39-2301", "GK46-2103"},
                                    new[] {"GK46-2403", "GK46-2103"},
                                    new[] {"GJ50-0001", "GK46-2403"},
                                    new[] {"GK41-1201", "GK41-1501"}
                               };

          _fixedTonerConcentrations = new Dictionary<string, double>()
                           {
                                {"GK39-2301", 0.85},
                                {"GK46-2403", 0.98},
                                {"GK46-2103", 0.65},
                                {"GK45-2103", 0.65},
                                {"GK14-2301", 0.8},
                                {"GK15-2300", 0.8},
                                {"GK15-1301", 0.9},
                                {"GK11-1302", 0.9},
                                {"GK41-1501", 0.98},
                                {"GK41-1201", 0.8},
                           };
        }

        public override bool Apply(ref Mixture mixture)
        {
            // Checked first so the concentration checks that follow work on a complete formula;
            // for example, a sum of 0.99 fails here before any toner is looked at.
            if (Math.Abs(mixture.Sum() - 1.0d) > 0.00001)
                throw new ConversionNotPossibleException(string.Format("Sum of concentrations should be exactly 1.0 but was {0:F5}", mixture.Sum()));

            // Checking for illegal toner combinations
            foreach (var illegalCombination in _illegalTonerCombinations)
            {
                // When Contains reports the pair among the ingredients, conversion stops with a
                // message naming both toners and the derived product.
                if (mixture.Ingredients.Contains(illegalCombination))
                    throw new ConversionNotPossibleException("A combination of (" + string.Join(@" and ", illegalCombination) + ") is not allowed in conversion to " + DerivedProduct.Name);
            }

            // Checking that one of the fixed tonerconcentrations can be found
            var foundFixedToners = false;
            // The loop does not stop at the first match, so every listed toner present is checked.
            // Example: GK39-2301 at 0.85 passes, while at 0.84 the difference of 0.01 exceeds the
            // tolerance and throws.
            foreach (var fixedToner in _fixedTonerConcentrations)
            {
                if (mixture.Ingredients.Contains(fixedToner.Key))
                {
                    var concentrationInFormula = mixture[fixedToner.Key];
                    if (Math.Abs(concentrationInFormula - fixedToner.Value) > 0.00001)
                        throw new ConversionNotPossibleException(string.Format("Invalid toner concentration found in formula for {0}. Expected={1:F4} Actual={2:F4}", fixedToner.Key, fixedToner.Value, concentrationInFormula));
                    foundFixedToners = true;
                }
            }
            // Falls through only when no listed toner is present, which is why the message names
            // all of them.
            if (foundFixedToners) return true;
            var tonersList = string.Join(@" or ", _fixedTonerConcentrations.Keys.ToArray());
            throw new ConversionNotPossibleException("None of the required toners (" + tonersList + ") where found in the formula, cannot convert to " + DerivedProduct.Name);
        }
      #endregion
    }
}
