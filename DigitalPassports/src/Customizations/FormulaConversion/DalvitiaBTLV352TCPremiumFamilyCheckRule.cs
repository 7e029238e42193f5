/*
 * Validates a mixture before premium conversion and throws ConversionNotPossibleException at the
 * first problem it finds. Apply runs the checks in a fixed order: the concentrations must sum to
 * 1, no two of five listed toners may appear together, each present toner among B352S, B60C, B60M
 * and B60S must have its required value, and at least one of the five must be present. A toner
 * counts as present when its concentration exceeds Delta. The mixture is only read, and Apply
 * returns true when no check fails.
 */
using System;
using System.Collections.Generic;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines.FormulaConversion;
using JALRILIX.Common.Engines.FormulaConversion.Rules;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products.Customizations.FormulaConversion
{
    [System.Runtime.InteropServices.ComVisible(false)]
	public class DalvitiaBTLV352TCPremiumFamilyCheckRule : ConversionRuleBase
    {
        /// <summary>
        /// Ordered pairs of toners that may not share a mixture. The test in
        /// CheckForbiddenCombinations needs both toners to be present, so pair order does not
        /// matter, and the pairs cover all ten combinations of the five names. A passing mixture
        /// therefore holds at most one of B352S, B650M, B60C, B60M and B60S.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _forbiddenCombinations;
        /// <summary>
        /// Presence and exact-value tolerance for this rule. It is tighter than the 1e-05 used for
        /// the sum check in Apply.
        /// </summary>
        private const double Delta = 1e-07;

        public DalvitiaBTLV352TCPremiumFamilyCheckRule(RuleContext ruleContext, ProductFamily familyProduct, ZENBEZAProduct derivedProduct) : base(ruleContext, familyProduct, derivedProduct)
		{
		    _forbiddenCombinations = new List<KeyValuePair<string, string>>
		    {
		        new KeyValuePair<string, string>("B352S", "B650M" ),
		        new KeyValuePair<string, string>("B352S", "B60C" ),
		        new KeyValuePair<string, string>("B352S", "B60M" ),
		        new KeyValuePair<string, string>("B352S", "B60S" ),
		        new KeyValuePair<string, string>("B650M", "B60C" ),
		        new KeyValuePair<string, string>("B650M", "B60M" ),
		        new KeyValuePair<string, string>("B650M", "B60S" ),
		        new KeyValuePair<string, string>("B60C", "B650M" ),
		        new KeyValuePair<string, string>("B60C", "B60M" ),
		        new KeyValuePair<string, string>("B60C", "B60S" ),
		        new KeyValuePair<string, string>("B60M", "B650M" ),
		        new KeyValuePair<string, string>("B60M", "B60C" ),
		        new KeyValuePair<string, string>("B60M", "B60S" ),
		        new KeyValuePair<string, string>("B60S", "B650M" ),
		        new KeyValuePair<string, string>("B60S", "B60C" ),
		        new KeyValuePair<string, string>("B60S", "B60M" ),
		    };
		}

        public override bool Apply(ref Mixture mixture)
        {
            double elementsConc = mixture.Sum();
            // Example: concentrations that sum to 0.99998 differ from 1 by 2e-05, which is more
            // than 1e-05, so the mixture is rejected before any toner is examined.
            if (Math.Abs(elementsConc - 1.0) > 1e-05)
            {
                throw new ConversionNotPossibleException(string.Format("Sum of concentrations was not 100% (1 in fractions). Expected={0:F4} Actual={1:F4}",
                                                                       1,
                                                                       elementsConc));
            }

            // Runs before the value checks, so a mixture with two of the five toners reports the
            // combination even if a value is also off.
            CheckForbiddenCombinations(mixture);

            // values to be checked
            double currentB352SConc = GetConcentrationOrZero(mixture, "B352S");
            double currentB650MConc = GetConcentrationOrZero(mixture, "B650M");
            double currentB60CConc = GetConcentrationOrZero(mixture, "B60C");
            double currentB60MConc = GetConcentrationOrZero(mixture, "B60M");
            double currentB60SConc = GetConcentrationOrZero(mixture, "B60S");

            // Checked only when B352S is present. A concentration of 0.25 is off by 0.05 and
            // throws, while an absent B352S reads as 0 and skips the test.
            if ((currentB352SConc > Delta) && Math.Abs(0.30 - currentB352SConc) > Delta)
            {
                throw new ConversionNotPossibleException(string.Format("Concentration of toner {0} should be {1} but was {2}.",
                                                                    "B352S",
                                                                    0.30,
                                                                    currentB352SConc));
            }

            // The three B60 toners share the required value 0.60. B650M has no value check and
            // counts only toward the presence test below.
            if ((currentB60CConc > Delta) && Math.Abs(0.60 - currentB60CConc) > Delta)
            {
                throw new ConversionNotPossibleException(string.Format("Concentration of toner {0} should be {1} but was {2}.",
                                                                       "B60C",
                                                                       0.60,
                                                                       currentB60CConc));
            }

            if ((currentB60MConc > Delta) && Math.Abs(0.60 - currentB60MConc) > Delta)
            {
                throw new ConversionNotPossibleException(string.Format("Concentration of toner {0} should be {1} but was {2}.",
                                                                       "B60M",
                                                                       0.60,
                                                                       currentB60MConc));
            }


            if ((currentB60SConc > Delta) && Math.Abs(0.60 - currentB60SConc) > Delta)
            {
                throw new ConversionNotPossibleException(string.Format("Concentration of toner {0} should be {1} but was {2}.",
                                                                       "B60S",
                                                                       0.60,
                                                                       currentB60SConc));
            }

            // After the combination check at most one term is non-zero, so this throws only when
            // none of the five toners is present.
            if ((currentB352SConc + currentB650MConc + currentB60CConc + currentB60MConc + currentB60SConc) < Delta)
            {
                throw new ConversionNotPossibleException("No additive or glosscorrector found in formula, cannot executed conversion.");
            }
            // The ref mixture is never reassigned or changed, so the caller keeps the same mixture
            // it passed in.
            return true;
        }

        private void CheckForbiddenCombinations(Mixture mixture)
        {
            foreach (KeyValuePair<string, string> comb in _forbiddenCombinations)
            {
                double firstConc = GetConcentrationOrZero(mixture, comb.Key);
                double secondConc = GetConcentrationOrZero(mixture, comb.Value);

                // Throws on the first pair, in list order, whose toners both exceed Delta. The
                // message shows both names and both concentrations to four decimals.
                if (firstConc > Delta && secondConc > Delta) // both toners are there
                {
                   throw new ConversionNotPossibleException(string.Format("Toners {0} ({2:F4}) and {1} ({3:F4}) cannot be combined in one formula.",
                                                                          comb.Key,
                                                                          comb.Value,
                                                                          firstConc,
                                                                          secondConc));
                }
            }
        }
        
        /// <summary>
        /// Same lookup as the conversion base's helper but public here. The Contains test makes an
        /// absent name read as 0 instead of reaching the indexer.
        /// </summary>
        public double GetConcentrationOrZero(Mixture mixture, string tonerName)
	    {
        	double concentration = 0.0;
        	if (mixture.Ingredients.Contains(tonerName))
        	{
        		concentration = mixture[tonerName];
        	}
        	return concentration;
	    }
    }
}
