using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity conversion for Wandalac with no binder handling: every colorant keeps its name,
    /// number and strength.
    /// </summary>
    public sealed class Wandalac : ColorStrengthConversion, IConversionHandler
    {
        #region Constructor
        
        public Wandalac()
            : base(new ProductEntry("Wandalac", 40),
                   new ProductEntry("Wandalac", 40),
                   DateTime.MinValue)
        {
        }
        
        #endregion
        
        #region Protected Methods

        /// <summary>
        /// Colorant numbers are not in name order (1000 is 22, 1100 is 1); each row pairs a name
        /// with its own number, so a number must be changed together with its name.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("1000", 22, "1000", 22, 100)); // Blanc / Blanc brillant / Blanc rapide
            Add(new ColorantConversion("1001", 16, "1001", 16, 100)); // Blanc / Blanc brillant D2 Blanc base / Blanc brillant D2 Blanc base
            Add(new ColorantConversion("1100", 1, "1100", 1, 100)); // Jaune d'or / Jaune
            Add(new ColorantConversion("1201", 12, "1201", 12, 100)); // Orange acajou / Orange acajou
            Add(new ColorantConversion("1232", 24, "1232", 24, 100)); // Orange acajou / Orange brique
            Add(new ColorantConversion("1240", 3, "1240", 3, 100)); // Rouge vif / Rouge
            Add(new ColorantConversion("1276", 23, "1276", 23, 100)); // -- / Orange cuivre 
            Add(new ColorantConversion("1424", 25, "1424", 25, 100)); // Café foncé / Brun bretelle
            Add(new ColorantConversion("1430", 4, "1430", 4, 100)); // Mauve rouge / Mauve rouge
            Add(new ColorantConversion("1451", 26, "1451", 26, 100)); // Mauve clair / Mauve lilas
            Add(new ColorantConversion("1560", 7, "1560", 7, 100)); // Vert cadic / Vert médium
            Add(new ColorantConversion("1622", 28, "1622", 28, 100)); // Vert cobalt / Vert cobalt
            Add(new ColorantConversion("1653", 18, "1653", 18, 100)); // -- / Vert Selrotec 
            Add(new ColorantConversion("1700", 11, "1700", 11, 100)); // Lavande / Lavande
            Add(new ColorantConversion("1722", 27, "1722", 27, 100)); // Bleu outremer / Bleu umber 
            Add(new ColorantConversion("1860", 2, "1860", 2, 100)); // Bleu ciel / Bleu ciel
            Add(new ColorantConversion("1990", 14, "1990", 14, 100)); // Fortsol / Fortsol
        }

        #endregion
    }
}
