/*
 * Adds binder 10 to a formula at a share set by the colorants it already holds. Apply first turns
 * each concentration into its fraction of the total. It then sums each fraction times that
 * colorant's factor from a per-instance table, and turns (12 minus that sum) percent into the
 * binder share, with a floor. The binder is added and every concentration is divided again so all
 * of them, binder included, total 1. Any colorant with no row in the table stops the conversion
 * with a ConversionException, and that includes an existing 10.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products.BinderHandlers
{
    internal class BribemexWBNA : BinderHandlerBase
    {
        /// <summary>
        /// Binder name and number; its name is what BinderName returns and what Apply appends.
        /// </summary>
        private static readonly ColorantEntry Binder = new ColorantEntry("10", 71);
        /// <summary>
        /// Factor per colorant name, filled once per instance by the constructor; lookups use the
        /// default string comparer, so names must match exactly, case included.
        /// </summary>
        readonly Dictionary<string, double> _binderFactors = new Dictionary<string, double>();

        public BribemexWBNA()
        {
            InitializeBinderFactors();
        }

        private void InitializeBinderFactors()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so a duplicate row here
            // makes the constructor fail; the factors in this table run from 1.5 to 15.
            this._binderFactors.Add("02", 15.00);
            this._binderFactors.Add("03", 15.00);
            this._binderFactors.Add("11", 3.75);
            this._binderFactors.Add("12", 6.00);
            this._binderFactors.Add("14", 3.75);
            this._binderFactors.Add("22", 1.50);
            this._binderFactors.Add("23", 1.50);
            this._binderFactors.Add("25", 3.75);
            this._binderFactors.Add("27", 3.75);
            this._binderFactors.Add("30", 1.50);
            this._binderFactors.Add("34", 1.50);
            this._binderFactors.Add("36", 1.50);
            this._binderFactors.Add("37", 8.00);
            this._binderFactors.Add("41", 8.00);
            this._binderFactors.Add("46", 8.00);
            this._binderFactors.Add("48", 8.00);
            this._binderFactors.Add("49", 3.75);
            this._binderFactors.Add("52", 8.00);
            this._binderFactors.Add("53", 6.00);
            this._binderFactors.Add("54", 8.00);
            this._binderFactors.Add("55", 8.00);
            this._binderFactors.Add("61", 3.75);
            this._binderFactors.Add("62", 1.50);
            this._binderFactors.Add("63", 3.75);
            this._binderFactors.Add("65", 1.50);
            this._binderFactors.Add("66", 8.00);
            this._binderFactors.Add("67", 8.00);
            this._binderFactors.Add("72", 3.75);
            this._binderFactors.Add("73", 8.00);
            this._binderFactors.Add("76", 1.5);
            this._binderFactors.Add("81", 6.00);
            this._binderFactors.Add("82", 3.75);
            this._binderFactors.Add("84", 3.75);
            this._binderFactors.Add("85", 3.75);
            this._binderFactors.Add("86", 3.75);
            this._binderFactors.Add("131", 8.00);
            this._binderFactors.Add("190CH", 1.50);
            this._binderFactors.Add("190M", 1.50);
            this._binderFactors.Add("190P", 8.00);
            this._binderFactors.Add("191M", 1.50);
            this._binderFactors.Add("192M", 1.50);
            this._binderFactors.Add("192P", 6.00);
            this._binderFactors.Add("193M", 1.50);
            this._binderFactors.Add("193P", 6.00);
            this._binderFactors.Add("194M", 6.00);
            this._binderFactors.Add("194P", 6.00);
            this._binderFactors.Add("195M", 1.50);
            this._binderFactors.Add("195P", 6.00);
            this._binderFactors.Add("196P", 6.00);
            this._binderFactors.Add("197P", 6.00);
            this._binderFactors.Add("198P", 6.00);
            this._binderFactors.Add("291P", 7.00);
            this._binderFactors.Add("295P", 6.00);
            this._binderFactors.Add("90P", 6.00);
            this._binderFactors.Add("90X", 7.00);
            this._binderFactors.Add("91P", 6.00);
            this._binderFactors.Add("91X", 7.00);
            this._binderFactors.Add("92P", 6.00);
            this._binderFactors.Add("92X", 7.00);
            this._binderFactors.Add("93P", 6.00);
            this._binderFactors.Add("93X", 7.00);
            this._binderFactors.Add("94P", 6.00);
            this._binderFactors.Add("94X", 7.00);
            this._binderFactors.Add("95P", 6.00);
            this._binderFactors.Add("96P", 6.00);
            this._binderFactors.Add("97P", 6.00);
            this._binderFactors.Add("98P", 6.00);
            this._binderFactors.Add("99P", 6.00);
            this._binderFactors.Add("200P", 6.00);
            this._binderFactors.Add("9001", 10.84);
            this._binderFactors.Add("9002", 11.56);
            this._binderFactors.Add("307RA", 6.00);
            this._binderFactors.Add("307WA", 6.00);
            this._binderFactors.Add("307YA", 6.00);
            this._binderFactors.Add("307GA", 6.00);
            this._binderFactors.Add("307BB", 6.00);
            this._binderFactors.Add("307BA", 6.00);
            this._binderFactors.Add("307RB", 6.00);
            this._binderFactors.Add("308SA", 6.00);
            this._binderFactors.Add("309NA", 6.00);
            this._binderFactors.Add("309NB", 6.00);
            this._binderFactors.Add("309NC", 6.00);
            this._binderFactors.Add("309ND", 6.00);
            this._binderFactors.Add("309NE", 6.00);
            this._binderFactors.Add("309NF", 6.00);
            this._binderFactors.Add("309NG", 6.00);
            this._binderFactors.Add("308NC", 6.00);
            this._binderFactors.Add("308NF", 6.00);
            this._binderFactors.Add("308NA", 6.00);
            this._binderFactors.Add("308NB", 6.00);
            this._binderFactors.Add("308NM", 6.00);
            this._binderFactors.Add("309NH", 6.00);
            this._binderFactors.Add("309NJ", 6.00);
            this._binderFactors.Add("308NS", 6.00);
            this._binderFactors.Add("308NT", 6.00);
            this._binderFactors.Add("56", 6.00);
            this._binderFactors.Add("RM-ADD", 15.00);
        }

        public override void Apply(Formula formula)
        {

            if (formula == null)
                throw new ArgumentNullException("formula", "formula cannot be null");

            // The total is taken before any colorant changes; if it is zero, the double divisions
            // below give NaN or infinity instead of throwing.
            double sumConcentrations = formula.GetSumConcentrations();
            double factor = 0.0;

            foreach (IFormulaColorant formulaColorant in formula.Colorants)
            {
                // An unknown name throws rather than being skipped, so every colorant in the
                // formula needs a row; 10 has none, so a formula already holding the binder is
                // rejected here.
                if (!this._binderFactors.ContainsKey(formulaColorant.ColorantName))
                    throw new ConversionException("BinderFactor not found for colorant: " + formulaColorant.ColorantName);

                double binderFactorToner = this._binderFactors[formulaColorant.ColorantName];

                // After this each concentration is a fraction of the original total; for example,
                // 02 at 1 and 22 at 3 give a total of 4 and fractions 0.25 and 0.75.
                formulaColorant.Concentration /= sumConcentrations;
                // factor becomes the fraction-weighted mean of the table values; for the example,
                // 0.25 × 15 + 0.75 × 1.5 = 4.875.
                factor += (formulaColorant.Concentration * binderFactorToner);

            }

            // Percent turned into a fraction: (12 − 4.875) × 0.01 = 0.07125 for the example.
            double binderConc = (12.0 - factor) * .01;

            // Any factor of 11.8 or more gives 0.002 or less, and past 12 the result is negative
            // (all 02 gives 15, so −0.03); all such values are replaced by a fixed 0.005.
            if (binderConc <= .002)
                binderConc = .005;

            formula.AddColorant(Binder.Name, Binder.Number, binderConc);
            // The colorants are now fractions summing to 1, so the final divide uses 1 plus the
            // binder.
            sumConcentrations = 1.0 + binderConc;

            // For the example the divisor is 1.07125, giving about 0.2334 and 0.7001 for the
            // colorants and 0.0665 for the binder, which total 1.
            foreach (IFormulaColorant colorant in formula.Colorants)
                colorant.Concentration /= sumConcentrations;
        }

        /// <summary>
        /// Returns 10, the same name Apply appends and that the factor table does not contain.
        /// </summary>
        public override string BinderName
        {
            get { return Binder.Name; }
        }
    }
}
