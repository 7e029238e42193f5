using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class serves as the conversion configuration between the Bribemex Asia 2K and Autocryl products.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.ColorStrengthConversion" />
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class BribemexAsia2K : ColorStrengthConversion, IConversionHandler
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="BribemexAsia2K"/> class.
        /// </summary>
        public BribemexAsia2K()
            : base(new ProductEntry("Bribemex Asia 2K", 53), new ProductEntry("Autocryl", 2), new DateTime(2000, 11, 18), null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The left-hand codes and the right-hand codes match the Bribemex 2K table. Only some
            // right-hand numbers differ, for example 71 maps to 26 here but 3 there, so the
            // numbers must come from this product.
            this.Add(new ColorantConversion("242", 35, "21", 2, 90.009));
            this.Add(new ColorantConversion("253", 36, "71", 26, 90.009));
            this.Add(new ColorantConversion("297", 40, "61", 23, 115.075));
            this.Add(new ColorantConversion("335", 77, "62", 24, 90.009));
            this.Add(new ColorantConversion("359", 45, "31", 6, 90.009));
            this.Add(new ColorantConversion("361", 46, "63", 25, 90.009));
            // 444 uses factor 88.028, the lowest in the table, about 12 percent below the 100
            // baseline.
            this.Add(new ColorantConversion("444", 47, "01", 31, 88.028));
            this.Add(new ColorantConversion("528", 49, "81", 28, 90.009));
            this.Add(new ColorantConversion("538", 52, "82", 9, 90.009));
            this.Add(new ColorantConversion("558", 54, "65", 10, 90.009));
            this.Add(new ColorantConversion("559", 55, "32", 22, 90.009));
            this.Add(new ColorantConversion("568", 58, "72", 27, 90.009));
            this.Add(new ColorantConversion("575", 61, "41", 13, 90.009));
            this.Add(new ColorantConversion("576", 62, "51", 14, 90.009));
            this.Add(new ColorantConversion("732", 66, "52", 15, 90.009));
            // 90.909 differs from the surrounding 90.009 values and matches the 744 entry in the
            // other Autocryl tables.
            this.Add(new ColorantConversion("744", 67, "22", 16, 90.909));
            this.Add(new ColorantConversion("904", 70, "42", 17, 90.009));
            this.Add(new ColorantConversion("956", 73, "83", 29, 90.009));
            this.Add(new ColorantConversion("971", 74, "84", 30, 90.009));
            // The 00 entry is added last here, while the other tables list it first. Its factor of
            // 110.011 is the same as in those tables.
            this.Add(new ColorantConversion("00", 32, "11", 1, 110.011));
        }
        #endregion
    }
}
