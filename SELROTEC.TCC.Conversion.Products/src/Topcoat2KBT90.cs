using System;

using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    public sealed class Topcoat2KBT90 : ColorStrengthConversion, IConversionHandler
    {
        #region Fields

        /// <summary>
        /// Binder colorant that the inverse direction looks for by name; only its name and number
        /// are used here, the 2 is written back when a reduced amount is re-added.
        /// </summary>
        private static readonly IColorantEntry Binder9010 = new ColorantEntry("9010", 2);

        /// <summary>
        /// The binder handler type shares this class's name but lives in the BinderHandlers
        /// namespace, so it is spelled out in full to avoid binding to this class itself.
        /// </summary>
        private readonly BinderHandlerBase _binderHandler = new SELROTEC.TCC.Conversion.Products.BinderHandlers.Topcoat2KBT90();
        
        #endregion

        #region Constructor
        
        /// <summary>
        /// Converts from Topcoat 2K BT90 to Topcoat 2K Retail; the first entry is the source
        /// product, the second the target.
        /// </summary>
        public Topcoat2KBT90()
            : base(new ProductEntry("Topcoat 2K BT90", 55),
                   new ProductEntry("Topcoat 2K Retail", 50),
                   new DateTime(2007, 5, 23))
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Every row keeps its colorant number and a strength of 100, so only the 9050 row renames
        /// anything. A new row must keep a unique source name, or the inverse lookup on the target
        /// side becomes ambiguous.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("9000", 1, "9000", 1, 100)); // Blanc / Base Blanche 
            // The only row that changes the colorant: 9050 in the source becomes 9010 in the
            // target, which is the same name the inverse treats as binder.
            Add(new ColorantConversion("9050", 2, "9010", 2, 100)); // Métallisé Gris Argent / Retail Métallisé Gris Argent
            Add(new ColorantConversion("9100", 3, "9100", 3, 100)); // Jaune / Jaune
            Add(new ColorantConversion("9150", 4, "9150", 4, 100)); // Orange / Orange
            Add(new ColorantConversion("9190", 7, "9190", 7, 100)); // Vert Marin / Vert Marin
            Add(new ColorantConversion("9230", 9, "9230", 9, 100)); // Gris Clair / Gris Clair
            Add(new ColorantConversion("9270", 10, "9270", 10, 100)); // Gris Foncé / Gris Foncé
            Add(new ColorantConversion("9280", 11, "9280", 11, 100)); // Noir / Noir
            Add(new ColorantConversion("9420", 13, "9420", 13, 100)); // Bleu Ciel / Bleu Ciel
            Add(new ColorantConversion("9560", 15, "9560", 15, 100)); // Rose / Rose
            Add(new ColorantConversion("9600", 16, "9600", 16, 100)); // Rouge / Rouge
            Add(new ColorantConversion("9650", 17, "9650", 17, 100)); // Bordeaux / Bordeaux
            Add(new ColorantConversion("9710", 18, "9710", 18, 100)); // Rouge Orangé Clair / Rouge Orangé Clair 
            Add(new ColorantConversion("9720", 19, "9720", 19, 100)); // Rouge Orangé Clair 40% / Rouge Orangé Clair 40% 
            Add(new ColorantConversion("9760", 20, "9760", 20, 100)); // Rouge Orangé Foncé / Rouge Orangé Foncé 
            Add(new ColorantConversion("9810", 21, "9810", 21, 100)); // Vert Clair / Vert Clair 
            Add(new ColorantConversion("9830", 22, "9830", 22, 100)); // Mélèze Clair / Mélèze Clair 
            Add(new ColorantConversion("9850", 23, "9850", 23, 100)); // Mélèze Foncé / Mélèze Foncé 
            Add(new ColorantConversion("9340", 24, "9340", 24, 100)); // Safran / Safran 
            Add(new ColorantConversion("9430", 25, "9430", 25, 100)); // Bleu Foncé Opaque / Bleu Foncé Opaque 
            Add(new ColorantConversion("9450", 26, "9450", 26, 100)); // Bleu Clair Opaque / Bleu Clair Opaque 
            Add(new ColorantConversion("9400", 27, "9400", 27, 100)); // Bleu Ciel Opaque / Bleu Ciel Opaque 
            Add(new ColorantConversion("9160", 28, "9160", 28, 100)); // Orange Doré / Orange Doré 
            Add(new ColorantConversion("9610", 29, "9610", 29, 100)); // Rouge Clair Opaque / Rouge Clair Opaque 
            Add(new ColorantConversion("9290", 30, "9290", 30, 100)); // Gris Moyen Opaque / Gris Moyen Opaque
        }

        #region Applying Conversions

        /// <summary>
        /// The second layer is optional; a null second layer is skipped and only the first layer is
        /// converted.
        /// </summary>
        protected override void ApplyConversion(ref Imitation imitation)
        {
            ApplyFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                ApplyFormula(imitation.SecondLayerFormula);
            }
        }

        protected override void InvertConversion(ref Imitation imitation)
        {
            InvertFormula(imitation.FirstLayerFormula);

            if (imitation.SecondLayerFormula != null)
            {
                InvertFormula(imitation.SecondLayerFormula);
            }
        }

        /// <summary>
        /// The table is applied before the binder handler, so the handler sees target colorant
        /// names, including 9010 coming from 9050.
        /// </summary>
        private void ApplyFormula(Formula formula)
        {
            Apply(formula);

            _binderHandler.Apply(formula);
        }

        /// <summary>
        /// Undoes the binder step before inverting the table: 20% of 9010 is taken as binder, and
        /// only what exceeds it is kept as colorant.
        /// </summary>
        private void InvertFormula(Formula formula)
        {
            double binder9010 = 0;

            // If 9010 appears more than once, only the last match's concentration is used; if it
            // is absent the amount stays 0.
            foreach (var colorant in formula.Colorants)
            {
                if (colorant.ColorantName.Equals(Binder9010.Name, StringComparison.InvariantCultureIgnoreCase))
                {
                    binder9010 = colorant.Concentration;
                }
            }

            // Example: 9010 at 0.25 leaves a difference of 0.05, which is kept; at 0.20 or below
            // the difference is at most 0 and 9010 is dropped.
            double difference = binder9010 - 20.0 / 100;

            // If the exact concentration is too low, remove it from the formula, else just revert its quantity.
            if (difference <= 0.001)
            {
                formula.Remove(Binder9010.Name);
                Invert(formula);
                // Removing the binder leaves a sum below one, so the formula is rescaled to sum to
                // one again.
                Normalize(formula, 1);
            }
            else
            {
                // Removing first then re-adding makes sure a single 9010 entry carries the reduced
                // amount, instead of adding a second entry.
                formula.Remove(Binder9010.Name);
                formula.AddColorant(Binder9010.Name, Binder9010.Number, difference);

                // The inversion runs after the binder share is gone, so the remaining 9010 maps
                // back to 9050.
                Invert(formula);
                Normalize(formula, 1);
            }
        }

        #endregion
        
        #endregion
    }
}
