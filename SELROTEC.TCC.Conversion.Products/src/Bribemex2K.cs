using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class serves as the conversion configuration between the Bribemex 2K and Autocryl products.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.ColorStrengthConversion" />
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class Bribemex2K : ColorStrengthConversion, IConversionHandler
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Bribemex2K"/> class.
        /// </summary>
        public Bribemex2K()
            : base(new ProductEntry("Bribemex 2K", 8), new ProductEntry("Autocryl", 2), new DateTime(2007, 12, 7), null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Most factors here are 90.009, with exceptions: 00 at 110.011, 297 at 115.075, 444 at
            // 88.028 and 744 at 90.909. These follow the same values as the Bribemex Asia 2K table.
            this.Add(new ColorantConversion("00", 32, "11", 1, 110.011));
            this.Add(new ColorantConversion("242", 35, "21", 2, 90.009));
            this.Add(new ColorantConversion("253", 36, "71", 3, 90.009));
            this.Add(new ColorantConversion("297", 40, "61", 4, 115.075));
            this.Add(new ColorantConversion("335", 77, "62", 5, 90.009));
            this.Add(new ColorantConversion("359", 45, "31", 6, 90.009));
            this.Add(new ColorantConversion("361", 46, "63", 7, 90.009));
            // 444 is numbered 20 on the right, although the right-hand numbers otherwise run 1 to
            // 19 down the list. It is also the only entry with factor 88.028, about 12 percent
            // below baseline.
            this.Add(new ColorantConversion("444", 47, "01", 20, 88.028));
            this.Add(new ColorantConversion("528", 49, "81", 8, 90.009));
            this.Add(new ColorantConversion("538", 52, "82", 9, 90.009));
            this.Add(new ColorantConversion("558", 54, "65", 10, 90.009));
            this.Add(new ColorantConversion("559", 55, "32", 11, 90.009));
            this.Add(new ColorantConversion("568", 58, "72", 12, 90.009));
            this.Add(new ColorantConversion("575", 61, "41", 13, 90.009));
            this.Add(new ColorantConversion("576", 62, "51", 14, 90.009));
            this.Add(new ColorantConversion("732", 66, "52", 15, 90.009));
            // 90.909 is not the common 90.009. The digits differ and should be kept as written.
            this.Add(new ColorantConversion("744", 67, "22", 16, 90.909));
            this.Add(new ColorantConversion("904", 70, "42", 17, 90.009));
            this.Add(new ColorantConversion("956", 73, "83", 18, 90.009));
            this.Add(new ColorantConversion("971", 74, "84", 19, 90.009));
        }
        #endregion
    }
}
