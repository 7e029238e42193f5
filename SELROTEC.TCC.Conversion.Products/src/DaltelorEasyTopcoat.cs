/*
 * Defines a color-strength conversion whose two product entries are identical, so each colorant
 * row maps a name and number onto itself. The constructor hands ColorStrengthConversion both
 * entries, a fixed creation date and a null special-toner list. InitializeConversionFactors
 * supplies the 12 rows, and nothing else is overridden.
 */
using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products {
    public sealed class DaltelorEasyTopcoat : ColorStrengthConversion, IConversionHandler {

        /// <summary>
        /// Null in place of a special-toner array sets this class apart from TallaBexcoatPRO, which
        /// passes a one-element array holding Q065.
        /// </summary>
        public DaltelorEasyTopcoat()

            : base(

                // the product entry to use

                new ProductEntry("Daltelor Easy Topcoat", 121),
                new ProductEntry("Daltelor Easy Topcoat", 121),

                // last creation date

                new DateTime(2015, 10, 19),

                null) /* <-- standard conversion */
        {
            /* empty */
        }

        protected override void InitializeConversionFactors() {

            // Numbers run from 807 to 818 in row order, and every factor is 100.0.
            this.Add(new ColorantConversion("510110", 807, "510110", 807, 100.0));
            this.Add(new ColorantConversion("510140", 808, "510140", 808, 100.0));
            this.Add(new ColorantConversion("510160", 809, "510160", 809, 100.0));
            this.Add(new ColorantConversion("510237", 810, "510237", 810, 100.0));
            this.Add(new ColorantConversion("510273", 811, "510273", 811, 100.0));
            this.Add(new ColorantConversion("510275", 812, "510275", 812, 100.0));
            this.Add(new ColorantConversion("510432", 813, "510432", 813, 100.0));
            this.Add(new ColorantConversion("510438", 814, "510438", 814, 100.0));
            this.Add(new ColorantConversion("510454", 815, "510454", 815, 100.0));
            this.Add(new ColorantConversion("510565", 816, "510565", 816, 100.0));
            this.Add(new ColorantConversion("510653", 817, "510653", 817, 100.0));
            this.Add(new ColorantConversion("510767", 818, "510767", 818, 100.0));
        }
    }
}
