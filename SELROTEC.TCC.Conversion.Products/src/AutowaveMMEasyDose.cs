/*
 * Converts Autowave MM formulas for the EasyDose specification by swapping two low-dose colorants
 * for replacement colorants and scaling their amounts, and maps primer codes between two code
 * sets. ApplyConversion and InvertConversion run a per-layer helper on the first layer and, when a
 * second coat exists, on the second layer. They then record on the imitation whether either layer
 * changed. The forward path converts only when the smallest colorant in a layer is one of the
 * table's source colorants, and then only those at or below their minimum concentration. The
 * reverse path converts every target colorant without that check, and primer codes go through a
 * nested static lookup table.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class AutowaveMMEasyDose : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Both sides use ("Autowave MM", 18), so the product stays the same and only colorants and
        /// primer codes change.
        /// </summary>
        public AutowaveMMEasyDose()
            : base(new ProductEntry("Autowave MM", 18), new ProductEntry("Autowave MM", 18), DateTime.MinValue,null)
        {
            Specification = "EasyDose";
        }

        protected override void InitializeConversionFactors()
        {
            // Each entry maps a source name and number to a target name and number, multiplies the
            // concentration by 10 going forward, and fires only up to a concentration of 0.01. For
            // example, "744" #34 at 0.005 becomes "1001" #106 at 0.05.
            var info = new[]
                       {
                           new EasyDoseColorantConversion("342", 6, "1002", 107, 10,0.01),
                           new EasyDoseColorantConversion("744", 34, "1001", 106, 10, 0.01),
                       };

            foreach (var item in info)
                Add(item);
        }

        protected override void ApplyConversion(ref Imitation imitation)
        {
            var isConversionOk = ApplyFormula(imitation.FirstLayerFormula);

            // The second layer is touched only when Secondcoat is set. ApplyFormula sits to the
            // left of the ||, so it still runs when the first layer already converted; swapping
            // the operands would let short-circuiting skip the second layer.
            if (imitation.Secondcoat != null)
                isConversionOk = ApplyFormula(imitation.SecondLayerFormula) || isConversionOk;

            // True when at least one colorant was replaced in either layer.
            imitation.ConversionApplied = isConversionOk;
        }

        /// <summary>
        /// Returns true when at least one colorant was replaced. It works in two passes: the first
        /// finds the smallest concentration and whether a table colorant holds it, and the second
        /// converts the qualifying table colorants and then calls the inherited Normalize with 1.
        /// </summary>
        private bool ApplyFormula(Formula formula)
        {
            var isConversionOk = false;

            // Starting at 1 means a colorant above 1 never becomes the minimum. If every colorant
            // is above 1, the pass ends with exception still false, so nothing converts.
            var sum = 1d;
            var exception = false;
            foreach (var formulacolorant in formula.Colorants)
            {
                // The lookup happens before the range checks because its result is needed to break
                // ties.
                var isException = ExistsBySourceName(formulacolorant.ColorantName);

                if (formulacolorant.Concentration > sum)
                    continue;

                // On a tie within 0.00001, the running minimum is replaced only by a table
                // colorant. A table colorant sharing the smallest value therefore wins whatever
                // its position, and a later non-table colorant at that value cannot clear the
                // flag.
                if (Math.Abs(formulacolorant.Concentration - sum) < 0.00001 && !isException)
                    continue;

                // Example: A at 0.5, then "744" at 0.005, then B at 0.2 sets sum to 0.5 and then
                // 0.005 with exception true. B is skipped, so the second pass may convert.
                sum = formulacolorant.Concentration;
                exception = isException;
            }

            // Every colorant in this pass is gated by the single flag from the first pass, so a
            // layer whose smallest colorant is not in the table gets no conversion at all.
            foreach (var formulacolorant in formula.Colorants)
            {
                if (!ExistsBySourceName(formulacolorant.ColorantName))
                    continue;

                // The entry is needed as an EasyDoseColorantConversion because
                // MinimumConcentration is read below; an entry of any other type is skipped.
                var colorantConv = FindBySourceName(formulacolorant.ColorantName) as EasyDoseColorantConversion;

                if (colorantConv == null) // nunca deveria acontecer
                    continue;

                // acrescenta a regra que só se aplica com os concentrações minimas
                if (!exception || formulacolorant.Concentration > colorantConv.MinimumConcentration)
                    continue;

                // Every table colorant at or below its own minimum is converted, not only the
                // smallest one. For example, "342" at 0.008 with minimum 0.01 becomes name "1002",
                // number 107 and concentration 0.08.
                formulacolorant.ColorantName = colorantConv.TargetColorant.Name;
                formulacolorant.ColorantNumber = colorantConv.TargetColorant.Number;
                formulacolorant.Concentration *= colorantConv.ConversionFactor;
                isConversionOk = true;
            }

            // Normalize runs only after a change, so an unconverted formula is returned exactly as
            // it was given.
            if (isConversionOk)
                Normalize(formula, 1);

            return isConversionOk;
        }

        /// <summary>
        /// Mirrors ApplyConversion, with the same operand order around || so that the second layer
        /// is always inverted when present.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            var isConversionOk = InvertFormula(imitation.FirstLayerFormula);

            if (imitation.Secondcoat != null)
                isConversionOk = InvertFormula(imitation.SecondLayerFormula) || isConversionOk;

            imitation.ConversionApplied = isConversionOk;
        }

        /// <summary>
        /// Unlike ApplyFormula, this has no smallest-colorant check and no minimum check. Every
        /// colorant named as a table target is mapped back, so a "1001" or "1002" that was already
        /// in the formula is inverted too. For example, "1001" at 0.05 becomes "744" #34 at 0.005
        /// before Normalize.
        /// </summary>
        private bool InvertFormula(Formula formula)
        {
            var isConversionOk = false;

            foreach (var formulacolorant in formula.Colorants)
            {
                if (!ExistsByTargetName(formulacolorant.ColorantName))
                    continue;

                var colorantConv = FindByTargetName(formulacolorant.ColorantName) as EasyDoseColorantConversion;

                if (colorantConv == null) // nunca deveria acontecer
                    continue;             

                formulacolorant.ColorantName = colorantConv.SourceColorant.Name;
                formulacolorant.ColorantNumber = colorantConv.SourceColorant.Number;
                formulacolorant.Concentration /= colorantConv.ConversionFactor;
                isConversionOk = true;
            }

            if (isConversionOk)
                Normalize(formula, 1);

            return isConversionOk;
        }

        /// <summary>
        /// The primer code is converted separately from the formula layers; a code missing from the
        /// table comes back as an empty string.
        /// </summary>
        protected override string ApplyPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Convert(imitation.PrimerCode);
        }

        /// <summary>
        /// Invert yields one CBP key per primer value, so a round trip can end on a different CBP
        /// code than the one it started from.
        /// </summary>
        protected override string InvertPrimer(Imitation imitation)
        {
            return PrimerCodeConversion.Invert(imitation.PrimerCode);
        }

        /// <summary>
        /// Holds one shared, read-only table that is used in both directions: forward by key and
        /// backward by value.
        /// </summary>
        private static class PrimerCodeConversion
        {
            /// <summary>
            /// Keys are unique CBP codes, while values repeat; only five values appear: W---ADV,
            /// W/G-ADV, G---ADV, B---ADV and G/B-ADV. ToUpper leaves these already-uppercase
            /// literals as written. The dictionary uses the default case-sensitive comparer, which
            /// is why the methods below scan entries instead of indexing.
            /// </summary>
            private static readonly Dictionary<string, string> PrimerConversionData = new Dictionary<string, string>()
                           {
                               {
                                   "CBP001", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP002", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP003", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP004", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP005", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP006", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP007", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP008", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP009", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP010", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP011", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP012", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP013", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP014", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP015", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP016", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP017", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP018", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP019", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP020", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP021", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP022", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP023", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP024", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP025", "W---ADV".ToUpper()
                                   },
                               {
                                   "CBP026", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP027", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP028", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP029", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP030", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP031", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP032", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP033", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP034", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP035", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP036", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP037", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP038", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP039", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP040", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP041", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP042", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP043", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP044", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP045", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP046", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP047", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP048", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP049", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP050", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP051", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP052", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP053", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP054", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP055", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP056", "W/G-ADV".ToUpper()
                                   },
                               {
                                   "CBP057", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP058", "G/B-ADV".ToUpper()
                                   },
                               {
                                   "CBP059", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP060", "B---ADV".ToUpper()
                                   },
                               {
                                   "CBP301", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP302", "G---ADV".ToUpper()
                                   },
                               {
                                   "CBP303", "W/G-ADV".ToUpper()
                                   }
                           };

            /// <summary>
            /// Null or empty input is returned unchanged. A code that matches a key, ignoring case,
            /// is returned as that key's mapped value. Any other code becomes the empty string.
            /// </summary>
            public static string Convert(string primercode)
            {
                if (primercode == null || string.IsNullOrEmpty(primercode))  // as vezes chega null, não sei pq
                    return primercode;

                // A linear scan with OrdinalIgnoreCase means "cbp005" matches "CBP005" and returns
                // "W/G-ADV".
                foreach (var conversionData in PrimerConversionData)
                    if (conversionData.Key.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                        return conversionData.Value;

                return string.Empty; // sempre deixa vazio caso não bata nenhum
            }

            public static string Invert(string primercode)
            {
                if (primercode == null || string.IsNullOrEmpty(primercode)) // as vezes chega null, não sei pq
                    return primercode;

                // Several keys share each value, so this returns whichever matching key
                // enumeration reaches first. For example, "W---ADV" turns into a single CBP code
                // even when the forward input was CBP022.
                foreach (var conversionData in PrimerConversionData)
                    if (conversionData.Value.Equals(primercode, StringComparison.OrdinalIgnoreCase))
                        return conversionData.Key;

                return string.Empty; // sempre deixa vazio caso não bata nenhum
            }
        }

        /// <summary>
        /// Adds a per-colorant threshold to the inherited conversion; ApplyFormula reads it, and
        /// InvertFormula ignores it.
        /// </summary>
        private class EasyDoseColorantConversion : ColorantConversion
        {
            /// <summary>
            /// Used with "greater than skips", so a colorant at exactly 0.01 still converts, while
            /// one at 0.0101 does not.
            /// </summary>
            public double MinimumConcentration { get; private set; }

            public EasyDoseColorantConversion(string sourceColorantName, int sourceColorantNumber, string targetColorantName, int targetColorantNumber, double conversionFactor, double minimumConcentration)
                : base(sourceColorantName, sourceColorantNumber, targetColorantName, targetColorantNumber, conversionFactor)
            {
                MinimumConcentration = minimumConcentration;
            }
        }
    }
}
