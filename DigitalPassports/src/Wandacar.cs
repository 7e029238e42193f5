/*
 * Defines derived product 43 as a sealed ZENBEZAProduct. The constructor passes the number, name
 * and short code to the base class and registers its own formulation settings type. Two protected
 * overrides fill the product's tables through the inherited AddIngredient and AddConversionFactor
 * helpers, and the base class decides when they run. The nested Toners class holds the 21 codes
 * that key both tables, and WandacarFormulationSettings uses one of them as its binder. Both
 * tables cover exactly the same 21 codes, so a code added to one table should also be added to the
 * other.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    /// <summary>
    /// Derived product Wandacar with number 43.
    /// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Wandacar : ZENBEZAProduct
    {
        /// <summary>
        /// Constructor of the Wandacar.
        /// </summary>
        internal Wandacar()
            : base(43, "Wandacar", "WCAR")
        {
            // Maps the IFormulationSettings service to WandacarFormulationSettings. That class
            // reports Toners._4000 as its BinderIngredient, which is the only ingredient below
            // added with IngredientType.Binder.
            RegisterServiceByType<JALRILIX.Common.Engines.IFormulationSettings, WandacarFormulationSettings>();
        }

        /// <summary>
        /// Indicates if this derived product is primary.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                // Fixed value that depends on no instance state, so every instance reports itself
                // as the primary derived product.
                return true;
            }
        }

        /// <summary>
        /// The date that this product was introduced.
        /// </summary>
        public override DateTime IntroductionDate
        {
            get
            {
                // Builds a new DateTime from fixed components on each call, so every read yields
                // an equal value.
                return new DateTime(2001, 3, 18);
            }
        }

        /// <summary>
        /// Initializes the ingredients of the Wandacar derived product.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // The 21 calls key each IngredientInfo by a Toners code. The fifth argument is
            // distinct for every entry and rises strictly in call order, from 1 to 31 with gaps.
            // The types split as 15 NormalColoredToner, 3 MetallicToner and one each of Binder,
            // LacqueredToner and DrierForEmulsionInk. The eighth argument is 2 here, 0 for the
            // metallics and SL77, 3 for the drier and 1 for every other entry.
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4000, new IngredientInfo(IngredientType.Binder, 0.893, ColorGroup.Colorless, Availability.U, 1, false, 0.000, 2, 0.000, 0.000, 1.000, "Binder"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4100, new IngredientInfo(IngredientType.NormalColoredToner, 1.192, ColorGroup.White, Availability.U, 2, false, 0.000, 1, 0.000, 0.000, 0.000, "White"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4240, new IngredientInfo(IngredientType.NormalColoredToner, 1.029, ColorGroup.Red, Availability.U, 4, false, 0.000, 1, 0.000, 0.000, 0.000, "Oxide red"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4260, new IngredientInfo(IngredientType.NormalColoredToner, 0.915, ColorGroup.Red, Availability.U, 5, false, 0.000, 1, 0.000, 0.000, 0.000, "Brilliant red"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4432, new IngredientInfo(IngredientType.NormalColoredToner, 1.026, ColorGroup.Yellow, Availability.U, 9, false, 0.000, 1, 0.000, 0.000, 0.000, "Oxide yellow"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4560, new IngredientInfo(IngredientType.NormalColoredToner, 0.928, ColorGroup.Unspecified, Availability.U, 11, false, 0.000, 1, 0.000, 0.000, 0.000, "Transparent greenish blue"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4700, new IngredientInfo(IngredientType.NormalColoredToner, 0.906, ColorGroup.Magenta, Availability.U, 14, false, 0.000, 1, 0.000, 0.000, 0.000, "Transparent blueish violet"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4840, new IngredientInfo(IngredientType.NormalColoredToner, 0.912, ColorGroup.Black, Availability.U, 16, false, 0.000, 1, 0.000, 0.000, 0.000, "Black"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4652, new IngredientInfo(IngredientType.NormalColoredToner, 0.917, ColorGroup.Unspecified, Availability.U, 18, false, 0.000, 1, 0.000, 0.000, 0.000, "Blue beta"));
            // This is the only LacqueredToner, and it is marked Colorless. Its display name
            // repeats the one given to _4432, so the trailing name cannot tell ingredients apart;
            // the code is the key.
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._1990, new IngredientInfo(IngredientType.LacqueredToner, 1.020, ColorGroup.Colorless, Availability.U, 20, false, 0.000, 1, 0.000, 0.000, 0.000, "Oxide yellow"));
            // Each of the three metallic entries (_SL85, _SL83, _SL81) uses ColorGroup.Unknown and
            // 0 in the eighth argument, where the colored toners use 1.
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._SL85, new IngredientInfo(IngredientType.MetallicToner, 0.934, ColorGroup.Unknown, Availability.U, 21, false, 0.000, 0, 0.000, 0.000, 0.000, "Metallic fine coarse"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._SL83, new IngredientInfo(IngredientType.MetallicToner, 0.930, ColorGroup.Unknown, Availability.U, 22, false, 0.000, 0, 0.000, 0.000, 0.000, "Metallic medium coarse"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._SL81, new IngredientInfo(IngredientType.MetallicToner, 0.928, ColorGroup.Unknown, Availability.U, 23, false, 0.000, 0, 0.000, 0.000, 0.000, "Metallic extra coarse"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4722, new IngredientInfo(IngredientType.NormalColoredToner, 0.914, ColorGroup.Magenta, Availability.U, 24, false, 0.000, 1, 0.000, 0.000, 0.000, "Reddish violet II"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4276, new IngredientInfo(IngredientType.NormalColoredToner, 0.911, ColorGroup.Red, Availability.U, 25, false, 0.000, 1, 0.000, 0.000, 0.000, "Transparent pink II"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4232, new IngredientInfo(IngredientType.NormalColoredToner, 0.945, ColorGroup.Yellow, Availability.U, 26, false, 0.000, 1, 0.000, 0.000, 0.000, "Orange II"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4424, new IngredientInfo(IngredientType.NormalColoredToner, 0.957, ColorGroup.Yellow, Availability.U, 27, false, 0.000, 1, 0.000, 0.000, 0.000, "Reddish Yellow"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4452, new IngredientInfo(IngredientType.NormalColoredToner, 1.091, ColorGroup.Red, Availability.U, 28, false, 0.000, 1, 0.000, 0.000, 0.000, "Reddish Orange"));
            // Although this entry is a NormalColoredToner, it has 0 in the eighth argument and
            // 1.000 in the eleventh. Outside this entry, only the Binder entry _4000 has that
            // 1.000.
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._SL77, new IngredientInfo(IngredientType.NormalColoredToner, 0.920, ColorGroup.Yellow, Availability.U, 29, false, 0.000, 0, 0.000, 0.000, 1.000, "Customer own data"));
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._4621, new IngredientInfo(IngredientType.NormalColoredToner, 0.910, ColorGroup.Blue, Availability.U, 30, false, 0.000, 1, 0.000, 0.000, 0.000, "Reddish Blue II"));
            // This is the only entry with a nonzero ninth argument (0.020) and the only one with 3
            // in the eighth.
            this.AddIngredient(JALRILIX.Products.Wandacar.Toners._7012, new IngredientInfo(IngredientType.DrierForEmulsionInk, 0.906, ColorGroup.Colorless, Availability.U, 31, false, 0.000, 3, 0.020, 0.000, 0.000, "Drier"));
        }

        /// <summary>
        /// Initializes the conversion factors of the Wandacar derived product.
        /// </summary>
        /// <exception cref="System.Exception">Duplicate conversion factor found.</exception>
        protected override void InitializeConversionFactors()
        {
            // The array initializer runs all 21 AddConversionFactor calls before any result is
            // checked, so a failure part way through does not stop the later calls. Each entry
            // maps a code to itself with factor 1.0 and false, one entry per Toners constant, in
            // ascending ordinal order of the code strings.
            bool[] conversionFactorsAdded = new bool[]
            {
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._1990, JALRILIX.Products.Wandacar.Toners._1990, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4000, JALRILIX.Products.Wandacar.Toners._4000, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4100, JALRILIX.Products.Wandacar.Toners._4100, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4232, JALRILIX.Products.Wandacar.Toners._4232, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4240, JALRILIX.Products.Wandacar.Toners._4240, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4260, JALRILIX.Products.Wandacar.Toners._4260, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4276, JALRILIX.Products.Wandacar.Toners._4276, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4424, JALRILIX.Products.Wandacar.Toners._4424, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4432, JALRILIX.Products.Wandacar.Toners._4432, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4452, JALRILIX.Products.Wandacar.Toners._4452, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4560, JALRILIX.Products.Wandacar.Toners._4560, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4621, JALRILIX.Products.Wandacar.Toners._4621, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4652, JALRILIX.Products.Wandacar.Toners._4652, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4700, JALRILIX.Products.Wandacar.Toners._4700, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4722, JALRILIX.Products.Wandacar.Toners._4722, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._4840, JALRILIX.Products.Wandacar.Toners._4840, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._7012, JALRILIX.Products.Wandacar.Toners._7012, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._SL77, JALRILIX.Products.Wandacar.Toners._SL77, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._SL81, JALRILIX.Products.Wandacar.Toners._SL81, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._SL83, JALRILIX.Products.Wandacar.Toners._SL83, 1.0, false),
                AddConversionFactor(JALRILIX.Products.Wandacar.Toners._SL85, JALRILIX.Products.Wandacar.Toners._SL85, 1.0, false)
            };

            // A single false among the 21 results is enough to fail. The throw happens only after
            // every call has run, and it uses the base Exception type, so a caller cannot catch it
            // by a narrower type.
            if (conversionFactorsAdded.Contains(false))
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds the codes that key the ingredient and conversion factor tables and that
        /// WandacarFormulationSettings.BinderIngredient returns. Each member name is its code with
        /// a leading underscore, because a C# identifier cannot start with a digit.
        /// </summary>
        internal static class Toners
        {
            internal const string _1990 = "1990";
            internal const string _4000 = "4000";
            internal const string _4100 = "4100";
            internal const string _4232 = "4232";
            internal const string _4240 = "4240";
            internal const string _4260 = "4260";
            internal const string _4276 = "4276";
            internal const string _4424 = "4424";
            internal const string _4432 = "4432";
            internal const string _4452 = "4452";
            internal const string _4560 = "4560";
            internal const string _4621 = "4621";
            internal const string _4652 = "4652";
            internal const string _4700 = "4700";
            internal const string _4722 = "4722";
            internal const string _4840 = "4840";
            internal const string _7012 = "7012";
            /// <summary>
            /// The SL codes mix letters and digits. Both tables use them exactly as written here,
            /// so a lookup must match this spelling.
            /// </summary>
            internal const string _SL77 = "SL77";
            internal const string _SL81 = "SL81";
            internal const string _SL83 = "SL83";
            internal const string _SL85 = "SL85";
        }
    }
}
