using System;
using SELROTEC.TCC.Conversion.Interfaces;

namespace SELROTEC.TCC.Conversion.Products
{
    /// <summary>
    /// Identity conversion for Wandacril DC: source and target product are the same and no binder
    /// is added or removed.
    /// </summary>
    public sealed class WandacrilDC : ColorStrengthConversion, IConversionHandler
    {
        #region Constructor
        
        /// <summary>
        /// Both product entries share the number 42; DateTime.MinValue is passed in place of a
        /// specific date.
        /// </summary>
        public WandacrilDC()
            : base(new ProductEntry("Wandacril DC", 42),
                   new ProductEntry("Wandacril DC", 42),
                   DateTime.MinValue)
        {
        }

        #endregion
        
        #region Protected Methods

        /// <summary>
        /// Each colorant maps to itself at strength 100, so converting and inverting give back the
        /// same concentrations. Numbers run 1 to 41 and then jump to 44 for 1990; numbers 42 and 43
        /// have no row here. Names must stay unique for lookups in both directions.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            Add(new ColorantConversion("8000", 1, "8000", 1, 100));  // Blanc / Blanc
            Add(new ColorantConversion("8001", 2, "8001", 2, 100));  // Métal blanc argent / Métal blanc argent
            Add(new ColorantConversion("8002", 3, "8002", 3, 100));  // Jaune or / Jaune or
            Add(new ColorantConversion("8003", 4, "8003", 4, 100));  // Rouge corail / Rouge corail
            Add(new ColorantConversion("8004", 5, "8004", 5, 100));  // Rose translucide / Rose translucide
            Add(new ColorantConversion("8100", 6, "8100", 6, 100));  // Jaune clair / Jaune clair
            Add(new ColorantConversion("8102", 7, "8102", 7, 100));  // Beige clair / Beige clair
            Add(new ColorantConversion("8200", 8, "8200", 8, 100));  // Jaune Or / Jaune Or
            Add(new ColorantConversion("8203", 9, "8203", 9, 100)); // Orange vif clair / Orange vif clair
            Add(new ColorantConversion("8232", 10, "8232", 10, 100)); // Orange acajou / Orange acajou
            Add(new ColorantConversion("8233", 11, "8233", 11, 100)); // Orange corail / Orange corail
            Add(new ColorantConversion("8243", 12, "8243", 12, 100)); // Orange brique clair / Orange brique clair
            Add(new ColorantConversion("8244", 13, "8244", 13, 100)); // Orange brique / Orange brique
            Add(new ColorantConversion("8260", 14, "8260", 14, 100)); // Rouge vif / Rouge vif
            Add(new ColorantConversion("8262", 15, "8262", 15, 100)); // Rouge translucide / Rouge translucide
            Add(new ColorantConversion("8275", 16, "8275", 16, 100)); // Rose / Rose
            Add(new ColorantConversion("8400", 17, "8400", 17, 100)); // Vert vif / Vert vif
            Add(new ColorantConversion("8434", 18, "8434", 18, 100)); // Chantilly / Chantilly
            Add(new ColorantConversion("8435", 19, "8435", 19, 100)); // Vert cadic / Vert cadic
            Add(new ColorantConversion("8454", 20, "8454", 20, 100)); // Anis / Anis
            Add(new ColorantConversion("8455", 21, "8455", 21, 100)); // Bleu céruleum / Bleu céruleum
            Add(new ColorantConversion("8545", 22, "8545", 22, 100)); // Chartreuse / Chartreuse
            Add(new ColorantConversion("8565", 23, "8565", 23, 100)); // Vert printemps / Vert printemps
            Add(new ColorantConversion("8623", 24, "8623", 24, 100)); // Azur sarcelle / Azur sarcelle
            Add(new ColorantConversion("8653", 25, "8653", 25, 100)); // Vert cobalt / Vert cobalt
            Add(new ColorantConversion("8670", 26, "8670", 26, 100)); // Vert malachite / Vert malachite
            Add(new ColorantConversion("8700", 27, "8700", 27, 100)); // Bleu vif / Bleu vif
            Add(new ColorantConversion("8722", 28, "8722", 28, 100)); // Bleu outremer / Bleu outremer
            Add(new ColorantConversion("8800", 29, "8800", 29, 100)); // Lavande / Lavande
            Add(new ColorantConversion("8840", 30, "8840", 30, 100)); // Mauve / Mauve
            Add(new ColorantConversion("8910", 31, "8910", 31, 100)); // Brun bretelle / Brun bretelle
            Add(new ColorantConversion("8911", 32, "8911", 32, 100)); // Mauve clair / Mauve clair
            Add(new ColorantConversion("8923", 33, "8923", 33, 100)); // Brun bistre fumé / Brun bistre fumé
            Add(new ColorantConversion("8924", 34, "8924", 34, 100)); // Beige / Beige
            Add(new ColorantConversion("8925", 35, "8925", 35, 100)); // Beige clair / Beige clair
            Add(new ColorantConversion("8927", 36, "8927", 36, 100)); // Café foncé / Café foncé
            Add(new ColorantConversion("8942", 37, "8942", 37, 100)); // Brique brun / Brique brun
            Add(new ColorantConversion("8952", 38, "8952", 38, 100)); // Rouge amarante / Rouge amarante
            Add(new ColorantConversion("8963", 39, "8963", 39, 100)); // Blanc crème / Blanc crème
            Add(new ColorantConversion("8964", 40, "8964", 40, 100)); // Blanc mandarization / Blanc mandarization
            Add(new ColorantConversion("8975", 41, "8975", 41, 100)); // Bisque / Bisque
            // 1990 also appears in the Wandalac table, but with number 14 there; each table
            // carries its own number.
            Add(new ColorantConversion("1990", 44, "1990", 44, 100)); // Fortsol / Fortsol
        }

        #endregion
    }
}
