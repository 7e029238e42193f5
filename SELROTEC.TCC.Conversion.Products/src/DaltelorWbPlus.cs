/*
 * Converts the colorants of one or both coats of an imitation through a name-to-name table held by
 * ColorStrengthConversion. Each converted layer then gets binder W1002 and is rescaled to a total
 * of 1. InitializeConversionFactors fills the table, and ApplyConversion and InvertConversion work
 * layer by layer. The first layer is always processed; the second is processed only when it is not
 * null. Inverting strips W1002 before the base inversion and normalizes afterwards, and the W7236
 * test used for compatibility is repeated word for word in DaltelorWbPlusTempW7236.
 */
using System;
using SELROTEC.TCC.Conversion.Interfaces;
using System.Linq;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Applies to every formula and maps 355 to W1236. Formulas holding W7236 are rejected so they
    /// go to DaltelorWbPlusTempW7236 instead.
    /// </summary>
    public sealed class DaltelorWbPlus : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// The binder name and share must match DaltelorWbPlusTempW7236 so that either converter can
        /// invert formulas in the same way.
        /// </summary>
        private static readonly ColorantEntry BinderW1002 = new ColorantEntry("W1002", 349);
        /// <summary>
        /// The binder is added per layer as this fraction of the layer's total after base.Apply,
        /// not of the final total; see ApplyFormula.
        /// </summary>
        private const double BinderConcentration = 0.10;

        /// <summary>
        /// DaltelorWbPlusTempW7236 passes the same two product entries and the same date to the
        /// base.
        /// </summary>
        public DaltelorWbPlus()
            : base(new ProductEntry("Daltelor WB Plus", 87), 
                 new ProductEntry("Autowave MM", 18), new DateTime(2014,12,1))
        {
        }

        /// <summary>
        /// Rows with 95.0 are 666 and the 888 family; rows with 100.0 are 247, 266, 332XS, 334XR,
        /// 332XG and 332XB; every other row uses 91.0.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Rows are ordered by target name. Apart from 355, each row must match the table in
            // DaltelorWbPlusTempW7236.
            this.Add(new ColorantConversion("973", 58, "7431", 371, 91.0));
            this.Add(new ColorantConversion("379", 46, "7658", 380, 91.0));
            this.Add(new ColorantConversion("666", 44, "W1000", 382, 95.0));
            this.Add(new ColorantConversion("777", 45, "W1001", 381, 91.0));
            this.Add(new ColorantConversion("00", 30, "W1100", 395, 91.0));
            this.Add(new ColorantConversion("098", 65, "W1101", 365, 91.0));
            this.Add(new ColorantConversion("101", 31, "W1102", 394, 91.0));
            this.Add(new ColorantConversion("245", 94, "W1144", 350, 91.0));
            this.Add(new ColorantConversion("400", 35, "W1145", 390, 91.0));
            // 247 and 334RE are the only rows with four-digit numbers on both sides.
            this.Add(new ColorantConversion("247", 1018, "W1147", 1022, 100.0));
            this.Add(new ColorantConversion("744", 34, "W1160", 391, 91.0));
            this.Add(new ColorantConversion("527", 68, "W1221", 364, 91.0));
            this.Add(new ColorantConversion("356", 95, "W1230", 348, 91.0));
            this.Add(new ColorantConversion("568", 21, "W1233", 396, 91.0));
            this.Add(new ColorantConversion("599", 57, "W1234", 372, 91.0));
            this.Add(new ColorantConversion("254", 93, "W1235", 351, 91.0));
            // 355 maps to W1236 here; DaltelorWbPlusTempW7236 maps it to W7236 instead.
            this.Add(new ColorantConversion("355", 108, "W1236", 605, 91.0));
            this.Add(new ColorantConversion("360", 20, "W1239", 397, 91.0));
            this.Add(new ColorantConversion("952", 19, "W1322", 398, 91.0));
            this.Add(new ColorantConversion("361", 12, "W1346", 402, 91.0));
            this.Add(new ColorantConversion("974", 96, "W1432", 347, 91.0));
            this.Add(new ColorantConversion("558", 14, "W1434", 400, 91.0));
            this.Add(new ColorantConversion("296", 71, "W1435", 361, 91.0));
            this.Add(new ColorantConversion("579", 13, "W1436", 401, 91.0));
            this.Add(new ColorantConversion("266", 123, "W1451", 408, 100.0));
            this.Add(new ColorantConversion("267", 75, "W1452", 360, 91.0));
            this.Add(new ColorantConversion("335", 17, "W1459", 399, 91.0));
            this.Add(new ColorantConversion("577", 32, "W1545", 393, 91.0));
            this.Add(new ColorantConversion("732", 33, "W1565", 392, 91.0));
            this.Add(new ColorantConversion("342", 6, "W1622", 407, 91.0));
            this.Add(new ColorantConversion("575", 8, "W1651", 405, 91.0));
            this.Add(new ColorantConversion("980", 9, "W1653", 404, 91.0));
            this.Add(new ColorantConversion("534", 7, "W1676", 406, 91.0));
            this.Add(new ColorantConversion("537", 69, "W1723", 363, 91.0));
            this.Add(new ColorantConversion("954", 70, "W1725", 362, 91.0));
            this.Add(new ColorantConversion("350", 109, "W1727", 345, 91.0));
            this.Add(new ColorantConversion("971", 11, "W1766", 403, 91.0));
            this.Add(new ColorantConversion("888C", 82, "W1801", 359, 95.0));
            this.Add(new ColorantConversion("888MS", 87, "W1802", 354, 95.0));
            this.Add(new ColorantConversion("888DF", 85, "W1803", 356, 95.0));
            this.Add(new ColorantConversion("888DC", 84, "W1804", 357, 95.0));
            this.Add(new ColorantConversion("888CC", 83, "W1805", 358, 95.0));
            this.Add(new ColorantConversion("888EC", 86, "W1806", 355, 95.0));
            this.Add(new ColorantConversion("888YA", 88, "W1841", 353, 95.0));
            this.Add(new ColorantConversion("333P", 36, "W1900", 389, 91.0));
            this.Add(new ColorantConversion("334WA", 55, "W1901", 374, 91.0));
            this.Add(new ColorantConversion("334WB", 56, "W1902", 373, 91.0));
            this.Add(new ColorantConversion("332XS", 79, "W1903", 409, 100.0));
            this.Add(new ColorantConversion("334ZA", 60, "W1914", 370, 91.0));
            this.Add(new ColorantConversion("334PR", 90, "W1920", 352, 91.0));
            this.Add(new ColorantConversion("332RA", 50, "W1923", 379, 91.0));
            this.Add(new ColorantConversion("334XR", 81, "W1924", 410, 100.0));
            this.Add(new ColorantConversion("333PR", 39, "W1927", 386, 91.0));
            this.Add(new ColorantConversion("334RB", 54, "W1932", 375, 91.0));
            this.Add(new ColorantConversion("334RA", 53, "W1933", 376, 91.0));
            this.Add(new ColorantConversion("332YA", 62, "W1942", 368, 91.0));
            this.Add(new ColorantConversion("333PG", 38, "W1943", 387, 91.0));
            this.Add(new ColorantConversion("332XG", 78, "W1947", 411, 100.0));
            this.Add(new ColorantConversion("334RE", 1331, "W1952", 1339, 91.0));
            this.Add(new ColorantConversion("334RC", 64, "W1953", 366, 91.0));
            this.Add(new ColorantConversion("334GA", 51, "W1954", 378, 91.0));
            this.Add(new ColorantConversion("334GB", 52, "W1955", 377, 91.0));
            this.Add(new ColorantConversion("332GA", 41, "W1956", 384, 91.0));
            this.Add(new ColorantConversion("332GB", 61, "W1957", 369, 91.0));
            this.Add(new ColorantConversion("332BA", 40, "W1966", 385, 91.0));
            this.Add(new ColorantConversion("332XB", 91, "W1968", 412, 100.0));
            this.Add(new ColorantConversion("333PB", 37, "W1969", 388, 91.0));
            this.Add(new ColorantConversion("332VA", 42, "W1977", 383, 91.0));

        }

        /// <summary>
        /// Only the layer formulas are changed in place; no 355 or W7236 test is made here, so
        /// every imitation that reaches this method is converted.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            
            ApplyFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
                ApplyFormula(imitation.SecondLayerFormula);
        }

 
        /// <summary>
        /// Undoes ApplyConversion layer by layer, with the same null test on the second layer.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
                InvertFormula(imitation.SecondLayerFormula);
        }

        /// <summary>
        /// base.Apply runs first, so the total and the binder below are computed from the formula
        /// as base.Apply leaves it.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            base.Apply(formula);
            double sumConcentration = 0.0;

            foreach (IFormulaColorant colorant in formula.Colorants)
                sumConcentration += colorant.Concentration;

            // The binder is 10 percent of the total and everything is then divided by 1.1 times
            // the total, so for any non-zero total W1002 ends at 0.1 / 1.1 ≈ 0.0909; for example,
            // a total of 0.9 gives binder 0.09 and a divisor of 0.99.
            double binderConc = BinderConcentration * sumConcentration;

            formula.AddColorant(BinderW1002.Name, BinderW1002.Number, binderConc);
            sumConcentration += binderConc;
            
            // The divide also covers the W1002 entry just added, so the layer ends with a total of
            // 1.
            foreach (IFormulaColorant colorant in formula.Colorants)
                colorant.Concentration /= sumConcentration;
            
        }

        /// <summary>
        /// W1002 is not a target of any row, so it is removed before base.Invert and is not put
        /// back; Normalize then runs on what remains.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            formula.Remove(BinderW1002.Name);
            base.Invert(formula);
            // Support conversion to non mix tints systems
            // constant factor will be applied to formula
            Normalize(formula);
        }

        /// <summary>
        /// Looks for the literal name W7236, ignoring case, in Firstcoat and then in Secondcoat,
        /// but only when Secondcoat is not null.
        /// </summary>
        private bool ContainsTonerW7236(IImitation imitation)
        {
            if (imitation.Firstcoat.Colorants.Any(c => c.ColorantName.Equals("W7236", StringComparison.InvariantCultureIgnoreCase)))
                return true;
            else if (imitation.Secondcoat != null && imitation.Secondcoat.Colorants.Any(c => c.ColorantName.Equals("W7236", StringComparison.InvariantCultureIgnoreCase)))
                return true;

            return false;
        }

        /// <summary>
        /// The same helper code sits in DaltelorWbPlusTempW7236; change both copies together so the
        /// two converters keep giving opposite answers.
        /// </summary>
        protected override bool CheckIsCompatible(IImitation imitation)
        {
            // Formulas holding W7236 in either coat are left to DaltelorWbPlusTempW7236.
            return !ContainsTonerW7236(imitation);
        }
    }
}
