/*
 * Converts colorant formulas between two paint systems in both directions, using a table of source
 * and target colorant pairs with factors built in InitializeConversionFactors. ApplyConversion
 * takes the F100 share out of the first layer, runs each layer through ApplyFormula, then puts
 * F100 back into the first layer. ApplyFormula drops the intermediate colorants, rejects formulas
 * with conflicting paired sources, maps through the base table and appends reducer and converter
 * amounts. InvertConversion uses the same F100 handling but sends both layers through either the
 * effect or the solid inversion, chosen once for the whole imitation. Both inversions call
 * InvertU500 to map targets back to sources, then normalize to a target that, with the fixed
 * amounts they add, sums to 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Works through the base class: its Add, Apply, FindByTarget and Normalize calls carry the
    /// table lookups and scaling used by every method here.
    /// </summary>
    public sealed class CALMEFEN_U500 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Added by ApplyFormula at a fixed 0.16 and removed first by both inversions.
        /// </summary>
        private static readonly ColorantEntry Reducer = new ColorantEntry("U99", 52);
        /// <summary>
        /// Added by ApplyFormula at the computed binder amount and removed first by both
        /// inversions.
        /// </summary>
        private static readonly ColorantEntry Converter = new ColorantEntry("U500", 49);
        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);
        private static readonly ColorantEntry Exr = new ColorantEntry("EXR", 46);
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51); //White
        /// <summary>
        /// Each set pairs two source colorants that the table maps to the same target, U437 here,
        /// so at most one of them may appear in a formula.
        /// </summary>
        private string[] setU437 = {"B642", "B640"};
        private string[] setU239 = { "B623", "B624" };
        private string[] setU455 = { "B644", "B645" };

        /// <summary>
        /// Target names of the effect rows in the table; if any of them appears in either coat,
        /// InvertConversion inverts both layers as effect formulas.
        /// </summary>
        private static readonly List<string> MetallicPearls = new List<string>(new string[] { "U810", "U812", "U814", "U816", "U818", "U910", "U940", "U960", "U950", "U920", "U970" });
        /// <summary>
        /// Only formulas holding U810 take the larger binder branch in InvertEffectFormula.
        /// </summary>
        private static readonly List<string> RMtoners = new List<string>(new string[] { "U810" });

        /// <summary>
        /// Passes the two product entries, a fixed date and the four intermediate colorants that
        /// ApplyFormula removes to the base class.
        /// </summary>
        public CALMEFEN_U500()
            : base(
                new ProductEntry("CALMEFEN U500", 95),
                new ProductEntry("Dalvitia BT LV650", 100),
                new DateTime(2012,06,12),
                new ColorantEntry[] { B606, B607, B608, Exr })
        {
        }

        /// <summary>
        /// Each row pairs a source name and number with a target name and number and a factor; the
        /// inverse default path multiplies by factor times 0.01, so a factor of 100 leaves the
        /// concentration unchanged.
        /// </summary>
        protected override void InitializeConversionFactors() {
            Add(new ColorantConversion("B611", 2, "U110", 2, 100));
            Add(new ColorantConversion("B615", 3, "U140", 3, 100));
            Add(new ColorantConversion("B616", 4, "U160", 4, 100));
            Add(new ColorantConversion("B621",5, "U271",5, 100));
            Add(new ColorantConversion("B622", 6, "U235", 6, 100));
            Add(new ColorantConversion("B623", 7, "U239", 7, 100));
            Add(new ColorantConversion("B625", 8, "U231", 8, 100));
            Add(new ColorantConversion("B626", 9, "U726", 9, 100));
            Add(new ColorantConversion("B672", 10, "U725", 10, 100));
            Add(new ColorantConversion("B631", 11, "U325", 11, 100));
            Add(new ColorantConversion("B642", 12, "U437", 12, 100));
            Add(new ColorantConversion("B641", 13, "U348", 13, 100));
            Add(new ColorantConversion("B644", 15, "U455", 15, 100));
            Add(new ColorantConversion("B651", 16, "U550", 16, 100));
            Add(new ColorantConversion("B652", 17, "U564", 17, 100));
            Add(new ColorantConversion("B661", 18, "U652", 18, 100));
            Add(new ColorantConversion("B662", 20, "U673", 20, 100));
            Add(new ColorantConversion("B671", 23, "U766", 23, 100));


            //new
            Add(new ColorantConversion("B617", 26, "U160", 4, 668.299987792969));
            // This row and the rows for B617 and B640 and B645 share a target with an earlier
            // factor-100 row, so a reverse lookup by target alone is ambiguous; InvertU500 handles
            // these four targets explicitly, using each factor divided by 100.
            Add(new ColorantConversion("B624", 27, "U239", 7, 628.400024414063));
            Add(new ColorantConversion("B640", 28, "U437", 12, 614.5));
            Add(new ColorantConversion("B645", 29, "U455", 15, 735.599975585938));
            Add(new ColorantConversion("B620", 30, "U328", 30, 100));
            Add(new ColorantConversion("B646", 31, "U436", 31, 100));
            Add(new ColorantConversion("B647", 32, "U439", 32, 100));
            Add(new ColorantConversion("B663", 33, "U678", 33, 100));

            Add(new ColorantConversion("B681E", 36, "U810", 36, 100));
            Add(new ColorantConversion("B681M", 37, "U812", 37, 100));
            Add(new ColorantConversion("B681P", 38, "U814", 38, 100));
            Add(new ColorantConversion("B681R", 39, "U816", 39, 100));
            Add(new ColorantConversion("B681U", 40, "U818", 40, 100));
            Add(new ColorantConversion("B691M", 41, "U910", 41, 100));
            Add(new ColorantConversion("B694M", 42, "U940", 42, 100));
            Add(new ColorantConversion("B696R", 43, "U960", 43, 100));
            Add(new ColorantConversion("B695S", 44, "U950", 44, 100));
            Add(new ColorantConversion("B692M", 45, "U920", 45, 100));
            Add(new ColorantConversion("B648", 47, "U450", 47, 100));

            Add(new ColorantConversion("B605", 48, "U050", 48, 100));
            Add(new ColorantConversion("B610", 51, "U100", 51, 100));
            // From here on the target numbers no longer match the source numbers, so the name and
            // number of each side must be kept as written.
            Add(new ColorantConversion("B627", 52, "U272", 54, 100));
            Add(new ColorantConversion("B628", 53, "U727", 55, 100));
            Add(new ColorantConversion("B632", 54, "U326", 56, 100));
            Add(new ColorantConversion("B649", 55, "U456", 57, 100));
            Add(new ColorantConversion("B653", 57, "U565", 58, 100));
            Add(new ColorantConversion("B664", 58, "U653", 59, 100));
            Add(new ColorantConversion("B673", 59, "U724", 60, 100));
            Add(new ColorantConversion("B697R", 60, "U970", 61, 100));
        }
        /// <summary>
        /// Only the first layer has F100 removed and restored; the second layer is converted as it
        /// stands.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            //First remove white and add it back at the end
            double concF100 = RemoveF100(imitation.FirstLayerFormula);

            //Apply conversion to first layer
            ApplyFormula(imitation.FirstLayerFormula);

            //Apply conversion to second layer
            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }

            //Restore. Add white to first layer and normalize.
            AddF100(imitation.FirstLayerFormula, "F100", 53, concF100);
        }

        /// <summary>
        /// The four validations run before base.Apply, so a rejected formula has its intermediate
        /// colorants removed but is not yet converted.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            //Remove all intermediate colorants from U645 step 1.
            formula.Remove(B606.Name);
            formula.Remove(B607.Name);
            formula.Remove(B608.Name);
            formula.Remove(Exr.Name);

            //Now save the white concentration
            double concWhite = formula.Colorants.FirstOrDefault(c =>
                c.ColorantName.Equals("B610", StringComparison.OrdinalIgnoreCase))?.Concentration ?? 0;

            //Validate colorants being converter.
            if (formula.Colorants.Count(c => setU437.Contains(c.ColorantName)) > 1)
            {
                throw new ConversionException("Cannot convert to CALMEFEN280 because both B640 and B642 was found in the formula.");
            }
            if (formula.Colorants.Count(c => setU239.Contains(c.ColorantName)) > 1)
            {
                throw new ConversionException("Cannot convert to CALMEFEN280 because both B623 and B624 was found in the formula.");
            }
            if (formula.Colorants.Count(c => setU455.Contains(c.ColorantName)) > 1)
            {
                throw new ConversionException("Cannot convert to CALMEFEN280 because both B644 and B645 was found in the formula.");
            }

            //Apply conversion factors.
            base.Apply(formula);

            //Next add in reducer and converter.
            double binderAdded = concWhite > 0.5775 || Math.Abs(concWhite - 0.5775) < 0.01 ? 0.44 : 0.54;

            //The normalization is used to correct how sometimes F100 is added back before the first layer is finished.
            Normalize(formula, 0.84 - binderAdded);

            formula.AddColorant(Reducer.Name, Reducer.Number, 0.16);
            formula.AddColorant(Converter.Name, Converter.Number, binderAdded);
        }

        /// <summary>
        /// The effect or solid branch is chosen once from both coats, so a pearl in either coat
        /// sends both layers through the effect inversion.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            //First remove white and add it back at the end
            double concF100 = RemoveF100(imitation.FirstLayerFormula);

            //Apply conversion to first layer
            if (Contains(MetallicPearls, imitation))
            {
                InvertEffectFormula(imitation.FirstLayerFormula);

                //Apply conversion to second layer
                if (imitation.SecondLayerFormula != null)
                {
                    InvertEffectFormula(imitation.SecondLayerFormula);
                }
            }
            else
            {
                InvertSolidFormula(imitation.FirstLayerFormula);

                //Apply conversion to second layer
                if (imitation.SecondLayerFormula != null)
                {
                    InvertSolidFormula(imitation.SecondLayerFormula);
                }
            }

            //Restore. Add white to first layer and normalize.
            AddF100(imitation.FirstLayerFormula, "F100", 589, concF100);
        }

        /// <summary>
        /// Its 0.77 normalize target plus the 0.23 intermediate added at the end sums to 1.
        /// </summary>
        private void InvertSolidFormula(Formula formula)
        {
            //Remove all intermediate colorants.
            formula.Remove(Converter.Name);
            formula.Remove(Reducer.Name);
            
            //First invert each U500 colorant to a corresponding U280 colorant.
            //Calculate binder (U500).
            InvertU500(formula, 0.23);

            //Normalize.
            Normalize(formula, 0.77);

            //Find B606 or B608 U280 using the normalized factors on the white.
            bool isLight = false;
            // The lightness test reads B610, which InvertU500 restores from its target through the
            // table; with no B610 the formula counts as dark.
            foreach (var fc in formula.Colorants)
            {
                if (fc.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // 0.385 is half of the 0.77 share, so white making up at least half of the
                    // normalized colorants selects B608.
                    isLight = fc.Concentration >= 0.385;
                    break;
                }
            }

            ColorantEntry entry = isLight ? B608 : B606;

            //Finally add binder (U500).
            formula.AddColorant(entry.Name, entry.Number, 0.23);
        }

        /// <summary>
        /// Both branches sum to 1: 0.56 plus 0.24 plus 0.20 for U810 formulas, and 0.7 plus 0.3
        /// otherwise.
        /// </summary>
        private void InvertEffectFormula(Formula formula)
        {
            //Remove all intermediate colorants.
            formula.Remove(Converter.Name);
            formula.Remove(Reducer.Name);

            // This test checks only the formula being inverted, so the two layers of one imitation
            // may take different branches.
            if (Contains(RMtoners, formula))
            {
                //First invert each U500 colorant to a corresponding U280 colorant.
                //Calculate binder (U500).
                InvertU500(formula, 0.44);

                //Normalize.
                Normalize(formula, 0.56);

                //Add U500 U280 Reducer.
                formula.AddColorant(B607.Name, B607.Number, 0.24);

                //Add Flash Reducer.
                formula.AddColorant(Exr.Name, Exr.Number, 0.20);
            }
            else
            {
                //First invert each U500 colorant to a corresponding U280 colorant.
                //Calculate binder (U500).
                InvertU500(formula, 0.3);

                //Normalize.
                Normalize(formula, 0.7);

                //Add Reducer to the formula (U500 U280 Reducer).
                formula.AddColorant(B607.Name, B607.Number, 0.3);
            }
        }

        /// <summary>
        /// A null second coat is skipped, so only the first coat is checked.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IImitation imitation)
        {
            return Contains(toners, imitation.Firstcoat) || (imitation.Secondcoat != null && Contains(toners, imitation.Secondcoat));
        }

        /// <summary>
        /// Name matches ignore case and the loop stops at the first hit; a formula with no
        /// colorants gives false.
        /// </summary>
        private static bool Contains(IEnumerable<string> toners, IFormula formula)
        {
            foreach (var c in formula.Colorants)
            {
                foreach (var t in toners)
                {
                    if (t.Equals(c.ColorantName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The binderAdded argument is the share the caller adds back later, and it enters the
        /// estimate that chooses between the two sources of a paired target.
        /// </summary>
        private void InvertU500(Formula formula, double binderAdded)
        {
            /*** Important Step ***/
            //Clamp colorants to a ceiling and renormalize.
            Normalize(formula, 1);

            //Change U500 to U280 colorants.
            foreach (var c in formula.Colorants)
            {
                // factor16 is the paired table factor divided by 100 and factor17 keeps the other
                // source unchanged; threshold is the estimated share below which the high-factor
                // source is used.
                ColorantEntry entry16, entry24;
                double factor16, factor17, threshold;
                switch (c.ColorantName)
                {
                    #region Green
                    // Example with binderAdded 0.23 and U160 at 0.02: the estimate is 0.02 times
                    // 6.683 times 0.77, divided by 1 plus 0.02 times 5.683, about 0.092, below
                    // 0.1, so it becomes B617 at 0.1337.
                    case "U160":
                        entry24 = new ColorantEntry("B617", 26);
                        factor16 = 6.6829998779296895;
                        entry16 = new ColorantEntry("B616", 4);
                        factor17 = 1.0;
                        double greenConc = (c.Concentration * factor16 * (1 - binderAdded)) / (1 + (c.Concentration * (factor16 - 1)));
                        threshold = 0.1;
                        if (greenConc < threshold)
                        {
                            c.ColorantName = entry24.Name;
                            c.ColorantNumber = entry24.Number;
                            c.Concentration *= factor16;
                        }
                        else
                        {
                            c.ColorantName = entry16.Name;
                            c.ColorantNumber = entry16.Number;
                            c.Concentration *= factor17;
                        }
                        break;
                    #endregion
                    #region Blue
                    case "U239":
                        entry24 = new ColorantEntry("B624", 27);
                        factor16 = 6.284000244140629;
                        entry16 = new ColorantEntry("B623", 7);
                        factor17 = 1.0;
                        double blueConc = (c.Concentration * factor16 * (1 - binderAdded)) / (1 + (c.Concentration * (factor16 - 1)));
                        threshold = 0.1;
                        if (blueConc < threshold)
                        {
                            c.ColorantName = entry24.Name;
                            c.ColorantNumber = entry24.Number;
                            c.Concentration *= factor16;
                        }
                        else
                        {
                            c.ColorantName = entry16.Name;
                            c.ColorantNumber = entry16.Number;
                            c.Concentration *= factor17;
                        }
                        break;
                    #endregion
                    #region Dark Green
                    case "U455":
                        entry24 = new ColorantEntry("B645", 29);
                        factor16 = 7.355999755859379;
                        entry16 = new ColorantEntry("B644", 15);
                        factor17 = 1.0;
                        double darkGreenConc = (c.Concentration * factor16 * (1 - binderAdded)) / (1 + (c.Concentration * (factor16 - 1)));
                        threshold = 0.1;
                        if (darkGreenConc < threshold)
                        {
                            c.ColorantName = entry24.Name;
                            c.ColorantNumber = entry24.Number;
                            c.Concentration *= factor16;
                        }
                        else
                        {
                            c.ColorantName = entry16.Name;
                            c.ColorantNumber = entry16.Number;
                            c.Concentration *= factor17;
                        }
                        break;
                    #endregion
                    #region Yellow
                    case "U437":
                        entry24 = new ColorantEntry("B640", 28);
                        factor16 = 6.1450000000000005;
                        entry16 = new ColorantEntry("B642", 12);
                        factor17 = 1.0;
                        double yellowConc = (c.Concentration * factor16 * (1 - binderAdded)) / (1 + (c.Concentration * (factor16 - 1)));
                        threshold = 0.1;
                        if (yellowConc < threshold)
                        {
                            c.ColorantName = entry24.Name;
                            c.ColorantNumber = entry24.Number;
                            c.Concentration *= factor16;
                        }
                        else
                        {
                            c.ColorantName = entry16.Name;
                            c.ColorantNumber = entry16.Number;
                            c.Concentration *= factor17;
                        }
                        break;
                    #endregion
                    // Any other target is matched back through the table by FindByTarget and
                    // rescaled by its factor times 0.01.
                    default:
                        var conv = base.FindByTarget(c);
                        c.ColorantName = conv.SourceColorant.Name;
                        c.ColorantNumber = conv.SourceColorant.Number;
                        c.Concentration = c.Concentration * conv.ConversionFactor * 0.01;
                        break;
                }
            }
        }

        /// <summary>
        /// The name test ignores case and, if F100 appears more than once, the last entry's
        /// concentration is kept.
        /// </summary>
        private double RemoveF100(Formula formula)
        {
            double concF100 = 0;

            foreach (var c in formula.Colorants)
            {
                if (c.ColorantName.Equals("F100", StringComparison.InvariantCultureIgnoreCase))
                {
                    concF100 = c.Concentration;
                }
            }

            // The rest is scaled up to fill the removed share: with F100 at 0.2, every remaining
            // concentration is divided by 0.8, so 0.4 becomes 0.5.
            if (concF100 > 0)
            {
                formula.Remove("F100");

                foreach (var c in formula.Colorants)
                {
                    c.Concentration /= (1 - concF100);
                }
            }

            return concF100;
        }

        /// <summary>
        /// Reverses RemoveF100: with F100 at 0.2, every concentration is multiplied by 0.8 before
        /// F100 is added back at 0.2.
        /// </summary>
        private void AddF100(Formula formula, string name, int number, double concF100)
        {
            // Zero, negative and NaN shares all return without changing the formula.
            if (!(concF100 > 0))
            {
                return;
            }

            foreach (var c in formula.Colorants)
            {
                c.Concentration *= (1 - concF100);
            }

            formula.AddColorant(name, number, concF100);
        }
    }
}
