using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class serves as the conversion configuration between the Dalvitia BT and Autocryl products.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.ColorStrengthConversion" />
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class DalvitiaBT : ColorStrengthConversion, IConversionHandler
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DalvitiaBT"/> class.
        /// </summary>
        public DalvitiaBT()
            : base(new ProductEntry("Dalvitia BT", 7), new ProductEntry("Autocryl", 2), new DateTime(1988, 3, 31), null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // This table uses the Autocryl code set on the left, with codes such as 00 and 444
            // numbered 32 and 47. These differ from the Autocryl Plus numbering, so codes must be
            // read together with their product.
            this.Add(new ColorantConversion("00", 32, "300", 219, 110.011));
            this.Add(new ColorantConversion("242", 35, "395", 232, 100));
            this.Add(new ColorantConversion("253", 36, "290", 217, 100));
            this.Add(new ColorantConversion("297", 40, "291", 218, 115.075));
            this.Add(new ColorantConversion("335", 77, "373", 15, 100));
            this.Add(new ColorantConversion("359", 45, "293", 293, 100));
            // 90.009 recurs across several entries and matches the Bribemex tables. Against the 100
            // baseline it means roughly 10 percent weaker.
            this.Add(new ColorantConversion("361", 46, "473", 242, 90.009));
            this.Add(new ColorantConversion("444", 47, "475", 244, 100));
            this.Add(new ColorantConversion("528", 49, "388", 240, 90.009));
            this.Add(new ColorantConversion("538", 52, "326", 228, 100));
            this.Add(new ColorantConversion("558", 54, "312", 220, 100));
            this.Add(new ColorantConversion("559", 55, "322", 224, 100));
            this.Add(new ColorantConversion("568", 58, "462", 241, 90.009));
            this.Add(new ColorantConversion("575", 61, "325", 227, 100));
            this.Add(new ColorantConversion("576", 62, "327", 229, 100));
            this.Add(new ColorantConversion("732", 66, "363", 231, 100));
            // 90.909 differs from the common 90.009 in a single digit, and the same value appears
            // for 744 in the Bribemex tables. Do not normalise it to 90.009.
            this.Add(new ColorantConversion("744", 67, "399", 233, 90.909));
            this.Add(new ColorantConversion("904", 70, "352", 230, 100));
            // 923 is numbered 57 here, and 335 is numbered 77, out of the otherwise rising order.
            // The numbers come from the product data, not from their position in the list.
            this.Add(new ColorantConversion("923", 57, "372", 16, 100));
            this.Add(new ColorantConversion("956", 73, "324", 226, 100));
            this.Add(new ColorantConversion("971", 74, "474", 243, 90.009));
        }
        #endregion
    }
}
