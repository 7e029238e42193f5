using SELROTEC.TCC.Conversion.Interfaces;
using System;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// This class serves as the conversion configuration between the Dynacoat 420 Topcoat and Autocryl Plus products.
    /// </summary>
    /// <seealso cref="SELROTEC.TCC.Conversion.ColorStrengthConversion" />
    /// <seealso cref="SELROTEC.TCC.Conversion.IConversionHandler" />
    public sealed class Dynacoat2KTopcoat420 : ColorStrengthConversion, IConversionHandler
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Dynacoat2KTopcoat420"/> class.
        /// </summary>
        public Dynacoat2KTopcoat420()
            : base(new ProductEntry("Dynacoat 420 Topcoat", 88), new ProductEntry("Autocryl Plus", 9), new DateTime(2007, 8, 6), null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Initializes the conversion factors.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The left-hand codes, numbers and factors match the Autocryl Plus LV and Bribemex
            // Topcoat 420 tables. Only the right-hand codes and numbers differ, so a factor change
            // made here usually belongs in those tables too.
            this.Add(new ColorantConversion("444", 22, "8000", 21, 100));
            // The numbers on the two sides follow separate schemes, here 1 against 20. An entry
            // cannot be derived from its position or its paired number.
            this.Add(new ColorantConversion("A065", 1, "8060", 20, 100));
            this.Add(new ColorantConversion("A110", 2, "8100", 15, 111.732));
            this.Add(new ColorantConversion("A140", 3, "8140", 19, 98.768));
            this.Add(new ColorantConversion("A160", 4, "8160", 18, 106.818));
            this.Add(new ColorantConversion("A220", 5, "8271", 13, 120.982));
            this.Add(new ColorantConversion("A235", 6, "8234", 11, 108.66));
            this.Add(new ColorantConversion("A237", 7, "8235", 8, 133.7));
            this.Add(new ColorantConversion("A273", 8, "8220", 10, 109.053));
            this.Add(new ColorantConversion("A275", 9, "8725", 9, 105.417));
            this.Add(new ColorantConversion("A277", 10, "8722", 12, 139.32));
            this.Add(new ColorantConversion("A345", 11, "8328", 14, 96.873));
            // The factor 192.58 is shared with the other Autocryl Plus tables. Copy it exactly
            // when adding a related entry, because a rounded value changes the converted strength.
            this.Add(new ColorantConversion("A432", 12, "8436", 5, 192.58));
            this.Add(new ColorantConversion("A438", 13, "8438", 4, 94.384));
            this.Add(new ColorantConversion("A450", 25, "8450", 22, 108.534));
            this.Add(new ColorantConversion("A454", 15, "8455", 6, 116.65));
            this.Add(new ColorantConversion("A546", 16, "8542", 16, 107.754));
            this.Add(new ColorantConversion("A565", 17, "8564", 17, 107.066));
            // The right-hand numbers run from 1 to 22 in an order unrelated to the left side. Look
            // up each entry on its own rather than by sequence.
            this.Add(new ColorantConversion("A653", 18, "8651", 1, 191.406));
            this.Add(new ColorantConversion("A675", 20, "8671", 2, 238.208));
            this.Add(new ColorantConversion("A767", 23, "8767", 3, 190.275));
        }
        #endregion
    }
}
