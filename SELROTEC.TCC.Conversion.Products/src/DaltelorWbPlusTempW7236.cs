/*
 * Holds the DaltelorWbPlus conversion table with two differences: the 355 row maps to W7236, and
 * there is an extra 332SA row. ApplyConversion runs only when a layer holds 355; otherwise it
 * marks the imitation as not converted and changes nothing. A converted layer goes through the
 * same steps as in DaltelorWbPlus: base conversion, W1002 added at 10 percent of the total, then a
 * divide to a total of 1. The inverse strips W1002, inverts and normalizes. CheckIsCompatible
 * tests for the target name W7236, while ApplyConversion tests for the source name 355.
 */
using System;
using System.Linq;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Converts the same source colorants as DaltelorWbPlus, except that 355 maps to W7236 instead of
    /// W1236, and it only changes formulas that contain 355.
    /// </summary>
    public sealed class DaltelorWbPlusTempW7236 : ColorStrengthConversion, IConversionHandler
    {
        /// <summary>
        /// Must stay equal to the entry in DaltelorWbPlus; InvertFormula removes W1002 by this
        /// name.
        /// </summary>
        private static readonly ColorantEntry BinderW1002 = new ColorantEntry("W1002", 349);

        /// <summary>
        /// Binder share relative to the layer total after base.Apply, as in DaltelorWbPlus.
        /// </summary>
        private const double BinderConcentration = 0.10;

        /// <summary>
        /// The base values are identical to those in DaltelorWbPlus; the only extra step is setting
        /// Specification.
        /// </summary>
        public DaltelorWbPlusTempW7236()
            :base(new ProductEntry("Daltelor WB Plus", 87),
                 new ProductEntry("Autowave MM", 18), new DateTime(2014, 12, 1)) 
        {
            // Specification names the only place this converter differs from DaltelorWbPlus: the 355
            // target.
            this.Specification = "W1236 to W7236";
        }

        /// <summary>
        /// Rows here are ordered by source name, apart from the last two, while DaltelorWbPlus
        /// orders by target name; match rows by source name when comparing the tables.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            this.Add(new ColorantConversion("00", 30, "W1100", 395, 91.0));
            this.Add(new ColorantConversion("098", 65, "W1101", 365, 91.0));
            this.Add(new ColorantConversion("101", 31, "W1102", 394, 91.0));
            this.Add(new ColorantConversion("245", 94, "W1144", 350, 91.0));
            this.Add(new ColorantConversion("254", 93, "W1235", 351, 91.0));
            this.Add(new ColorantConversion("266", 123, "W1451", 408, 100.0));
            this.Add(new ColorantConversion("267", 75, "W1452", 360, 91.0));
            this.Add(new ColorantConversion("296", 71, "W1435", 361, 91.0));
            this.Add(new ColorantConversion("332BA", 40, "W1966", 385, 91.0));
            this.Add(new ColorantConversion("332GA", 41, "W1956", 384, 91.0));
            this.Add(new ColorantConversion("332GB", 61, "W1957", 369, 91.0));
            this.Add(new ColorantConversion("332RA", 50, "W1923", 379, 91.0));
            // 332SA to 7925 exists only in this table; DaltelorWbPlus has no row for 332SA.
            this.Add(new ColorantConversion("332SA", 63, "7925", 367, 100.0));
            this.Add(new ColorantConversion("332VA", 42, "W1977", 383, 91.0));
            this.Add(new ColorantConversion("332XB", 91, "W1968", 412, 100.0));
            this.Add(new ColorantConversion("332XG", 78, "W1947", 411, 100.0));
            this.Add(new ColorantConversion("332XS", 79, "W1903", 409, 100.0));
            this.Add(new ColorantConversion("332YA", 62, "W1942", 368, 91.0));
            this.Add(new ColorantConversion("333P", 36, "W1900", 389, 91.0));
            this.Add(new ColorantConversion("333PB", 37, "W1969", 388, 91.0));
            this.Add(new ColorantConversion("333PG", 38, "W1943", 387, 91.0));
            this.Add(new ColorantConversion("333PR", 39, "W1927", 386, 91.0));
            this.Add(new ColorantConversion("334GA", 51, "W1954", 378, 91.0));
            this.Add(new ColorantConversion("334GB", 52, "W1955", 377, 91.0));
            this.Add(new ColorantConversion("334PR", 90, "W1920", 352, 91.0));
            this.Add(new ColorantConversion("334RA", 53, "W1933", 376, 91.0));
            this.Add(new ColorantConversion("334RB", 54, "W1932", 375, 91.0));
            this.Add(new ColorantConversion("334RC", 64, "W1953", 366, 91.0));
            this.Add(new ColorantConversion("334WA", 55, "W1901", 374, 91.0));
            this.Add(new ColorantConversion("334WB", 56, "W1902", 373, 91.0));
            this.Add(new ColorantConversion("334XR", 81, "W1924", 410, 100.0));
            this.Add(new ColorantConversion("334ZA", 60, "W1914", 370, 91.0));
            this.Add(new ColorantConversion("335", 17, "W1459", 399, 91.0));
            this.Add(new ColorantConversion("342", 6, "W1622", 407, 91.0));
            this.Add(new ColorantConversion("350", 109, "W1727", 345, 91.0));
            // This row is the reason this converter exists: 355 maps to W7236 here, while
            // DaltelorWbPlus maps it to W1236.
            this.Add(new ColorantConversion("355", 108, "W7236", 346, 91.0));
            this.Add(new ColorantConversion("356", 95, "W1230", 348, 91.0));
            this.Add(new ColorantConversion("360", 20, "W1239", 397, 91.0));
            this.Add(new ColorantConversion("361", 12, "W1346", 402, 91.0));
            this.Add(new ColorantConversion("379", 46, "7658", 380, 91.0));
            this.Add(new ColorantConversion("400", 35, "W1145", 390, 91.0));
            this.Add(new ColorantConversion("527", 68, "W1221", 364, 91.0));
            this.Add(new ColorantConversion("534", 7, "W1676", 406, 91.0));
            this.Add(new ColorantConversion("537", 69, "W1723", 363, 91.0));
            this.Add(new ColorantConversion("558", 14, "W1434", 400, 91.0));
            this.Add(new ColorantConversion("568", 21, "W1233", 396, 91.0));
            this.Add(new ColorantConversion("575", 8, "W1651", 405, 91.0));
            this.Add(new ColorantConversion("577", 32, "W1545", 393, 91.0));
            this.Add(new ColorantConversion("579", 13, "W1436", 401, 91.0));
            this.Add(new ColorantConversion("599", 57, "W1234", 372, 91.0));
            this.Add(new ColorantConversion("666", 44, "W1000", 382, 95.0));
            this.Add(new ColorantConversion("732", 33, "W1565", 392, 91.0));
            this.Add(new ColorantConversion("744", 34, "W1160", 391, 91.0));
            this.Add(new ColorantConversion("777", 45, "W1001", 381, 91.0));
            this.Add(new ColorantConversion("888C", 82, "W1801", 359, 95.0));
            this.Add(new ColorantConversion("888CC", 83, "W1805", 358, 95.0));
            this.Add(new ColorantConversion("888DC", 84, "W1804", 357, 95.0));
            this.Add(new ColorantConversion("888DF", 85, "W1803", 356, 95.0));
            this.Add(new ColorantConversion("888EC", 86, "W1806", 355, 95.0));
            this.Add(new ColorantConversion("888MS", 87, "W1802", 354, 95.0));
            this.Add(new ColorantConversion("888YA", 88, "W1841", 353, 95.0));
            this.Add(new ColorantConversion("952", 19, "W1322", 398, 91.0));
            this.Add(new ColorantConversion("954", 70, "W1725", 362, 91.0));
            this.Add(new ColorantConversion("971", 11, "W1766", 403, 91.0));
            this.Add(new ColorantConversion("973", 58, "7431", 371, 91.0));
            this.Add(new ColorantConversion("974", 96, "W1432", 347, 91.0));
            this.Add(new ColorantConversion("980", 9, "W1653", 404, 91.0));
            // These last two rows are kept in DaltelorWbPlus as well; both tables must hold the same
            // rows apart from the 355 target.
            this.Add(new ColorantConversion("247", 1018, "W1147", 1022, 100.0));
            this.Add(new ColorantConversion("334RE", 1331, "W1952", 1339, 91.0));
        }

        /// <summary>
        /// Unlike DaltelorWbPlus, conversion here depends on the source toner 355 being present in
        /// a layer.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            // Only convert 355 toners....
            if (!Contains355Toner(imitation))
            {
                // Both layers are left as they were, and ConversionApplied records that nothing
                // was changed.
                imitation.ConversionApplied = false;
                return;
            }

            // Once 355 is found in either layer, both layers are converted, not only the one
            // holding it.
            ApplyFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
                ApplyFormula(imitation.SecondLayerFormula);
        }

        /// <summary>
        /// Short-circuits: the second layer is checked only when the first lacks 355 and Secondcoat
        /// is not null.
        /// </summary>
        private bool Contains355Toner(Imitation imitation)
        {
            return imitation.FirstLayerFormula.ColorantExists("355") ||
                   (imitation.Secondcoat != null && imitation.SecondLayerFormula.ColorantExists("355"));
        }

        /// <summary>
        /// Word-for-word copy of the helper in DaltelorWbPlus; the two copies must stay identical.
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
        /// Runs for any imitation, with no 355 or W7236 test, unlike ApplyConversion.
        /// </summary>
        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);
            if (imitation.SecondLayerFormula != null)
                InvertFormula(imitation.SecondLayerFormula);
        }

        /// <summary>
        /// Same steps as in DaltelorWbPlus, so W1002 ends at 0.1 / 1.1 ≈ 0.0909 of each layer for
        /// any non-zero total; for example, a total of 2 gives binder 0.2 and a divisor of 2.2.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            base.Apply(formula);
            double sumConcentration = 0.0;

            foreach (IFormulaColorant colorant in formula.Colorants)
                sumConcentration += colorant.Concentration;

            double binderConc = BinderConcentration * sumConcentration;

            formula.AddColorant(BinderW1002.Name, BinderW1002.Number, binderConc);
            sumConcentration += binderConc;

            // The divide also covers the W1002 entry just added, so the layer totals 1.
            foreach (IFormulaColorant colorant in formula.Colorants)
                colorant.Concentration /= sumConcentration;

        }

        /// <summary>
        /// W1002 comes off first because no row here has it as a target; Normalize then runs on the
        /// inverted colorants.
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
        /// This is the exact opposite of DaltelorWbPlus.CheckIsCompatible, so a formula is accepted by
        /// only one of the two converters.
        /// </summary>
        protected override bool CheckIsCompatible(IImitation imitation)
        {
            // A true result does not by itself mean ApplyConversion will convert, because that
            // still needs 355 in a layer.
            return ContainsTonerW7236(imitation);
        }
    }
}
