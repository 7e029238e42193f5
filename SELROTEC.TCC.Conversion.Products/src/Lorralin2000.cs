/*
 * Registers a same-product color-strength conversion: both product entries are identical, so each
 * of the 23 rows maps a colorant name and number onto itself with factor 100.0. The constructor
 * passes the entries, a creation date and a null special-toner list to ColorStrengthConversion,
 * and InitializeConversionFactors supplies the rows. No apply or invert step is overridden, so the
 * base class alone converts formulas.
 */
using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products {
    /// <summary>
    /// Beyond the constructor, the class only provides the factor table, so extending it means
    /// adding ColorantConversion rows.
    /// </summary>
    public sealed class Lorralin2000 : ColorStrengthConversion, IConversionHandler {
        /// <summary>
        /// DateTime.MinValue stands as the creation date, unlike the dated Daltelor and Dynacoat
        /// products.
        /// </summary>
        public Lorralin2000()

            : base(

                // the product entry to use

                new ProductEntry("Lorralin 2000", 182),
                new ProductEntry("Lorralin 2000", 182),

                // last creation date

                DateTime.MinValue,

                null) /* <-- standard conversion */
        {
            /* empty */
        }

        /// <summary>
        /// Colorant numbers 890 to 912 run contiguously and match on both sides; G3013, Q7055 and
        /// Q9030 also appear in the Welrero table, but under other numbers.
        /// </summary>
        protected override void InitializeConversionFactors() {

            // Each row gives a first name and number, a second name and number, and a factor;
            // Dynacoat2KTopcoatPRO shows rows where the two pairs differ.
            this.Add(new ColorantConversion("F1247", 890, "F1247", 890, 100.0));
            this.Add(new ColorantConversion("F1248", 891, "F1248", 891, 100.0));
            this.Add(new ColorantConversion("F2001", 892, "F2001", 892, 100.0));
            this.Add(new ColorantConversion("F4001", 893, "F4001", 893, 100.0));
            this.Add(new ColorantConversion("F5001", 894, "F5001", 894, 100.0));
            this.Add(new ColorantConversion("F5073", 895, "F5073", 895, 100.0));
            this.Add(new ColorantConversion("F7001", 896, "F7001", 896, 100.0));
            this.Add(new ColorantConversion("F7002", 897, "F7002", 897, 100.0));
            this.Add(new ColorantConversion("F7004", 898, "F7004", 898, 100.0));
            this.Add(new ColorantConversion("F7046", 899, "F7046", 899, 100.0));
            this.Add(new ColorantConversion("F7207", 900, "F7207", 900, 100.0));
            this.Add(new ColorantConversion("F7247", 901, "F7247", 901, 100.0));
            this.Add(new ColorantConversion("F7405", 902, "F7405", 902, 100.0));
            this.Add(new ColorantConversion("F8001", 903, "F8001", 903, 100.0));
            this.Add(new ColorantConversion("F9003", 904, "F9003", 904, 100.0));
            this.Add(new ColorantConversion("F9097", 905, "F9097", 905, 100.0));
            this.Add(new ColorantConversion("F9098", 906, "F9098", 906, 100.0));
            this.Add(new ColorantConversion("F9099", 907, "F9099", 907, 100.0));
            this.Add(new ColorantConversion("F9128", 908, "F9128", 908, 100.0));
            this.Add(new ColorantConversion("FL201", 909, "FL201", 909, 100.0));
            // Unlike TallaBexcoatPRO, whose factors are mostly 88.9, 91.99 or 95.25, no row here
            // departs from 100.0.
            this.Add(new ColorantConversion("G3013", 910, "G3013", 910, 100.0));
            this.Add(new ColorantConversion("Q7055", 911, "Q7055", 911, 100.0));
            this.Add(new ColorantConversion("Q9030", 912, "Q9030", 912, 100.0));
        }
    }
}
