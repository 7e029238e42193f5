using System;
using System.Collections.Generic;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts between the LV650 T and LV650 products. Effect formulas swap B607/EXR for B602/EXR.
    /// Solid formulas swap B606/B608 for B603/B604. B609 is taken out and put back around each
    /// conversion.
    /// </summary>
    public sealed class DalvitiaBTLV650T : ColorStrengthConversion, IConversionHandler
    {
        /// <summary> Reference imitation with B602 (standard - no B607)</summary>
        private static readonly ColorantEntry B602 = new ColorantEntry("B602", 1);
        /// <summary> Reference imitation with B607 with EXR</summary>
        private static readonly ColorantEntry B607 = new ColorantEntry("B607", 24);
        /// <summary> Extender concentration for B602 reference imitation</summary>
        private const double Apply_Exrconc = 0.16667;
        /// <summary> B602 with EXR concentration for B602 reference imitation</summary>
        private const double Apply_B602Withexr = 0.41667;
        /// <summary> B602 without EXR concentration for B602 reference imitation</summary>
        private const double Apply_B602Withoutexr = 0.5;
        /// <summary> EXR derived concentration for B607 reference imitation</summary>
        private const double Invert_Exrconc = 0.2;
        /// <summary> B607 with EXR concentration for B607 reference imitation</summary>
        private const double Invert_B607Withexr = 0.24;
        /// <summary> B607 without EXR concentration for B607 reference imitation</summary>
        private const double Invert_B607Withoutexr = 0.3;
        /// <summary> B610 lower limit for using B604 white toner</summary>
        private const double b610limit = 0.385;

        /// <summary>
        /// Both EXR entries use the name "EXR" and differ only in number, so name-based removals
        /// affect either one.
        /// </summary>
        private static readonly ColorantEntry EXR_derived = new ColorantEntry("EXR", 47);
        private static readonly ColorantEntry EXR_mother = new ColorantEntry("EXR", 46);

        private static readonly ColorantEntry B606 = new ColorantEntry("B606", 49);
        private static readonly ColorantEntry B608 = new ColorantEntry("B608", 50);

        /// <summary>
        /// B603 and B608 share number 50, and B604 and B610 share 51. Entries are told apart by
        /// name, and each belongs to its own product.
        /// </summary>
        private static readonly ColorantEntry B603 = new ColorantEntry("B603", 50);
        private static readonly ColorantEntry B604 = new ColorantEntry("B604", 51);
        private static readonly ColorantEntry B610 = new ColorantEntry("B610", 51);

        private static readonly ColorantEntry B609_mother = new ColorantEntry("B609", 61);
        private static readonly ColorantEntry B609_derived = new ColorantEntry("B609", 48);

        /// <summary>
        /// Any formula holding one of these toners is converted with the effect rules instead of
        /// the solid rules.
        /// </summary>
        public static readonly List<string> MetallicPearls = new List<string>()
                                                                 {
                                                                    "B681B", "B681D", "B681E", "B681M", "B681P", "B681R", "B681U",
                                                                    "B691M", "B692M", "B694M", "B695S", "B696R", "B697R"
                                                                 };

        /// <summary> Initializes a new instance of the <see cref="DalvitiaBTLV650T"/> class. </summary>
        public DalvitiaBTLV650T()
            : base(new ProductEntry("Dalvitia BT LV650 T", 101), new ProductEntry("Dalvitia BT LV650", 100), new DateTime(2010, 06, 03),
                new[] { B606, B607, B608, EXR_mother })
        {
        }

        /// <summary> Initializes the conversion factors. </summary>
        protected override void InitializeConversionFactors()
        {
            // Each entry maps a toner name and number in one product to the same name, possibly
            // under another number, in the other product. The last argument is 100 for every
            // toner.
            Add(new ColorantConversion("B605", 48, "B605", 49, 100));
            Add(new ColorantConversion("B610", 51, "B610", 52, 100));
            Add(new ColorantConversion("B611", 2, "B611", 2, 100));
            Add(new ColorantConversion("B615", 3, "B615", 3, 100));
            Add(new ColorantConversion("B616", 4, "B616", 4, 100));
            Add(new ColorantConversion("B617", 26, "B617", 26, 100));
            Add(new ColorantConversion("B620", 30, "B620", 30, 100));
            Add(new ColorantConversion("B621", 5, "B621", 5, 100));
            Add(new ColorantConversion("B622", 6, "B622", 6, 100));
            Add(new ColorantConversion("B623", 7, "B623", 7, 100));
            Add(new ColorantConversion("B624", 27, "B624", 27, 100));
            Add(new ColorantConversion("B625", 8, "B625", 8, 100));
            Add(new ColorantConversion("B626", 9, "B626", 9, 100));
            Add(new ColorantConversion("B627", 52, "B627", 53, 100));
            Add(new ColorantConversion("B628", 53, "B628", 54, 100));
            Add(new ColorantConversion("B631", 11, "B631", 11, 100));
            Add(new ColorantConversion("B632", 54, "B632", 55, 100));
            Add(new ColorantConversion("B640", 28, "B640", 28, 100));
            Add(new ColorantConversion("B641", 13, "B641", 13, 100));
            Add(new ColorantConversion("B642", 12, "B642", 12, 100));
            Add(new ColorantConversion("B644", 15, "B644", 15, 100));
            Add(new ColorantConversion("B645", 29, "B645", 29, 100));
            Add(new ColorantConversion("B646", 31, "B646", 31, 100));
            Add(new ColorantConversion("B647", 32, "B647", 32, 100));
            Add(new ColorantConversion("B648", 47, "B648", 34, 100));
            Add(new ColorantConversion("B649", 55, "B649", 56, 100));
            Add(new ColorantConversion("B651", 16, "B651", 16, 100));
            Add(new ColorantConversion("B652", 17, "B652", 17, 100));
            Add(new ColorantConversion("B653", 57, "B653", 58, 100));
            Add(new ColorantConversion("B661", 18, "B661", 18, 100));
            Add(new ColorantConversion("B662", 20, "B662", 20, 100));
            Add(new ColorantConversion("B663", 33, "B663", 33, 100));
            Add(new ColorantConversion("B664", 58, "B664", 59, 100));
            Add(new ColorantConversion("B671", 23, "B671", 23, 100));
            Add(new ColorantConversion("B672", 10, "B672", 10, 100));
            Add(new ColorantConversion("B673", 59, "B673", 60, 100));
            Add(new ColorantConversion("B681D", 35, "B681D", 36, 100));
            Add(new ColorantConversion("B681E", 36, "B681E", 37, 100));
            Add(new ColorantConversion("B681M", 37, "B681M", 38, 100));
            Add(new ColorantConversion("B681P", 38, "B681P", 39, 100));
            Add(new ColorantConversion("B681R", 39, "B681R", 40, 100));
            Add(new ColorantConversion("B681U", 40, "B681U", 41, 100));
            Add(new ColorantConversion("B691M", 41, "B691M", 42, 100));
            Add(new ColorantConversion("B692M", 45, "B692M", 43, 100));
            Add(new ColorantConversion("B694M", 42, "B694M", 44, 100));
            Add(new ColorantConversion("B695S", 44, "B695S", 45, 100));
            Add(new ColorantConversion("B696R", 43, "B696R", 46, 100));
            Add(new ColorantConversion("B697R", 60, "B697R", 61, 100));
        }

        /// <summary> DalvitiaBT Apply conversion</summary>
        /// <param name="imitation">The imitation.</param>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // B609 is taken out before any other step, so the binder and white shares below are
            // worked out on a formula without it. It is put back last at its original share, under
            // the target product's B609 entry.
            var concentration = RemoveB609(imitation.FirstLayerFormula);

            // Both layers go down the same path. If either coat holds an effect toner, the solid
            // rules are skipped for the whole imitation.
            if (Contains(MetallicPearls, imitation))
            {
                ApplyEffectFormula(imitation.FirstLayerFormula);

                //AutoCoBT only supports 1 layer formulas [but its not checked at Apply()-Method - so need to check if here]
                if (imitation.SecondLayerFormula != null)
                {
                    ApplyEffectFormula(imitation.SecondLayerFormula);
                }
            }
            else
            {
                ApplySolidFormula(imitation.FirstLayerFormula);

                //AutoCoBT only supports 1 layer formulas [but its not checked at Apply()-Method - so need to check if here]
                if (imitation.SecondLayerFormula != null)
                {
                    ApplySolidFormula(imitation.SecondLayerFormula);
                }
            }

            // Only the first layer gets B609 back. It is also only ever taken from the first
            // layer.
            AddB609(imitation.FirstLayerFormula, B609_derived, concentration);
        }

        /// <summary> DalvitiaBT Invert conversion</summary>
        /// <param name="imitation">The imitation.</param>
        protected override void InvertConversion(ref Imitation imitation)
        {
            var concentration = RemoveB609(imitation.FirstLayerFormula);

            if (Contains(MetallicPearls, imitation))
            {
                InvertEffectFormula(imitation.FirstLayerFormula);

                //AutoCoBT only supports 1 layer formulas [but its not checked at Apply()-Method - so need to check if here]
                if (imitation.SecondLayerFormula != null)
                {
                    InvertEffectFormula(imitation.SecondLayerFormula);
                }
            }
            else
            {
                InvertSolidFormula(imitation.FirstLayerFormula);

                //AutoCoBT only supports 1 layer formulas [but its not checked at Apply()-Method - so need to check if here]
                if (imitation.SecondLayerFormula != null)
                {
                    InvertSolidFormula(imitation.SecondLayerFormula);
                }
            }

            AddB609(imitation.FirstLayerFormula, B609_mother, concentration);
        }

        internal static bool Contains(IEnumerable<string> toners, IImitation imitation)
        {
            // The second coat is checked only when it exists. A match in either coat makes the
            // whole imitation an effect formula.
            return Contains(toners, imitation.Firstcoat) || (imitation.Secondcoat != null && Contains(toners, imitation.Secondcoat));
        }

        internal static bool Contains(IEnumerable<string> toners, IFormula formula)
        {
            foreach (var fc in formula.Colorants)
            {
                foreach (var name in toners)
                {
                    // Toner names are compared without case, so "b681m" matches "B681M".
                    if (name.Equals(fc.ColorantName, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary> Applies the (DalvitiaBT) formula.</summary>
        /// <param name="formula">The formula.</param>
        private void ApplyEffectFormula(Formula formula)
        {
            // This must be read before the removals below, since EXR is one of the toners being
            // removed.
            var containsExr = Contains(new[] { EXR_mother.Name }, formula);

            // The source binder toners are taken out before the base conversion, so they do not
            // get mapped or counted in the normalized share.
            formula.Remove(B607.Name);
            formula.Remove(EXR_mother.Name);

            // create binder part based on pure conversion for B607 or for B607 with EXR 
            base.Apply(formula);

            // The share left for the converted toners. With EXR: 1 - (0.16667 + 0.41667) =
            // 0.41666. Without EXR: 1 - 0.5 = 0.5. After Normalize, the binder entries added below
            // bring the total back to about 1.
            var originalWeight = containsExr ? 1 - (Apply_Exrconc + Apply_B602Withexr) : 1 - Apply_B602Withoutexr;

            // add toner concentrations according to the original weight of the imitation
            Normalize(formula, originalWeight);

            if (containsExr)
            {
                formula.AddColorant(EXR_derived.Name, EXR_derived.Number, Apply_Exrconc, 0);
                formula.AddColorant(B602.Name, B602.Number, Apply_B602Withexr, 0);
            }
            else
            {
                formula.AddColorant(B602.Name, B602.Number, Apply_B602Withoutexr, 0);
            }
        }

        /// <summary> Inverts the formula.</summary>
        /// <param name="formula">The formula.</param>
        private void InvertEffectFormula(Formula formula)
        {
            // EXR_derived and EXR_mother share the name "EXR", so this test is by name, not by the
            // product's number.
            var containsExr = Contains(new[] { EXR_derived.Name }, formula);

            formula.Remove(B602.Name);
            formula.Remove(EXR_derived.Name);

            // create binder part based on pure conversion for B607 or for B607 with EXR 
            base.Invert(formula);

            // The inverse split. With EXR: 1 - (0.2 + 0.24) = 0.56. Without EXR: 1 - 0.3 = 0.7.
            var originalWeight = containsExr ? 1 - (Invert_Exrconc + Invert_B607Withexr) : 1 - (Invert_B607Withoutexr);

            // add toner concentrations according to the original weight of the imitation
            Normalize(formula, originalWeight);

            if (containsExr)
            {
                formula.AddColorant(EXR_mother.Name, EXR_mother.Number, Invert_Exrconc, 0);
                formula.AddColorant(B607.Name, B607.Number, Invert_B607Withexr, 0);
            }
            else
            {
                formula.AddColorant(B607.Name, B607.Number, Invert_B607Withoutexr, 0);
            }
        }

        /// <summary> Applies the standard Dalvitia formula.</summary>
        /// <param name="formula">The formula.</param>
        private void ApplySolidFormula(Formula formula)
        {
            var containsB610 = false;

            // special case B604
            foreach (var fc in formula.Colorants)
            {
                if (fc.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // This side uses greater-or-equal. The invert side uses strictly greater, so a
                    // B610 share of exactly 0.385 chooses B604 here but B606 on the way back.
                    containsB610 = fc.Concentration >= b610limit;
                    break;
                }
            }

            formula.Remove(B606.Name);
            formula.Remove(B608.Name);

            // create binder part based on pure conversion for 606/608 
            base.Apply(formula);

            // add toner concentrations according to the original weight of the imitation
            Normalize(formula, 0.77);

            if (containsB610)
            {
                formula.AddColorant(B604.Name, B604.Number, 0.23, 0);
            }
            else
            {
                formula.AddColorant(B603.Name, B603.Number, 0.23, 0);
            }
        }

        /// <summary> Inverts the formula.</summary>
        /// <param name="formula">The formula.</param>
        private void InvertSolidFormula(Formula formula)
        {
            var containsB610 = false;

            // special case B604->B610
            foreach (var fc in formula.Colorants)
            {
                if (fc.ColorantName.Equals(B610.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Strictly greater than the limit. A share equal to 0.385 maps to B606, not
                    // B608.
                    containsB610 = fc.Concentration > b610limit;
                    break;
                }
            }

            formula.Remove(B603.Name);
            formula.Remove(B604.Name);

            // create binder part based on pure conversion for B606/B608 
            base.Invert(formula);

            // add toner concentrations according to the original weight of the imitation
            Normalize(formula, 0.77);

            if (containsB610)
            {
                formula.AddColorant(B608.Name, B608.Number, 0.23, 0);
            }
            else
            {
                formula.AddColorant(B606.Name, B606.Number, 0.23, 0);
            }
        }

        /// <summary>Removes B609 from the formula if B609 exists.</summary>
        /// <param name="formula">The formula.</param>
        /// <returns>The B609 concentration.</returns>
        private double RemoveB609(Formula formula)
        {
            var concentration = 0.0;
            foreach (var fc in formula.Colorants)
            {
                // Matched by name only. The mother and derived B609 entries share that name, so
                // one lookup finds B609 in either product.
                if (fc.ColorantName.Equals(B609_mother.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    // There is no break, so if B609 shows up more than once, the last match sets
                    // the share. Remove then clears it by name.
                    concentration = fc.Concentration;
                }
            }

            if (concentration > 0)
            {
                formula.Remove(B609_mother.Name);
                foreach (var fc in formula.Colorants)
                {
                    // Rescales the remaining toners so they again sum to the whole. Example: B609
                    // at 0.2 leaves 0.8 of the formula, so 0.4 becomes 0.4 / 0.8 = 0.5. A B609
                    // share of 1 would divide by zero.
                    fc.Concentration = fc.Concentration / (1 - concentration);
                }
            }

            return concentration;
        }

        /// <summary>Adds the B609 to the formula if B609 existed.</summary>
        /// <param name="formula">The formula.</param>
        /// <param name="b609">The B609 to add to the formula.</param>
        /// <param name="concB609">The B609 concentration.</param>
        private void AddB609(Formula formula, ColorantEntry b609, double concB609)
        {
            // Written as a negated greater-than, so zero, negative and NaN shares all return
            // without a change.
            if (!(concB609 > 0))
            {
                return;
            }

            foreach (var fc in formula.Colorants)
            {
                // Reverses the rescale done when B609 was removed. The other toners shrink to (1 -
                // concB609) of their weight, so B609 can be added back at its old share.
                fc.Concentration = fc.Concentration * (1 - concB609);
            }

            formula.AddColorant(b609.Name, b609.Number, concB609, 0);
        }
    }
}
