/*
 * Pairs Autocryl Plus LV (number 19) with Autocryl Plus (9), and passes both entries, a fixed
 * DateTime and null to the base class. InitializeConversionFactors adds 22 rows through Add.
 * Except for 444, each row maps an A-prefixed code to the R-prefixed code with the same digits and
 * the same number, so only the factor varies.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class serves as the conversion configuration between the Autocryl Plus LV and Autocryl Plus products.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.ColorStrengthConversion" />
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class AutocrylPlusLV : ColorStrengthConversion, IConversionHandler
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AutocrylPlusLV"/> class.
        /// </summary>
        public AutocrylPlusLV()
            : base(new ProductEntry("Autocryl Plus LV", 19), new ProductEntry("Autocryl Plus", 9), new DateTime(2005, 8, 3), null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // 444 is the only code that stays the same on both sides. It uses number 22 and factor
            // 100.
            this.Add(new ColorantConversion("444", 22, "444", 22, 100));
            this.Add(new ColorantConversion("A065", 1, "R065", 1, 100));
            // Factors are set per row. Here 111.732 stands against 100 for A065 just above, so no
            // single scale can replace the listed values.
            this.Add(new ColorantConversion("A110", 2, "R110", 2, 111.732));
            this.Add(new ColorantConversion("A140", 3, "R140", 3, 98.768));
            this.Add(new ColorantConversion("A160", 4, "R160", 4, 106.818));
            this.Add(new ColorantConversion("A220", 5, "R220", 5, 120.982));
            this.Add(new ColorantConversion("A235", 6, "R235", 6, 108.66));
            this.Add(new ColorantConversion("A237", 7, "R237", 7, 133.7));
            this.Add(new ColorantConversion("A273", 8, "R273", 8, 109.053));
            this.Add(new ColorantConversion("A275", 9, "R275", 9, 105.417));
            this.Add(new ColorantConversion("A277", 10, "R277", 10, 139.32));
            this.Add(new ColorantConversion("A345", 11, "R345", 11, 96.873));
            this.Add(new ColorantConversion("A432", 12, "R432", 12, 192.58));
            this.Add(new ColorantConversion("A438", 13, "R438", 13, 94.384));
            // A450 has number 25 and sits between 13 and 14. It shares 108.534 with A452 below,
            // and that is the only repeated factor apart from 100.
            this.Add(new ColorantConversion("A450", 25, "R450", 25, 108.534));
            this.Add(new ColorantConversion("A452", 14, "R452", 14, 108.534));
            this.Add(new ColorantConversion("A454", 15, "R454", 15, 116.65));
            this.Add(new ColorantConversion("A546", 16, "R546", 16, 107.754));
            this.Add(new ColorantConversion("A565", 17, "R565", 17, 107.066));
            this.Add(new ColorantConversion("A653", 18, "R653", 18, 191.406));
            // 238.208 is the largest factor in the table. Numbers 19, 21 and 24 are not used on
            // either side.
            this.Add(new ColorantConversion("A675", 20, "R675", 20, 238.208));
            this.Add(new ColorantConversion("A767", 23, "R767", 23, 190.275));
        }
        #endregion
    }
}
