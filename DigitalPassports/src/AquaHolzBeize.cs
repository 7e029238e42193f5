/*
 * Defines the single derived product of the AquaHolzBeize family. Its constructor registers a
 * product-specific settings type. InitializeIngredients adds ten retired ingredients.
 * InitializeConversionFactors links each ingredient to itself with a factor of 1.000. The nested
 * Toners constants repeat the ingredient keys, so the conversion calls name exactly the entries
 * that were added.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class AquaHolzBeize : ZENBEZAProduct
    {
        /// <summary>
        /// Number 351 is the value GetAquaHolzBeize passes to GetDerivedProduct. Registering
        /// AquaHolzBeizeFormulationSettings here gives this product the settings subclass, which
        /// takes its KM subset from the context product and names Farblos as binder, instead of the
        /// family's fixed values.
        /// </summary>
        internal AquaHolzBeize()
            : base(351, @"AquaHolzBeize", "AHB")
        {
            RegisterServiceByType<IFormulationSettings, AquaHolzBeizeFormulationSettings>();
        }

        #region Overrides of ICPPProduct
        public override Boolean IsPrimaryDerived { get { return true; } }
        public override DateTime IntroductionDate { get { return new DateTime(2017, 02, 09); } }
        #endregion

        internal static class Toners
        {
            internal const String _Black = @"Black";
            internal const String _Blue = @"Blue";
            internal const String _Brown = @"Brown";
            internal const String _Farblos = @"Farblos";
            internal const String _Green = @"Green";
            internal const String _Orange = @"Orange";
            internal const String _Red = @"Red";
            internal const String _Signalred = @"Signalred";
            internal const String _White = @"White";
            internal const String _Yellow = @"Yellow";
        }

        protected override void InitializeIngredients()
        {
			// Each key here also appears in Toners and in AquaHolzBeizeFamily. Farblos is the only
			// Binder and the other nine are Toners. The second argument varies per entry, for
			// example 0.970 for Brown and 1.070 for White.
			AddIngredient(@"Black", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Black, Availability.Retired, 3894, false, 0, 0, 0, 0, 0, @"Black"));
			AddIngredient(@"Blue", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Blue, Availability.Retired, 3895, false, 0, 0, 0, 0, 0, @"Blue"));
			AddIngredient(@"Brown", new IngredientInfo(IngredientType.Toner, 0.970, ColorGroup.Brown, Availability.Retired, 3896, false, 0, 0, 0, 0, 0, @"Brown"));
			AddIngredient(@"Farblos", new IngredientInfo(IngredientType.Binder, 1.000, ColorGroup.Colorless, Availability.Retired, 3897, false, 0, 0, 0, 0, 0, @"Farblos"));
			AddIngredient(@"Green", new IngredientInfo(IngredientType.Toner, 1.000, ColorGroup.Green, Availability.Retired, 3898, false, 0, 0, 0, 0, 0, @"Green"));
			AddIngredient(@"Orange", new IngredientInfo(IngredientType.Toner, 1.000, ColorGroup.Brown, Availability.Retired, 3899, false, 0, 0, 0, 0, 0, @"Orange"));
			AddIngredient(@"Red", new IngredientInfo(IngredientType.Toner, 1.000, ColorGroup.Red, Availability.Retired, 3900, false, 0, 0, 0, 0, 0, @"Red"));
			AddIngredient(@"Signalred", new IngredientInfo(IngredientType.Toner, 0.990, ColorGroup.Red, Availability.Retired, 3901, false, 0, 0, 0, 0, 0, @"SignalRed"));
			AddIngredient(@"White", new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.White, Availability.Retired, 3902, false, 0, 0, 0, 0, 0, @"White"));
			AddIngredient(@"Yellow", new IngredientInfo(IngredientType.Toner, 0.990, ColorGroup.Brown, Availability.Retired, 3903, false, 0, 0, 0, 0, 0, @"Yellow"));
        }


        protected override void InitializeConversionFactors()
        {
			// The array initializer runs all ten AddConversionFactor calls before Contains is
			// evaluated, so every factor is attempted. Only afterwards, if any call returned
			// false, does the method throw. It does not stop at the first false.
			if ((new[]
			    {
                AddConversionFactor(Toners._Black, Toners._Black, 1.000, true),
                AddConversionFactor(Toners._Blue, Toners._Blue, 1.000, true),
                AddConversionFactor(Toners._Brown, Toners._Brown, 1.000, true),
                AddConversionFactor(Toners._Farblos, Toners._Farblos, 1.000, true),
                AddConversionFactor(Toners._Green, Toners._Green, 1.000, true),
                AddConversionFactor(Toners._Orange, Toners._Orange, 1.000, true),
                AddConversionFactor(Toners._Red, Toners._Red, 1.000, true),
                AddConversionFactor(Toners._Signalred, Toners._Signalred, 1.000, true),
                AddConversionFactor(Toners._White, Toners._White, 1.000, true),
                AddConversionFactor(Toners._Yellow, Toners._Yellow, 1.000, true)}).Contains(false))
                throw new Exception(@"Duplicate conversion factor found.");
        }
    }
}
