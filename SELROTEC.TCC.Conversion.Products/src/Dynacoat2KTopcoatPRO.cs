/*
 * Maps colorants between two different product entries, so each row pairs a source name and number
 * with another name and number. The constructor passes both entries, a fixed creation date and a
 * null special-toner list to ColorStrengthConversion. InitializeConversionFactors fills a 22-row
 * table, and since nothing else is overridden, the base class applies and inverts it.
 */
using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products {
    public sealed class Dynacoat2KTopcoatPRO : ColorStrengthConversion, IConversionHandler {
        public Dynacoat2KTopcoatPRO()

            : base(

                // the product entry to use

                new ProductEntry("Dynacoat 2K Topcoat PRO", 83),
                new ProductEntry("Autocryl Plus", 9),

                // last creation date

                new DateTime(2015, 10, 15),

                null) /* <-- standard conversion */
        {
            /* empty */
        }

        protected override void InitializeConversionFactors() {

            // Rows follow name order, not number order: "444" (22 to 804) comes first, and A450
            // (25 to 806) sits between A438 (13 to 797) and A452 (14 to 798).
            this.Add(new ColorantConversion("444", 22, "9000", 804, 100.0));
            this.Add(new ColorantConversion("A065", 1, "9060", 785, 100.0));
            this.Add(new ColorantConversion("A110", 2, "9100", 786, 100.0));
            this.Add(new ColorantConversion("A140", 3, "9140", 787, 100.0));
            this.Add(new ColorantConversion("A160", 4, "9160", 788, 100.0));
            this.Add(new ColorantConversion("A220", 5, "9271", 789, 100.0));
            this.Add(new ColorantConversion("A235", 6, "9234", 790, 100.0));
            this.Add(new ColorantConversion("A237", 7, "9235", 791, 100.0));
            this.Add(new ColorantConversion("A273", 8, "9220", 792, 100.0));
            this.Add(new ColorantConversion("A275", 9, "9725", 793, 100.0));
            this.Add(new ColorantConversion("A277", 10, "9722", 794, 100.0));
            this.Add(new ColorantConversion("A345", 11, "9328", 795, 100.0));
            this.Add(new ColorantConversion("A432", 12, "9436", 796, 100.0));
            this.Add(new ColorantConversion("A438", 13, "9438", 797, 100.0));
            // Target numbers fill 785 to 806 without a gap, while source numbers skip 19, 21 and
            // 24.
            this.Add(new ColorantConversion("A450", 25, "9450", 806, 100.0));
            this.Add(new ColorantConversion("A452", 14, "9452", 798, 100.0));
            this.Add(new ColorantConversion("A454", 15, "9455", 799, 100.0));
            this.Add(new ColorantConversion("A546", 16, "9542", 800, 100.0));
            this.Add(new ColorantConversion("A565", 17, "9564", 801, 100.0));
            this.Add(new ColorantConversion("A653", 18, "9651", 802, 100.0));
            this.Add(new ColorantConversion("A675", 20, "9671", 803, 100.0));
            // Every factor in this table is 100.0.
            this.Add(new ColorantConversion("A767", 23, "9767", 805, 100.0));
        }
    }
}
