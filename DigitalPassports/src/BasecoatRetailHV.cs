/*
 * Defines one product for the ZENBEZAProduct framework. It passes the product's identity to the
 * base constructor, registers the product's services, and fills in its ingredient catalogue and
 * one conversion factor per ingredient code. The constructor lets the base class run first, then
 * registers a conversion handler and a formulation-settings type against their base or interface
 * types. InitializeIngredients and InitializeConversionFactors are overrides that fill the
 * product's tables through the inherited AddIngredient and AddConversionFactor. The nested Toners
 * class supplies the codes for the conversion factors, while the ingredients are keyed by literal
 * strings with the same values. Setting up the conversion factors throws if any single
 * registration is rejected.
 */
using System;
using System.Linq;

using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.FormulaConversion;

namespace JALRILIX.Products
{
    /// <summary>
    /// Sealed, and its only constructor is internal, so instances can be created only from inside
    /// this assembly and the product cannot be specialised further. The number 85, the display name
    /// and the short code all go to ZENBEZAProduct unchanged. Everything else about the product
    /// comes from the two overrides and the service registrations below.
    /// </summary>
    public sealed class BasecoatRetailHV : ZENBEZAProduct
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BasecoatRetailHV"/> class.
        /// </summary>
        internal BasecoatRetailHV()
            : base(85, "Basecoat Retail HV", "BRETHV")
        {
            // The base constructor has already finished by the time this line runs, as C#
            // requires. Both registrations therefore happen after the base type is fully set up,
            // with the conversion handler registered before the formulation settings.
            this.InitCustomRegistrations();
            // Maps the IFormulationSettings service to BasecoatRetailHVFormulationSettings by
            // type. This is the same RegisterServiceByType pattern used for the conversion
            // handler, so a lookup by the interface on this product resolves to that concrete
            // type.
            this.RegisterServiceByType<IFormulationSettings, BasecoatRetailHVFormulationSettings>();
        }

        /// <summary>
        /// Initailizes the custom product registrations.
        /// </summary>
        private void InitCustomRegistrations()
        {
            // Binds the FormulaConversionHandlerBase service to the product-specific handler from
            // the Customizations.FormulaConversion namespace. Kept in its own private method,
            // which the constructor calls once before the settings registration.
            this.RegisterServiceByType<FormulaConversionHandlerBase, Customizations.FormulaConversion.BasecoatRetailHV_ConversionHandler>();
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="BasecoatRetailHV"/> is primary derived.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if primary derived; otherwise, <c>false</c>.
        /// </value>
        public override bool IsPrimaryDerived { get { return false; } }

        /// <summary>
        /// Gets the introduction date.
        /// </summary>
        /// <value>The introduction date.</value>
        public override DateTime IntroductionDate { get { return new DateTime(2011, 7, 26); } }

        /// <summary>
        /// Initializes the ingredients.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each call keys an IngredientInfo by a four-digit code string. The code is the
            // identity: several descriptions repeat, but no code does. Arguments run in this
            // order: ingredient type, a per-ingredient decimal value, colour group, availability,
            // an integer, false, four numeric values, a final multiplier-like value, and a display
            // text. The integer rises with every call down the list (2, 4, 5 … 70, then 5492,
            // 5493, 14205), with gaps between some values. These literal codes must stay equal to
            // the matching Toners constants, because the conversion factors are registered through
            // those constants, not through these strings.
            this.AddIngredient("2001", new IngredientInfo(IngredientType.DryPearlBasic, 0.94, ColorGroup.Neutral, Availability.Available, 2, false, 0, 0, 0, 0, 1, "Metallic Fine Bright"));
            this.AddIngredient("2003", new IngredientInfo(IngredientType.DryPearlBasic, 0.938, ColorGroup.Neutral, Availability.Available, 4, false, 0, 0, 0, 0, 1, "Bright aluminum"));
            this.AddIngredient("2004", new IngredientInfo(IngredientType.DryPearlBasic, 0.943, ColorGroup.Neutral, Availability.Available, 5, false, 0, 0, 0, 0, 1, "Metallic Sparkle Coarse"));
            // The TonerBasic entries in this first block carry the same false and four zeros as
            // the metallic entries above. They differ only in type, colour group, the decimal
            // value, the integer and the text.
            this.AddIngredient("2100", new IngredientInfo(IngredientType.TonerBasic, 0.972, ColorGroup.White_Yellow, Availability.Available, 6, false, 0, 0, 0, 0, 1, "White"));
            this.AddIngredient("2102", new IngredientInfo(IngredientType.TonerBasic, 1.014, ColorGroup.White_Yellow, Availability.Available, 7, false, 0, 0, 0, 0, 1, "White Transp."));
            this.AddIngredient("2200", new IngredientInfo(IngredientType.TonerBasic, 0.93, ColorGroup.Red, Availability.Available, 8, false, 0, 0, 0, 0, 1, "Red Transparent"));
            this.AddIngredient("2203", new IngredientInfo(IngredientType.TonerBasic, 0.949, ColorGroup.Red, Availability.Available, 9, false, 0, 0, 0, 0, 1, "Red (violet) Transp."));
            this.AddIngredient("2232", new IngredientInfo(IngredientType.TonerBasic, 0.956, ColorGroup.Red, Availability.Available, 10, false, 0, 0, 0, 0, 1, "Red (orange) Transparent"));
            this.AddIngredient("2233", new IngredientInfo(IngredientType.TonerBasic, 0.984, ColorGroup.Red, Availability.Available, 11, false, 0, 0, 0, 0, 1, "Oxide red"));
            this.AddIngredient("2244", new IngredientInfo(IngredientType.TonerBasic, 0.953, ColorGroup.YellowRed, Availability.Available, 13, false, 0, 0, 0, 0, 1, "Red (yellow) Transparent"));
            this.AddIngredient("2400", new IngredientInfo(IngredientType.TonerBasic, 0.954, ColorGroup.OrangeYellow, Availability.Available, 16, false, 0, 0, 0, 0, 1, "Yellow (orange) Transparent"));
            this.AddIngredient("2434", new IngredientInfo(IngredientType.TonerBasic, 0.962, ColorGroup.OrangeYellow, Availability.Available, 17, false, 0, 0, 0, 0, 1, "Yellow (orange)"));
            this.AddIngredient("2435", new IngredientInfo(IngredientType.TonerBasic, 0.944, ColorGroup.OrangeYellow, Availability.Available, 18, false, 0, 0, 0, 0, 1, "Yellow (orange) Transparent"));
            this.AddIngredient("2455", new IngredientInfo(IngredientType.TonerBasic, 0.945, ColorGroup.Yellow, Availability.Available, 20, false, 0, 0, 0, 0, 1, "Yellow (green) Transparent"));
            this.AddIngredient("2545", new IngredientInfo(IngredientType.TonerBasic, 0.953, ColorGroup.Green, Availability.Available, 21, false, 0, 0, 0, 0, 1, "Green (yellow) Transparent"));
            this.AddIngredient("2565", new IngredientInfo(IngredientType.TonerBasic, 0.931, ColorGroup.Green, Availability.Available, 22, false, 0, 0, 0, 0, 1, "Green (blue) Transp."));
            this.AddIngredient("2670", new IngredientInfo(IngredientType.TonerBasic, 0.939, ColorGroup.BlueViolet, Availability.Available, 25, false, 0, 0, 0, 0, 1, "Blue (violet) Transparent"));
            this.AddIngredient("2700", new IngredientInfo(IngredientType.TonerBasic, 0.944, ColorGroup.BlueViolet, Availability.Available, 26, false, 0, 0, 0, 0, 1, "Violet (blue) Transparent"));
            this.AddIngredient("2800", new IngredientInfo(IngredientType.TonerBasic, 0.932, ColorGroup.Black, Availability.Available, 28, false, 0, 0, 0, 0, 1, "Deep black"));
            this.AddIngredient("2840", new IngredientInfo(IngredientType.TonerBasic, 0.94, ColorGroup.Black, Availability.Available, 29, false, 0, 0, 0, 0, 1, "Black"));

            // TonerPearl entries start here. They follow the same argument layout, and in this
            // block the final value is still 1.
            this.AddIngredient("2910", new IngredientInfo(IngredientType.TonerPearl, 0.974, ColorGroup.White_Yellow, Availability.Available, 30, false, 0, 0, 0, 0, 1, "White Pearl Fine"));
            this.AddIngredient("2911", new IngredientInfo(IngredientType.TonerPearl, 0.978, ColorGroup.White_Yellow, Availability.Available, 31, false, 0, 0, 0, 0, 1, "White Pearl"));
            this.AddIngredient("2923", new IngredientInfo(IngredientType.TonerPearl, 0.979, ColorGroup.Red, Availability.Available, 32, false, 0, 0, 0, 0, 1, "Copper (red) Pearl"));
            this.AddIngredient("2924", new IngredientInfo(IngredientType.TonerPearl, 0.965, ColorGroup.Red, Availability.Available, 33, false, 0, 0, 0, 0, 1, "Red Pearl Fine"));
            this.AddIngredient("2925", new IngredientInfo(IngredientType.TonerPearl, 0.972, ColorGroup.Red, Availability.Available, 34, false, 0, 0, 0, 0, 1, "Red Pearl"));
            this.AddIngredient("2942", new IngredientInfo(IngredientType.TonerPearl, 0.973, ColorGroup.OrangeYellow, Availability.Available, 36, false, 0, 0, 0, 0, 1, "Yellow (orange) Pearl"));
            this.AddIngredient("2952", new IngredientInfo(IngredientType.TonerPearl, 0.968, ColorGroup.Green, Availability.Available, 37, false, 0, 0, 0, 0, 1, "Green (yellow) Pearl"));

            this.AddIngredient("2963", new IngredientInfo(IngredientType.TonerPearl, 0.97, ColorGroup.BlueYellow, Availability.Available, 38, false, 0, 0, 0, 0, 1, "White (blue) Pearl"));
            this.AddIngredient("2964", new IngredientInfo(IngredientType.TonerPearl, 0.968, ColorGroup.BlueYellow, Availability.Available, 39, false, 0, 0, 0, 0, 1, "White (blue) Pearl Fine"));
            this.AddIngredient("2975", new IngredientInfo(IngredientType.TonerPearl, 0.979, ColorGroup.Violet, Availability.Available, 40, false, 0, 0, 0, 0, 1, "White (violet) Pearl"));

            // The only ColorGroup.None entries in the catalogue are the two Controller-type codes:
            // 1990 here and 1991 further down.
            this.AddIngredient("1990", new IngredientInfo(IngredientType.Controller, 1.023, ColorGroup.None, Availability.Available, 42, false, 0, 0, 0, 0, 1, "Flip toner controller"));

            // From here the list mixes DryPearlBasic, TonerBasic and TonerPearl entries rather
            // than grouping by type. Order is not significant for lookup by code, but the integer
            // argument still keeps rising.
            this.AddIngredient("3200", new IngredientInfo(IngredientType.TonerBasic, 1.097, ColorGroup.White_Yellow, Availability.Available, 44, false, 0, 0, 0, 0, 1, "White High Strength"));
            this.AddIngredient("2006", new IngredientInfo(IngredientType.DryPearlBasic, 0.958, ColorGroup.Neutral, Availability.Available, 46, false, 0, 0, 0, 0, 1, "Metallic Medium Fine"));
            this.AddIngredient("2654", new IngredientInfo(IngredientType.TonerBasic, 0.94, ColorGroup.BlueGreen, Availability.Available, 48, false, 0, 0, 0, 0, 1, "Blue (green) Transparent"));
            this.AddIngredient("2655", new IngredientInfo(IngredientType.TonerBasic, 0.953, ColorGroup.BlueGreen, Availability.Available, 49, false, 0, 0, 0, 0, 1, "Blue (green)"));
            this.AddIngredient("2007", new IngredientInfo(IngredientType.DryPearlBasic, 0.954, ColorGroup.Neutral, Availability.Available, 53, false, 0, 0, 0, 0, 1, "Metallic Fine"));
            this.AddIngredient("2236", new IngredientInfo(IngredientType.TonerBasic, 0.964, ColorGroup.Red, Availability.Available, 54, false, 0, 0, 0, 0, 1, "Red (Orange)"));
            this.AddIngredient("2005", new IngredientInfo(IngredientType.DryPearlBasic, 0.954, ColorGroup.Neutral, Availability.Available, 55, false, 0, 0, 0, 0, 1, "Yellow (orange) Metallic"));
            this.AddIngredient("2008", new IngredientInfo(IngredientType.DryPearlBasic, 0.945, ColorGroup.Neutral, Availability.Available, 56, false, 0, 0, 0, 0, 1, "Metallic Extra Coarse"));
            this.AddIngredient("2009", new IngredientInfo(IngredientType.DryPearlBasic, 0.948, ColorGroup.Neutral, Availability.Available, 57, false, 0, 0, 0, 0, 1, "Metallic Extra Fine"));
            // 2276 and 2723 share the display text "Violet (red) transparent", as do 2456 and
            // 2457, and 2400 and 2435. Anything that looks ingredients up must use the code, not
            // the text.
            this.AddIngredient("2276", new IngredientInfo(IngredientType.TonerBasic, 0.957, ColorGroup.Violet, Availability.Available, 58, false, 0, 0, 0, 0, 1, "Violet (red) transparent"));
            this.AddIngredient("2723", new IngredientInfo(IngredientType.TonerBasic, 0.926, ColorGroup.Violet, Availability.Available, 59, false, 0, 0, 0, 0, 1, "Violet (red) transparent"));
            this.AddIngredient("2246", new IngredientInfo(IngredientType.TonerBasic, 0.964, ColorGroup.Red, Availability.Available, 60, false, 0, 0, 0, 0, 1, "Orange (red)"));
            this.AddIngredient("2456", new IngredientInfo(IngredientType.TonerBasic, 1.014, ColorGroup.YellowGreen, Availability.Available, 61, false, 0, 0, 0, 0, 1, "Yellow (green)"));
            this.AddIngredient("2457", new IngredientInfo(IngredientType.TonerBasic, 0.993, ColorGroup.YellowGreen, Availability.Available, 62, false, 0, 0, 0, 0, 1, "Yellow (green)"));
            // These six pearl and sparkle entries, 2941 through 2926, are the only ones whose
            // final argument is 1.25 instead of 1.
            this.AddIngredient("2941", new IngredientInfo(IngredientType.TonerPearl, 0.973, ColorGroup.YellowGreen, Availability.Available, 63, false, 0, 0, 0, 0, 1.25, "White (yellow) Pearl"));
            this.AddIngredient("2954", new IngredientInfo(IngredientType.TonerPearl, 0.974, ColorGroup.Green, Availability.Available, 64, false, 0, 0, 0, 0, 1.25, "White (green) Pearl"));
            this.AddIngredient("2968", new IngredientInfo(IngredientType.TonerPearl, 0.959, ColorGroup.BlueYellow, Availability.Available, 65, false, 0, 0, 0, 0, 1.25, "Blue Sparkle"));
            this.AddIngredient("2947", new IngredientInfo(IngredientType.TonerPearl, 0.973, ColorGroup.YellowGreen, Availability.Available, 66, false, 0, 0, 0, 0, 1.25, "Yellow Sparkle"));
            this.AddIngredient("2903", new IngredientInfo(IngredientType.TonerPearl, 0.981, ColorGroup.White_Yellow, Availability.Available, 67, false, 0, 0, 0, 0, 1.25, "White Sparkle"));
            this.AddIngredient("2926", new IngredientInfo(IngredientType.TonerPearl, 0.974, ColorGroup.Red, Availability.Available, 68, false, 0, 0, 0, 0, 1.25, "Red Sparkle"));
            this.AddIngredient("2624", new IngredientInfo(IngredientType.TonerBasic, 0.949, ColorGroup.BlueGreen, Availability.Available, 69, false, 0, 0, 0, 0, 1, "Transparant blue ruby"));

            // The binder is the only entry whose four middle numeric values are not all zero (0,
            // 1, 0.2, 0). Its type is HighViscosityBinder and its colour group is Binder. It is
            // also the only ingredient code with no AddConversionFactor call in
            // InitializeConversionFactors.
            this.AddIngredient("3000", new IngredientInfo(IngredientType.HighViscosityBinder, 0.909, ColorGroup.Binder, Availability.Available, 70, false, 0, 1, 0.2, 0, 1, "HV binder"));
            // 3210 and 1991 are the two codes given integers in the five-thousands. Both are also
            // among the three codes registered with the extra true argument in
            // InitializeConversionFactors.
            this.AddIngredient("3210", new IngredientInfo(IngredientType.TonerBasic, 1.14, ColorGroup.White_Yellow, Availability.Available, 5492, false, 0, 0, 0, 0, 1, "Bright White"));
            this.AddIngredient("1991", new IngredientInfo(IngredientType.Controller, 0.956, ColorGroup.None, Availability.Available, 5493, false, 0, 0, 0, 0, 1, "Metallic Effect Control"));
            // The only entry registered with Availability.NewDev; all others are Available. It is
            // the third code, after 3210 and 1991, that gets the extra true argument in the
            // conversion factors.
            this.AddIngredient("2850", new IngredientInfo(IngredientType.TonerBasic, 0.947, ColorGroup.Black, Availability.NewDev, 14205, false, 0, 0, 0, 0, 1, "Black (Bluish)"));
        }

        /// <summary>
        /// Initializes the conversion factor.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // The array initializer evaluates all 55 AddConversionFactor calls in order before
            // LINQ's Contains runs. A call that returns false therefore does not stop the calls
            // after it from being made; the result is only checked once the whole list is done.
            // Every call passes the same code as both source and target with a factor of 1.0. Only
            // 1991, 2850 and 3210 add a fourth argument of true; the rest omit it. A new
            // ingredient needs a line here, through a Toners constant, for its code to get a
            // factor.
            bool duplicateCFactorsExist = new[]
				{
					
					AddConversionFactor(Toners._1990, Toners._1990, 1.0), // Flip Tone Controller
					AddConversionFactor(Toners._1991, Toners._1991, 1.0, true), // Metallic Effect Control
					AddConversionFactor(Toners._2001, Toners._2001, 1.0), // Metallic-Fine/Bright
					AddConversionFactor(Toners._2003, Toners._2003, 1.0), // Bright Aluminum
					AddConversionFactor(Toners._2004, Toners._2004, 1.0), // Sparkle-Coarse
					AddConversionFactor(Toners._2005, Toners._2005, 1.0), // Yellow (Orange) Metallic
					AddConversionFactor(Toners._2006, Toners._2006, 1.0), // Medium Fine Metallic
					AddConversionFactor(Toners._2007, Toners._2007, 1.0), // Fine Metallic
					AddConversionFactor(Toners._2008, Toners._2008, 1.0), // Extra Coarse Metallic
					AddConversionFactor(Toners._2009, Toners._2009, 1.0), // Extra Fine Metallic
					AddConversionFactor(Toners._2100, Toners._2100, 1.0), // White
					AddConversionFactor(Toners._2102, Toners._2102, 1.0), // White Transparent
					AddConversionFactor(Toners._2200, Toners._2200, 1.0), // Red Transparent
					AddConversionFactor(Toners._2203, Toners._2203, 1.0), // Red (Violet) Transparent
					AddConversionFactor(Toners._2232, Toners._2232, 1.0), // Orange Brown Red
					AddConversionFactor(Toners._2233, Toners._2233, 1.0), // Orange Brown Red
					AddConversionFactor(Toners._2236, Toners._2236, 1.0), // Red (Orange)
					AddConversionFactor(Toners._2244, Toners._2244, 1.0), // Red (Yellow) Transparent
					AddConversionFactor(Toners._2246, Toners._2246, 1.0), // Orange (Red)
					AddConversionFactor(Toners._2276, Toners._2276, 1.0), // Transparent Red Violet
					AddConversionFactor(Toners._2400, Toners._2400, 1.0), // Yellow (Orange) Transparent
					AddConversionFactor(Toners._2434, Toners._2434, 1.0), // Yellow (Orange)
					AddConversionFactor(Toners._2435, Toners._2435, 1.0), // Yellow (Orange) Transparent
					AddConversionFactor(Toners._2455, Toners._2455, 1.0), // Yellow (Green) Transparent
					AddConversionFactor(Toners._2456, Toners._2456, 1.0), // Yellow (Green)
					AddConversionFactor(Toners._2457, Toners._2457, 1.0), // Yellow (Green)
					AddConversionFactor(Toners._2545, Toners._2545, 1.0), // Green (Yellow) Transparent
					AddConversionFactor(Toners._2565, Toners._2565, 1.0), // Green (Blue) Transparent
					AddConversionFactor(Toners._2624, Toners._2624, 1.0), // Blue (Red Mono Aryl) Transparent
					AddConversionFactor(Toners._2654, Toners._2654, 1.0), // Blue (Green) Transparent
					AddConversionFactor(Toners._2655, Toners._2655, 1.0), // Blue (Green) Transparent
					AddConversionFactor(Toners._2670, Toners._2670, 1.0), // Blue (Violet) Transparent
					AddConversionFactor(Toners._2700, Toners._2700, 1.0), // Violet (Blue) Transparent
					AddConversionFactor(Toners._2723, Toners._2723, 1.0), // Violet (Red) Transparent
					AddConversionFactor(Toners._2800, Toners._2800, 1.0), // Deep Black
					AddConversionFactor(Toners._2840, Toners._2840, 1.0), // Black
					AddConversionFactor(Toners._2850,Toners._2850, 1.0, true), // Black Bluish
					AddConversionFactor(Toners._2903, Toners._2903, 1.0), // White Sparkle
					AddConversionFactor(Toners._2910, Toners._2910, 1.0), // White Pearl Fine
					AddConversionFactor(Toners._2911, Toners._2911, 1.0), // Pearl white
					AddConversionFactor(Toners._2923, Toners._2923, 1.0), // Copper (Red) Pearl
					AddConversionFactor(Toners._2924, Toners._2924, 1.0), // Red Pearl Fine
					AddConversionFactor(Toners._2925, Toners._2925, 1.0), // Red Pearl
					AddConversionFactor(Toners._2926, Toners._2926, 1.0), // Red Sparkle
					AddConversionFactor(Toners._2941, Toners._2941, 1.0), // White (Yellow) Pearl/ Sparkle
					AddConversionFactor(Toners._2942, Toners._2942, 1.0), // Yellow (Orange) Pearl
					AddConversionFactor(Toners._2947, Toners._2947, 1.0), // Yellow Sparkle
					AddConversionFactor(Toners._2952, Toners._2952, 1.0), // Green (Yellow) Pearl
					AddConversionFactor(Toners._2954, Toners._2954, 1.0), // White (Green) Pearl/ Sparkle
					AddConversionFactor(Toners._2963, Toners._2963, 1.0), // White (Blue) Pearl
				 	AddConversionFactor(Toners._2964, Toners._2964, 1.0), // White (Blue) Pearl Fine
				 	AddConversionFactor(Toners._2968, Toners._2968, 1.0), // Blue Sparkle
				 	AddConversionFactor(Toners._2975, Toners._2975, 1.0), // White (Violet) Pearl
					AddConversionFactor(Toners._3200, Toners._3200, 1.0), // 3200 HSWhite
					AddConversionFactor(Toners._3210, Toners._3210, 1.0, true), // Bright White
				}.Contains(false);

			// True when at least one AddConversionFactor call returned false. A single false is
			// enough, regardless of how many calls succeeded.
			if (duplicateCFactorsExist)
			{
				// A plain System.Exception thrown from inside the override, so it propagates to
				// whatever invoked InitializeConversionFactors. The factors that were added before
				// and after the rejected call have already been registered by this point.
				throw new Exception("Duplicate conversion factor found.");
			}
        }

        // Class of pigment reference values
        internal static class Toners
        {
            /// <summary>
            /// Each constant's name is its own value with a leading underscore, because a C#
            /// identifier cannot start with a digit. Because these are const, their values are
            /// compiled into every use site. Changing one therefore changes what
            /// InitializeConversionFactors registers, but not the literal string the matching
            /// AddIngredient call uses.
            /// </summary>
            internal const string _1990 = "1990";
            internal const string _1991 = "1991";
            internal const string _2001 = "2001";
            internal const string _2003 = "2003";
            internal const string _2004 = "2004";
            internal const string _2005 = "2005";
            internal const string _2006 = "2006";
            internal const string _2007 = "2007";
            internal const string _2008 = "2008";
            internal const string _2009 = "2009";
            internal const string _2100 = "2100";
            internal const string _2102 = "2102";
            internal const string _2200 = "2200";
            internal const string _2203 = "2203";
            internal const string _2232 = "2232";
            internal const string _2233 = "2233";
            internal const string _2236 = "2236";
            internal const string _2244 = "2244";
            internal const string _2246 = "2246";
            internal const string _2276 = "2276";
            internal const string _2400 = "2400";
            internal const string _2434 = "2434";
            internal const string _2435 = "2435";
            internal const string _2455 = "2455";
            internal const string _2456 = "2456";
            internal const string _2457 = "2457";
            internal const string _2545 = "2545";
            internal const string _2565 = "2565";
            internal const string _2624 = "2624";
            internal const string _2654 = "2654";
            internal const string _2655 = "2655";
            internal const string _2670 = "2670";
            internal const string _2700 = "2700";
            internal const string _2723 = "2723";
            internal const string _2800 = "2800";
            internal const string _2840 = "2840";
            internal const string _2850 = "2850";
            internal const string _2903 = "2903";
            internal const string _2910 = "2910";
            internal const string _2911 = "2911";
            internal const string _2923 = "2923";
            internal const string _2924 = "2924";
            internal const string _2925 = "2925";
            internal const string _2926 = "2926";
            internal const string _2941 = "2941";
            internal const string _2942 = "2942";
            internal const string _2947 = "2947";
            internal const string _2952 = "2952";
            internal const string _2954 = "2954";
            internal const string _2963 = "2963";
            internal const string _2964 = "2964";
            internal const string _2968 = "2968";
            internal const string _2975 = "2975";
            /// <summary>
            /// The binder code appears here, but no AddConversionFactor call in this class passes
            /// it. Every other constant in Toners is used there exactly once.
            /// </summary>
            internal const string _3000 = "3000";
            internal const string _3200 = "3200";
            internal const string _3210 = "3210";
        }
    }
}
