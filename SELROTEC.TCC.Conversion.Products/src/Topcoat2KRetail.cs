using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Retail to Retail identity mapping: same product on both sides, so conversion leaves names,
    /// numbers and strengths as they are.
    /// </summary>
    public sealed class Topcoat2KRetail : ColorStrengthConversion, IConversionHandler
    { 
        #region Constructor

        /// <summary>
        /// DateTime.MinValue is passed where the other conversions give a specific date.
        /// </summary>
        public Topcoat2KRetail()
            : base(new ProductEntry("Topcoat 2K Retail", 50),
                   new ProductEntry("Topcoat 2K Retail", 50),
                   DateTime.MinValue)
        {
        }

        #endregion
        
        #region Protected Methods

        /// <summary>
        /// Every row maps a colorant to itself with strength 100. The rows are sorted by name,
        /// unlike the BT90 table, but order does not change the mapping. A colorant missing from
        /// this table is missing from the conversion too.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("9000", 1, "9000", 1, 100)); // Blanc / Base Blanche 
            Add(new ColorantConversion("9050", 2, "9050", 2, 100)); // Métallisé Gris Argent / Métallisé Gris Argent 
            Add(new ColorantConversion("9100", 3, "9100", 3, 100)); // Jaune / Jaune 
            Add(new ColorantConversion("9150", 4, "9150", 4, 100)); // Orange / Orange
            Add(new ColorantConversion("9160", 28, "9160", 28, 100)); // Orange Doré / Orange Doré 
            Add(new ColorantConversion("9190", 7, "9190", 7, 100)); // Vert Marin / Vert Marin 
            Add(new ColorantConversion("9230", 9, "9230", 9, 100)); // Gris Clair / Gris Clair 
            Add(new ColorantConversion("9270", 10, "9270", 10, 100)); // Gris Foncé / Gris Foncé 
            Add(new ColorantConversion("9280", 11, "9280", 11, 100)); // Noir / Noir
            Add(new ColorantConversion("9340", 24, "9340", 24, 100)); // Safran / Safran
            Add(new ColorantConversion("9400", 27, "9400", 27, 100)); // Bleu Ciel Opaque / Bleu Ciel Opaque 
            Add(new ColorantConversion("9420", 13, "9420", 13, 100)); // Bleu Ciel / Bleu Ciel 
            Add(new ColorantConversion("9430", 25, "9430", 25, 100)); // Bleu Foncé Opaque / Bleu Foncé Opaque 
            Add(new ColorantConversion("9450", 26, "9450", 26, 100)); // Bleu Clair Opaque / Bleu Clair Opaque 
            Add(new ColorantConversion("9560", 15, "9560", 15, 100)); // Rose / Rose 
            Add(new ColorantConversion("9600", 16, "9600", 16, 100)); // Rouge / Rouge 
            Add(new ColorantConversion("9610", 29, "9610", 29, 100)); // Rouge Clair Opaque / Rouge Clair Opaque 
            Add(new ColorantConversion("9650", 17, "9650", 17, 100)); // Bordeaux / Bordeaux 
            Add(new ColorantConversion("9710", 18, "9710", 18, 100)); // Rouge Orangé Clair / Rouge Orangé Clair 
            Add(new ColorantConversion("9720", 19, "9720", 19, 100)); // Rouge Orangé Clair 40% / Rouge Orangé Clair 40% 
            Add(new ColorantConversion("9760", 20, "9760", 20, 100)); // Rouge Orangé Foncé / Rouge Orangé Foncé 
            Add(new ColorantConversion("9810", 21, "9810", 21, 100)); // Vert Clair / Vert Clair 
            Add(new ColorantConversion("9830", 22, "9830", 22, 100)); // Mélèze Clair / Mélèze Clair 
            Add(new ColorantConversion("9850", 23, "9850", 23, 100)); // Mélèze Foncé / Mélèze Foncé 
            Add(new ColorantConversion("9290", 30, "9290", 30, 100)); // Gris Moyen Opaque / Gris Moyen Opaque
        }

        #endregion
    }
}
