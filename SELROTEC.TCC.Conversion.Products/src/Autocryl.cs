/*
 * Builds an identity table for Autocryl. The constructor gives the base class the same product
 * entry ("Autocryl", 2) on both sides, DateTime.MinValue and null. InitializeConversionFactors
 * then calls Add once for each of the 31 rows, and every row pairs a code and number with the same
 * code and number at factor 100.
 */
using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class serves as the conversion configuration between Autocryl and Autocryl products.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.ColorStrengthConversion" />
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class Autocryl : ColorStrengthConversion, IConversionHandler
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Autocryl"/> class.
        /// </summary>
        public Autocryl()
            : base(new ProductEntry("Autocryl", 2), new ProductEntry("Autocryl", 2), DateTime.MinValue, null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Rows are in code order, not number order. The numbers run from 32 to 78 with gaps,
            // so a code's number cannot be worked out from its position and must stay as listed.
            this.Add(new ColorantConversion("00", 32, "00", 32, 100));
            this.Add(new ColorantConversion("242", 35, "242", 35, 100));
            this.Add(new ColorantConversion("253", 36, "253", 36, 100));
            this.Add(new ColorantConversion("297", 40, "297", 40, 100));
            this.Add(new ColorantConversion("330C", 41, "330C", 41, 100));
            this.Add(new ColorantConversion("330CC", 42, "330CC", 42, 100));
            // 330EC has number 78 but sits before 330M with 43, so keep each code with its own
            // number when you move or insert rows.
            this.Add(new ColorantConversion("330EC", 78, "330EC", 78, 100));
            this.Add(new ColorantConversion("330M", 43, "330M", 43, 100));
            this.Add(new ColorantConversion("330MS", 44, "330MS", 44, 100));
            // Bribemex 2K, Bribemex Asia 2K and Dalvitia BT use this same 335/77 pair as their
            // first code and number.
            this.Add(new ColorantConversion("335", 77, "335", 77, 100));
            this.Add(new ColorantConversion("359", 45, "359", 45, 100));
            this.Add(new ColorantConversion("361", 46, "361", 46, 100));
            this.Add(new ColorantConversion("444", 47, "444", 47, 100));
            this.Add(new ColorantConversion("528", 49, "528", 49, 100));
            this.Add(new ColorantConversion("530", 50, "530", 50, 100));
            this.Add(new ColorantConversion("538", 52, "538", 52, 100));
            this.Add(new ColorantConversion("557", 53, "557", 53, 100));
            this.Add(new ColorantConversion("558", 54, "558", 54, 100));
            this.Add(new ColorantConversion("559", 55, "559", 55, 100));
            this.Add(new ColorantConversion("568", 58, "568", 58, 100));
            this.Add(new ColorantConversion("575", 61, "575", 61, 100));
            this.Add(new ColorantConversion("576", 62, "576", 62, 100));
            this.Add(new ColorantConversion("579", 63, "579", 63, 100));
            this.Add(new ColorantConversion("630", 64, "630", 64, 100));
            this.Add(new ColorantConversion("732", 66, "732", 66, 100));
            this.Add(new ColorantConversion("744", 67, "744", 67, 100));
            this.Add(new ColorantConversion("904", 70, "904", 70, 100));
            // 923 has number 57, lower than its neighbours 904 (70) and 956 (73). Dalvitia BT uses
            // the same 923/57 pair, and neither Bribemex table lists 923.
            this.Add(new ColorantConversion("923", 57, "923", 57, 100));
            this.Add(new ColorantConversion("956", 73, "956", 73, 100));
            this.Add(new ColorantConversion("971", 74, "971", 74, 100));
            // 977 appears in no other table here, and neither do the 330-series codes, 530, 557,
            // 579 and 630.
            this.Add(new ColorantConversion("977", 75, "977", 75, 100));
        }
        #endregion
    }
}
