/*
 * Pairs Bribemex Topcoat 420 (number 20) with Autocryl Plus (9), and passes both entries, a fixed
 * DateTime and null to the base class. InitializeConversionFactors adds 22 rows through Add. The
 * first code, first number and factor of every row repeat the Autocryl Plus LV table exactly, so
 * only the second code and number belong to this product.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class serves as the conversion configuration between the Bribemex Topcoat 420 and Autocryl Plus products.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.ColorStrengthConversion" />
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class BribemexTopcoat420 : ColorStrengthConversion, IConversionHandler
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BribemexTopcoat420"/> class.
        /// </summary>
        public BribemexTopcoat420()
            : base(new ProductEntry("Bribemex Topcoat 420", 20), new ProductEntry("Autocryl Plus", 9), new DateTime(2004, 4, 4), null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The second numbers cover 1 to 22 and use each value once. The first numbers instead
            // skip 19, 21 and 24 and go up to 25.
            this.Add(new ColorantConversion("444", 22, "01", 21, 100));
            this.Add(new ColorantConversion("A065", 1, "06", 20, 100));
            this.Add(new ColorantConversion("A110", 2, "11", 15, 111.732));
            this.Add(new ColorantConversion("A140", 3, "23", 19, 98.768));
            this.Add(new ColorantConversion("A160", 4, "22", 18, 106.818));
            this.Add(new ColorantConversion("A220", 5, "81", 13, 120.982));
            this.Add(new ColorantConversion("A235", 6, "72", 11, 108.66));
            // 132 is the only three-digit second code, and every other second code has two digits.
            this.Add(new ColorantConversion("A237", 7, "132", 8, 133.7));
            this.Add(new ColorantConversion("A273", 8, "31", 10, 109.053));
            this.Add(new ColorantConversion("A275", 9, "83", 9, 105.417));
            this.Add(new ColorantConversion("A277", 10, "82", 12, 139.32));
            this.Add(new ColorantConversion("A345", 11, "71", 14, 96.873));
            this.Add(new ColorantConversion("A432", 12, "65", 5, 192.58));
            this.Add(new ColorantConversion("A438", 13, "63", 4, 94.384));
            this.Add(new ColorantConversion("A450", 25, "60", 22, 108.534));
            // The Dynacoat 420 Topcoat table has no A452 row, but its other second numbers match
            // the ones here.
            this.Add(new ColorantConversion("A452", 14, "61", 7, 108.534));
            this.Add(new ColorantConversion("A454", 15, "62", 6, 116.65));
            this.Add(new ColorantConversion("A546", 16, "51", 16, 107.754));
            this.Add(new ColorantConversion("A565", 17, "52", 17, 107.066));
            this.Add(new ColorantConversion("A653", 18, "41", 1, 191.406));
            this.Add(new ColorantConversion("A675", 20, "43", 2, 238.208));
            // A653, A675 and A767 take second numbers 1, 2 and 3, and their factors of about 190
            // and above are, with A432, the largest in the table.
            this.Add(new ColorantConversion("A767", 23, "84", 3, 190.275));
        }
        #endregion
    }
}
