/*
 * Converts colorant formulas in both directions using a table of colorant-to-colorant entries, and
 * also adds or removes a binder colorant named "7002". InitializeConversionFactors fills the table
 * through Add. ApplyConversion and InvertConversion handle the first layer of an Imitation, then
 * the second layer when it is present. On the forward path, base Apply runs first. A binder worth
 * a tenth of the resulting sum is then added unless 7002 is already present, and every
 * concentration is divided by the new sum. The inverse path removes the binder, then runs base
 * Invert and Normalize.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    sealed public class DynacoatWB : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Binder colorant shared by every instance; its name is the key both for checking whether
        /// a binder is already in a formula and for removing it again on inversion.
        /// </summary>
        private static ColorantEntry binder7002 = new ColorantEntry("7002", 95);

        /// <summary>
        /// Fraction of the summed concentration that is added as binder, so a formula summing 50
        /// gets 5 of 7002.
        /// </summary>
        const double binderConcentration = 0.1;

        /// <summary>
        /// Passes two ProductEntry values, a DateTime and null to the base class; this type adds no
        /// state beyond the static binder fields.
        /// </summary>
        public DynacoatWB()
            : base(new ProductEntry("Dynacoat Basecoat WB", 84), new ProductEntry("Autowave MM", 18), new DateTime(2007, 6, 17), null)
        {
        }

        /// <summary>
        /// Each entry pairs a name and number with a second name and number plus a factor; most
        /// factors are 91.00, a few are 95.00 or 100.00, and some entries keep the same number on
        /// both sides while others do not. No entry is for 7002, which is why the binder is taken
        /// out before base Invert runs.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            this.Add(new ColorantConversion("666", 44, "7000", 44, 95.00));
            this.Add(new ColorantConversion("777", 45, "7001", 45, 91.00));
            this.Add(new ColorantConversion("00", 30, "7100", 30, 91.00));
            this.Add(new ColorantConversion("098", 65, "7101", 65, 91.00));
            this.Add(new ColorantConversion("101", 31, "7102", 31, 91.00));
            this.Add(new ColorantConversion("245", 94, "7144", 94, 91.00));
            this.Add(new ColorantConversion("400", 35, "7145", 35, 91.00));
            this.Add(new ColorantConversion("247", 1018, "7147", 1020, 100.00));
            this.Add(new ColorantConversion("744", 34, "7160", 34, 91.00));
            this.Add(new ColorantConversion("527", 68, "7221", 68, 91.00));
            this.Add(new ColorantConversion("356", 95, "7230", 96, 91.00));
            this.Add(new ColorantConversion("568", 21, "7233", 21, 91.00));
            this.Add(new ColorantConversion("599", 57, "7234", 57, 91.00));
            this.Add(new ColorantConversion("254", 93, "7235", 93, 91.00));
            this.Add(new ColorantConversion("355", 108, "7236", 98, 91.00));
            this.Add(new ColorantConversion("360", 20, "7239", 20, 91.00));
            this.Add(new ColorantConversion("952", 19, "7322", 19, 91.00));
            this.Add(new ColorantConversion("361", 12, "7346", 12, 91.00));
            this.Add(new ColorantConversion("973", 58, "7431", 58, 91.00));
            this.Add(new ColorantConversion("974", 96, "7432", 97, 91.00));
            this.Add(new ColorantConversion("558", 14, "7434", 14, 91.00));
            this.Add(new ColorantConversion("296", 71, "7435", 71, 91.00));
            this.Add(new ColorantConversion("579", 13, "7436", 13, 91.00));
            this.Add(new ColorantConversion("266", 123, "7451", 100, 100.00));
            this.Add(new ColorantConversion("267", 75, "7452", 75, 91.00));
            this.Add(new ColorantConversion("335", 17, "7459", 17, 91.00));
            this.Add(new ColorantConversion("577", 32, "7545", 32, 91.00));
            this.Add(new ColorantConversion("732", 33, "7565", 33, 91.00));
            this.Add(new ColorantConversion("342", 6, "7622", 6, 91.00));
            this.Add(new ColorantConversion("575", 8, "7651", 8, 91.00));
            this.Add(new ColorantConversion("980", 9, "7653", 9, 91.00));
            this.Add(new ColorantConversion("379", 46, "7658", 46, 91.00));
            this.Add(new ColorantConversion("534", 7, "7676", 7, 91.00));
            this.Add(new ColorantConversion("537", 69, "7723", 69, 91.00));
            this.Add(new ColorantConversion("954", 70, "7725", 70, 91.00));
            this.Add(new ColorantConversion("350", 109, "7727", 99, 91.00));
            this.Add(new ColorantConversion("971", 11, "7766", 11, 91.00));
            this.Add(new ColorantConversion("888C", 82, "7801", 82, 95.00));
            this.Add(new ColorantConversion("888MS", 87, "7802", 87, 95.00));
            this.Add(new ColorantConversion("888DF", 85, "7803", 85, 95.00));
            this.Add(new ColorantConversion("888DC", 84, "7804", 84, 95.00));
            this.Add(new ColorantConversion("888CC", 83, "7805", 83, 95.00));
            this.Add(new ColorantConversion("888EC", 86, "7806", 86, 95.00));
            this.Add(new ColorantConversion("888YA", 88, "7841", 88, 95.00));
            this.Add(new ColorantConversion("333P", 36, "7900", 36, 91.00));
            this.Add(new ColorantConversion("334WA", 55, "7901", 55, 91.00));
            this.Add(new ColorantConversion("334WB", 56, "7902", 56, 91.00));
            this.Add(new ColorantConversion("332XS", 79, "7903", 101, 100.00));
            this.Add(new ColorantConversion("334ZA", 60, "7914", 60, 91.00));
            this.Add(new ColorantConversion("334PR", 90, "7920", 90, 91.00));
            this.Add(new ColorantConversion("332RA", 50, "7923", 50, 91.00));
            this.Add(new ColorantConversion("334XR", 81, "7924", 102, 100.00));
            this.Add(new ColorantConversion("332SA", 63, "7925", 63, 100.00));
            this.Add(new ColorantConversion("333PR", 39, "7927", 39, 91.00));
            this.Add(new ColorantConversion("334RB", 54, "7932", 54, 91.00));
            this.Add(new ColorantConversion("334RA", 53, "7933", 53, 91.00));
            this.Add(new ColorantConversion("332YA", 62, "7942", 62, 91.00));
            this.Add(new ColorantConversion("333PG", 38, "7943", 38, 91.00));
            this.Add(new ColorantConversion("332XG", 78, "7947", 103, 100.00));
            this.Add(new ColorantConversion("334RE", 1331, "7952", 1338, 91.00));
            this.Add(new ColorantConversion("334RC", 64, "7953", 64, 91.00));
            this.Add(new ColorantConversion("334GA", 51, "7954", 51, 91.00));
            this.Add(new ColorantConversion("334GB", 52, "7955", 52, 91.00));
            this.Add(new ColorantConversion("332GA", 41, "7956", 41, 91.00));
            this.Add(new ColorantConversion("332GB", 61, "7957", 61, 91.00));
            this.Add(new ColorantConversion("332BA", 40, "7966", 40, 91.00));
            this.Add(new ColorantConversion("332XB", 91, "7968", 104, 100.00));
            this.Add(new ColorantConversion("333PB", 37, "7969", 37, 91.00));
            this.Add(new ColorantConversion("332VA", 42, "7977", 42, 91.00));
            this.Add(new ColorantConversion("339NG", 116, "7985", 4659, 100.00));
            this.Add(new ColorantConversion("339NA", 110, "7987", 4658, 100.00));
        }

        /// <summary>
        /// Does not call base.ApplyConversion; each layer goes through ApplyFormula instead, so the
        /// binder step always follows the base Apply call on that layer.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            this.ApplyFormula(imitation.FirstLayerFormula);

            // A single-layer imitation has no second formula, so the null check skips it rather
            // than passing null into ApplyFormula.
            if (imitation.SecondLayerFormula != null)
            {
                this.ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// Mirrors ApplyConversion, handling the layers in the same order with InvertFormula.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            this.InvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                this.InvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// The binder amount is worked out from the sum after base Apply, not from the incoming
        /// values, so it follows whatever the base step changed.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            base.Apply(formula);

            double concentration = formula.GetSumConcentrations();

            // If 7002 is already in the formula, no second binder is added and the existing one is
            // just scaled with the rest.
            if (!formula.ColorantExists(binder7002.Name))
            {
                double binderConc = concentration*binderConcentration;
                // The final 0 argument is passed to AddColorant unchanged; concentration is then
                // increased so that the later division includes the binder.
                formula.AddColorant(binder7002.Name, binder7002.Number, binderConc, 0);
                concentration += binderConc;

            }

            // Dividing each colorant by the running sum makes the concentrations add up to 1. For
            // example, converted colorants of 30 and 20 give binder 5 and sum 55, ending as 30/55,
            // 20/55 and 5/55.
            foreach (var colorant in formula.Colorants)
            {
                colorant.Concentration /= concentration;
            }
        }

        /// <summary>
        /// Undoes ApplyFormula in reverse order: removing the binder comes first because the
        /// conversion table has no entry for 7002.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(binder7002.Name);
            base.Invert(formula);

            // The scaling from ApplyFormula is not reversed by hand here; the inverted formula is
            // passed to Normalize with 1.
            Normalize(formula, 1);
        }

    }
}
