/*
 * Sets up a same-product color-strength conversion in which each of the 24 colorant rows maps its
 * name and number to themselves with a factor of 100.0. The constructor gives
 * ColorStrengthConversion the same product entry twice, a DateTime.MinValue creation date and a
 * null special-toner list. InitializeConversionFactors supplies the rows, and since nothing else
 * is overridden, formula conversion runs entirely in the base class.
 */
using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products {
    public sealed class WelreroTopcoat : ColorStrengthConversion, IConversionHandler {
        /// <summary>
        /// Product number 181 differs from the 182 that Lorralin2000 uses for its own same-product
        /// pair.
        /// </summary>
        public WelreroTopcoat()

            : base(

                // the product entry to use

                new ProductEntry("Welrero Topcoat", 181),
                new ProductEntry("Welrero Topcoat", 181),


                // last creation date

                DateTime.MinValue,

                null) /* <-- standard conversion */
        {
            /* empty */
        }

        /// <summary>
        /// Some names (G3013, Q7055, Q9030) are shared with Lorralin 2000 but carry different
        /// colorant numbers here (846, 864, 866), so entries are not interchangeable across the two
        /// tables.
        /// </summary>
        protected override void InitializeConversionFactors() {

            // Numbers rise by one per row from 843, so a row's position gives its number: the 24th
            // row, Q9030, is 843 + 23 = 866.
            this.Add(new ColorantConversion("G1389", 843, "G1389", 843, 100.0));
            this.Add(new ColorantConversion("G1390", 844, "G1390", 844, 100.0));
            this.Add(new ColorantConversion("G2001", 845, "G2001", 845, 100.0));
            this.Add(new ColorantConversion("G3013", 846, "G3013", 846, 100.0));
            this.Add(new ColorantConversion("G3028", 847, "G3028", 847, 100.0));
            this.Add(new ColorantConversion("G4001", 848, "G4001", 848, 100.0));
            this.Add(new ColorantConversion("G5004", 849, "G5004", 849, 100.0));
            this.Add(new ColorantConversion("G5005", 850, "G5005", 850, 100.0));
            this.Add(new ColorantConversion("G7002", 851, "G7002", 851, 100.0));
            this.Add(new ColorantConversion("G7003", 852, "G7003", 852, 100.0));
            this.Add(new ColorantConversion("G7005", 853, "G7005", 853, 100.0));
            this.Add(new ColorantConversion("G7007", 854, "G7007", 854, 100.0));
            this.Add(new ColorantConversion("G7055", 855, "G7055", 855, 100.0));
            this.Add(new ColorantConversion("G7286", 856, "G7286", 856, 100.0));
            this.Add(new ColorantConversion("G7400", 857, "G7400", 857, 100.0));
            this.Add(new ColorantConversion("G9004", 858, "G9004", 858, 100.0));
            this.Add(new ColorantConversion("G9088", 859, "G9088", 859, 100.0));
            this.Add(new ColorantConversion("G9099", 860, "G9099", 860, 100.0));
            this.Add(new ColorantConversion("G9280", 861, "G9280", 861, 100.0));
            this.Add(new ColorantConversion("G9281", 862, "G9281", 862, 100.0));
            // H1021 is the only H name; the prefix changes from G to H to Q while the numbers keep
            // running 863, 864, 865.
            this.Add(new ColorantConversion("H1021", 863, "H1021", 863, 100.0));
            this.Add(new ColorantConversion("Q7055", 864, "Q7055", 864, 100.0));
            this.Add(new ColorantConversion("Q8154", 865, "Q8154", 865, 100.0));
            // As in the other same-product tables, every factor is 100.0.
            this.Add(new ColorantConversion("Q9030", 866, "Q9030", 866, 100.0));
        }
    }
}
