/*
 * Converts colorant formulas in both directions between B-coded colorants and the CALMEFEN U280
 * U-coded system, one layer at a time. ApplyConversion and InvertConversion both take F100 out of
 * the first layer and rescale the rest, convert each layer, then put F100 back at its old share
 * with a number that depends on the direction. The forward path removes binders, maps colorants
 * through the table built in InitializeConversionFactors, and appends a reducer and a converter.
 * The inverse path removes those two, maps each U colorant back with InvertU280, and adds a binder
 * chosen from what the formula holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Conversionshandler for the product CALMEFEN U280.
    /// </summary>
    public sealed class CALMEFEN_U280 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// The forward path appends the reducer and converter, and the inverse paths remove them
        /// first; the forward path removes the binder entries below, and the inverse paths add them
        /// back.
        /// </summary>
        private static readonly ColorantEntry Reducer       = new ColorantEntry("U99",  52);
        private static readonly ColorantEntry Converter     = new ColorantEntry("U280", 49);
        private static readonly ColorantEntry B606          = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607          = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608          = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry Exr           = new ColorantEntry("EXR",  46);
        /// <summary>
        /// Used only for its name, in the binder choice of InvertSolidFormula.
        /// </summary>
        private static readonly ColorantEntry B610          = new ColorantEntry("B610", 51);

        /// <summary>
        /// Each pair holds two source colorants that the table maps to one U colorant (B642/B640 to
        /// U437, B623/B624 to U239, B644/B645 to U455). InvertU280 returns only one member of each
        /// pair, so ApplyFormula rejects a formula that holds both.
        /// </summary>
        private readonly string[] setU437 = new[] { "B642", "B640" };
        private readonly string[] setU239 = new[] { "B623", "B624" };
        private readonly string[] setU455 = new[] { "B644", "B645" };

        /// <summary>
        /// If any coat contains one of these, InvertConversion sends every layer down the effect
        /// path.
        /// </summary>
        private static readonly List<string> MetallicPearls = new List<string>(
            new[] { "U810", "U812", "U814", "U816", "U818", "U910", "U940", "U960", "U950", "U920", "U970" });

        /// <summary>
        /// U810 being present makes InvertEffectFormula reserve 0.44 for binders instead of 0.30.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string>(new[] { "U810" });

        /// <summary>
        /// Initializes a new instance of the <see cref="CALMEFEN_U280"/> class.
        /// </summary>
        public CALMEFEN_U280() :
            base(new ProductEntry("CALMEFEN U280", 97),
                 new ProductEntry("Dalvitia BT LV650", 100),
                 new DateTime(2012, 6, 12),
                 B606, B607, B608, Exr)
        {
        }

        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Each entry reads source name and number, target name and number, then a factor in
            // percent. A factor of 100 keeps the concentration, because the default branch of
            // InvertU280 multiplies by factor times 0.01.
            this.Add(new ColorantConversion("B611", 2, "U110", 2, 100));
            this.Add(new ColorantConversion("B615", 3, "U140", 3, 100));
            this.Add(new ColorantConversion("B616", 4, "U160", 4, 100));
            this.Add(new ColorantConversion("B621", 5, "U271", 5, 100));
            this.Add(new ColorantConversion("B622", 6, "U235", 6, 100));
            this.Add(new ColorantConversion("B623", 7, "U239", 7, 100));
            this.Add(new ColorantConversion("B625", 8, "U231", 8, 100));
            this.Add(new ColorantConversion("B626", 9, "U726", 9, 100));
            this.Add(new ColorantConversion("B672", 10, "U725", 10, 100));
            this.Add(new ColorantConversion("B631", 11, "U325", 11, 100));
            this.Add(new ColorantConversion("B642", 12, "U437", 12, 100));
            this.Add(new ColorantConversion("B641", 13, "U348", 13, 100));
            this.Add(new ColorantConversion("B644", 15, "U455", 15, 100));
            this.Add(new ColorantConversion("B651", 16, "U550", 16, 100));
            this.Add(new ColorantConversion("B652", 17, "U564", 17, 100));
            this.Add(new ColorantConversion("B661", 18, "U652", 18, 100));
            this.Add(new ColorantConversion("B662", 20, "U673", 20, 100));
            this.Add(new ColorantConversion("B671", 23, "U766", 23, 100));
            // These four sources share their targets with B616, B623, B642 and B644. Their factors
            // divided by 100 match the multipliers InvertU280 applies when it maps back to them,
            // for example 668.3 against 6.683.
            this.Add(new ColorantConversion("B617", 26, "U160", 4, 668.299987792969));
            this.Add(new ColorantConversion("B624", 27, "U239", 7, 628.400024414063));
            this.Add(new ColorantConversion("B640", 28, "U437", 12, 614.5));
            this.Add(new ColorantConversion("B645", 29, "U455", 15, 735.599975585938));
            this.Add(new ColorantConversion("B620", 30, "U328", 30, 100));
            this.Add(new ColorantConversion("B646", 31, "U436", 31, 100));
            this.Add(new ColorantConversion("B647", 32, "U439", 32, 100));
            this.Add(new ColorantConversion("B663", 33, "U678", 33, 100));
            this.Add(new ColorantConversion("B681E", 36, "U810", 36, 100));
            this.Add(new ColorantConversion("B681M", 37, "U812", 37, 100));
            this.Add(new ColorantConversion("B681P", 38, "U814", 38, 100));
            this.Add(new ColorantConversion("B681R", 39, "U816", 39, 100));
            this.Add(new ColorantConversion("B681U", 40, "U818", 40, 100));
            this.Add(new ColorantConversion("B691M", 41, "U910", 41, 100));
            this.Add(new ColorantConversion("B694M", 42, "U940", 42, 100));
            this.Add(new ColorantConversion("B696R", 43, "U960", 43, 100));
            this.Add(new ColorantConversion("B695S", 44, "U950", 44, 100));
            this.Add(new ColorantConversion("B692M", 45, "U920", 45, 100));
            this.Add(new ColorantConversion("B648", 47, "U450", 47, 100));
            this.Add(new ColorantConversion("B605", 48, "U050", 48, 100));
            this.Add(new ColorantConversion("B610", 51, "U100", 51, 100));
            // From here on the source and target numbers differ (52 to 54, 57 to 58), so each
            // entry carries both.
            this.Add(new ColorantConversion("B627", 52, "U272", 54, 100));
            this.Add(new ColorantConversion("B628", 53, "U727", 55, 100));
            this.Add(new ColorantConversion("B632", 54, "U326", 56, 100));
            this.Add(new ColorantConversion("B649", 55, "U456", 57, 100));
            this.Add(new ColorantConversion("B653", 57, "U565", 58, 100));
            this.Add(new ColorantConversion("B664", 58, "U653", 59, 100));
            this.Add(new ColorantConversion("B673", 59, "U724", 60, 100));
            this.Add(new ColorantConversion("B697R", 60, "U970", 61, 100));
        }

        /// <summary>
        /// Applies the conversion handler on the input formula.
        /// </summary>
        /// <param name="imitation">The input/Output imitation.</param>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // F100 is taken out of the first layer only, and its share is kept so AddF100 can
            // restore it after both layers are converted.
            double concF100 = RemoveF100(imitation.FirstLayerFormula);
            this.ApplyFormula(imitation.FirstLayerFormula);
            // A single-layer imitation has a null second formula, which is skipped.
            if (imitation.SecondLayerFormula != null)
            {
                this.ApplyFormula(imitation.SecondLayerFormula);
            }

            // This runs after conversion, so it is the converted colorants of the first layer that
            // are scaled down to make room for F100.
            this.AddF100(imitation.FirstLayerFormula, @"F100", 53, concF100);
        }

        private void ApplyFormula(Formula formula)
        {
            // Remove all binder versions throughout the conversion to keep accuracy.
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(Exr.Name);

            // A count above one also triggers when the same name appears twice.
            if (formula.Colorants.Count(c => this.setU437.Contains(c.ColorantName)) > 1)
            {
                throw new ConversionException("Cannot convert to CALMEFEN280 because both B640 and B642 was found in the formula.");
            }

            if (formula.Colorants.Count(c => this.setU239.Contains(c.ColorantName)) > 1)
            {
                throw new ConversionException("Cannot convert to CALMEFEN280 because both B623 and B624 was found in the formula.");
            }

            if (formula.Colorants.Count(c => this.setU455.Contains(c.ColorantName)) > 1)
            {
                throw new ConversionException("Cannot convert to CALMEFEN280 because both B644 and B645 was found in the formula.");
            }

            // Normalize with 0.33 leaves room for the 0.11 reducer and 0.56 converter added next,
            // so the three shares sum to 1.00.
            this.Apply(formula);
            Normalize(formula, 0.32999999999999996);
            formula.AddColorant(Reducer.Name, Reducer.Number, 0.11);
            formula.AddColorant(Converter.Name, Converter.Number, 0.56);
        }

        /// <summary>
        /// Inverts the conversion handler on the input formula.
        /// </summary>
        /// <param name="imitation">The input/Output imitation.</param>
        protected override void InvertConversion(ref Imitation imitation)
        {
            // As in ApplyConversion, F100 is held aside, but here it is restored with number 589
            // instead of 53.
            double concF100 = RemoveF100(imitation.FirstLayerFormula);
            // Both coats are checked, so a single metallic or pearl toner in either layer sends
            // both layers down the effect path.
            if (Contains(MetallicPearls, imitation))
            {
                this.InvertEffectFormula(imitation.FirstLayerFormula);
                if (imitation.SecondLayerFormula != null)
                {
                    this.InvertEffectFormula(imitation.SecondLayerFormula);
                }
            }
            else
            {
                this.InvertSolidFormula(imitation.FirstLayerFormula);
                if (imitation.SecondLayerFormula != null)
                {
                    this.InvertSolidFormula(imitation.SecondLayerFormula);
                }
            }

            this.AddF100(imitation.FirstLayerFormula, @"F100", 589, concF100);
        }

        private void InvertSolidFormula(Formula formula)
        {
            // These two have no entry as a target in the table, so they are removed before
            // InvertU280 maps the remaining colorants back.
            formula.Remove(Converter.Name);
            formula.Remove(Reducer.Name);
            // 0.23 is the binder share added at the end. InvertU280 uses it to pick between paired
            // colorants, and 0.77 plus 0.23 gives 1.00.
            this.InvertU280(formula, 0.23);
            Normalize(formula, 0.77);

            // B610 at half or more of the 0.77 colorant share (0.385) selects B608 as the binder,
            // otherwise B606. Only the first B610 entry is checked, and a formula without B610
            // gets B606.
            bool isB610 = false;
            foreach (var colorant in formula.Colorants)
            {
                if (colorant.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    isB610 = colorant.Concentration >= .385;
                    break;
                }
            }

            var binderToBeAdded = isB610 ? B608 : B606;
            formula.AddColorant(binderToBeAdded.Name, binderToBeAdded.Number, 0.23);
        }

        private void InvertEffectFormula(Formula formula)
        {
            formula.Remove(Converter.Name);
            formula.Remove(Reducer.Name);
            if (Contains(RMtoners, formula))
            {
                // With U810 the shares are 0.56 colorant, 0.24 B607 and 0.2 EXR; without it they
                // are 0.7 colorant and 0.30 B607. Both sets sum to 1.00, and binderAdded equals
                // the total binder share.
                this.InvertU280(formula, 0.44);
                Normalize(formula, 0.56);
                formula.AddColorant(B607.Name, B607.Number, 0.24);
                formula.AddColorant(Exr.Name, Exr.Number, 0.2);
            }
            else
            {
                this.InvertU280(formula, 0.30);
                Normalize(formula, 0.7);
                formula.AddColorant(B607.Name, B607.Number, 0.30);
            }
        }

        private static bool Contains(IEnumerable<string> toners, IImitation imitation)
        {
            // True when any toner occurs in the first coat, or in the second coat when there is
            // one.
            return Contains(toners, imitation.Firstcoat) || (imitation.Secondcoat != null && Contains(toners, imitation.Secondcoat));
        }

        private static bool Contains(IEnumerable<string> toners, IFormula formula)
        {
            // Names are compared ordinally and case-insensitively, and the loop returns at the
            // first match. An empty formula or toner list gives false.
            foreach (var colorant in formula.Colorants)
            {
                foreach (var tonerName in toners)
                {
                    if (tonerName.Equals(colorant.ColorantName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void InvertU280(Formula formula, double binderAdded)
        {
            // Normalizing to 1.00 first makes the threshold tests below work on shares of the
            // whole formula.
            Normalize(formula, 1.00);
            foreach (var colorant in formula.Colorants)
            {
                string name = colorant.ColorantName;

                switch (name)
                {
                    case @"U160":
                        var expectedB = new ColorantEntry("B617", 26);
                        double convFactorB = 6.6829998779296895;
                        var alternativeS = new ColorantEntry("B616", 4);
                        double otherConvFactorS = 1;
                        // b is c times the factor times (1 - binderAdded), divided by 1 + c(factor
                        // - 1). For example, c=0.03 with binder 0.23 gives 0.2005*0.77/1.1705 =
                        // 0.132, which keeps B616 at 0.03. c=0.02 gives 0.092, which selects B617
                        // at 0.1337.
                        double b = colorant.Concentration * convFactorB * (1 - binderAdded) / (1 + colorant.Concentration * (convFactorB - 1));
                        double zeroTolerance = .1;
                        // At 0.1 or above the colorant returns as the variant with factor 1,
                        // unchanged; below that, small amounts return as the variant scaled by the
                        // factor.
                        if (b >= zeroTolerance)
                        {
                            colorant.ColorantName = alternativeS.Name;
                            colorant.ColorantNumber = alternativeS.Number;
                            colorant.Concentration *= otherConvFactorS;
                        }
                        else
                        {
                            colorant.ColorantName = expectedB.Name;
                            colorant.ColorantNumber = expectedB.Number;
                            colorant.Concentration *= convFactorB;
                        }

                        break;

                    case @"U239":
                        var expectedB2 = new ColorantEntry("B624", 27);
                        // Same test as for U160: B623 is kept unchanged, or B624 is used, scaled
                        // by 6.284.
                        double convFactorB2 = 6.284000244140629;
                        var alternativeS2 = new ColorantEntry("B623", 7);
                        double otherConvFactorS2 = 1;
                        double b2 = colorant.Concentration * convFactorB2 * (1 - binderAdded) / (1 + colorant.Concentration * (convFactorB2 - 1));
                        double zeroTolerance2 = .1;
                        if (b2 >= zeroTolerance2)
                        {
                            colorant.ColorantName = alternativeS2.Name;
                            colorant.ColorantNumber = alternativeS2.Number;
                            colorant.Concentration *= otherConvFactorS2;
                        }
                        else
                        {
                            colorant.ColorantName = expectedB2.Name;
                            colorant.ColorantNumber = expectedB2.Number;
                            colorant.Concentration *= convFactorB2;
                        }

                        break;

                    case @"U455":
                        var expectedB3 = new ColorantEntry("B645", 29);
                        // Same test: B644 is kept unchanged, or B645 is used, scaled by 7.356.
                        double convFactorB3 = 7.355999755859379;
                        var alternativeS3 = new ColorantEntry("B644", 15);
                        double otherConvFactorS3 = 1;
                        double b3 = colorant.Concentration * convFactorB3 * (1 - binderAdded) / (1 + colorant.Concentration * (convFactorB3 - 1));
                        double zeroTolerance3 = .1;
                        if (b3 >= zeroTolerance3)
                        {
                            colorant.ColorantName = alternativeS3.Name;
                            colorant.ColorantNumber = alternativeS3.Number;
                            colorant.Concentration *= otherConvFactorS3;
                        }
                        else
                        {
                            colorant.ColorantName = expectedB3.Name;
                            colorant.ColorantNumber = expectedB3.Number;
                            colorant.Concentration *= convFactorB3;
                        }

                        break;

                    case @"U437":
                        var expectedB4 = new ColorantEntry("B640", 28);
                        // Same test: B642 is kept unchanged, or B640 is used, scaled by 6.145.
                        double convFactorB4 = 6.1450000000000005;
                        var alternativeS4 = new ColorantEntry("B642", 12);
                        double otherConvFactorS4 = 1;
                        double b4 = colorant.Concentration * convFactorB4 * (1 - binderAdded) / (1 + colorant.Concentration * (convFactorB4 - 1));
                        double zeroTolerance4 = .1;
                        if (b4 >= zeroTolerance4)
                        {
                            colorant.ColorantName = alternativeS4.Name;
                            colorant.ColorantNumber = alternativeS4.Number;
                            colorant.Concentration *= otherConvFactorS4;
                        }
                        else
                        {
                            colorant.ColorantName = expectedB4.Name;
                            colorant.ColorantNumber = expectedB4.Number;
                            colorant.Concentration *= convFactorB4;
                        }

                        break;

                    default:

                        // Other colorants are looked up by target in the table. A factor of 100
                        // leaves the concentration unchanged, so U100 at 0.4 returns as B610 at
                        // 0.4.
                        var target = this.FindByTarget(colorant);
                        colorant.ColorantName = target.SourceColorant.Name;
                        colorant.ColorantNumber = target.SourceColorant.Number;
                        colorant.Concentration = colorant.Concentration * target.ConversionFactor * .01;
                        break;
                }
            }
        }

        private double RemoveF100(Formula formula)
        {
            double concF100 = 0;
            // If F100 appears more than once, the concentration of the last entry is kept.
            foreach (var colorant in formula.Colorants)
            {
                if (colorant.ColorantName.Equals(@"F100", StringComparison.InvariantCultureIgnoreCase))
                {
                    concF100 = colorant.Concentration;
                }
            }

            // Dividing by 1 - concF100 rescales what remains to its former total; with F100 at
            // 0.2, a share of 0.4 becomes 0.5.
            if (concF100 > 0)
            {
                formula.Remove(@"F100");
                foreach (var colorant in formula.Colorants)
                {
                    colorant.Concentration /= (1 - concF100);
                }
            }

            return concF100;
        }

        private void AddF100(Formula formula, string name, int number, double concF100)
        {
            // The negated test also returns for NaN. Zero means the formula had no F100, so
            // nothing is rescaled or added.
            if (!(concF100 > 0))
            {
                return;
            }

            foreach (var colorant in formula.Colorants)
            {
                // This undoes RemoveF100: with F100 at 0.2, a share of 0.5 goes back to 0.4 before
                // F100 is added at 0.2.
                colorant.Concentration *= (1 - concF100);
            }

            formula.AddColorant(name, number, concF100);
        }
    }
}
