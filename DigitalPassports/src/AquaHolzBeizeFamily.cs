/*
 * Loads the family's base data once from an embedded resource, shifts its bytes, and hands them to
 * the base class as a DecodeContext over a new MemoryStream. The runtime runs the static
 * constructor before any instance constructor reads ProductStream, so every family instance
 * decodes the same byte array. The instance constructor registers the family-level settings type.
 * The overrides update ten ingredients to retired entries and define one Masstone subset holding
 * all of them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using SELROTEC.DDC.Fractal;

using JALRILIX.Common;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Exceptions;

using ByteArray = System.Byte[];

namespace JALRILIX.Products
{
    [ComVisible(false)]
    public sealed class AquaHolzBeizeFamily : ProductFamily
    {
        /// <summary>
        /// Stays null until the static constructor assigns it. A missing resource throws inside
        /// that constructor, so no family instance is created with a null array.
        /// </summary>
        private static readonly ByteArray ProductStream = null;

        static AquaHolzBeizeFamily()
        {
            const String resourceName = @"1351.product";
            using (Stream productStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                if (productStream == null)
                    throw new ProductProfileInitializationException(String.Format(@"Cannot locate K&S data product file in assembly resource with name {0}.", resourceName));

                ProductStream = (new byte[productStream.Length]);
                productStream.Read(ProductStream, 0, ProductStream.Length);
                // Moves every byte from offset 8 onward down to offset 2 and leaves the first two
                // bytes in place. Array.Copy handles the overlap as if it copied through a buffer.
                // For a 20-byte resource, bytes 8..19 land at 2..13, and because the array length
                // is unchanged, positions 14..19 keep their earlier contents.
                Array.Copy(ProductStream, 8, ProductStream, 2, (int) (ProductStream.Length - 8));
            }
        }

        internal AquaHolzBeizeFamily()
            : base(1351, @"AquaHolzBeize Family", @"AHBF", new DecodeContext(new MemoryStream(ProductStream)))
        {
            RegisterServiceByType<IFormulationSettings, AquaHolzBeizeFamilyFormulationSettings>();
        }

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
            // Uses UpdateIngredient rather than AddIngredient. Names, types and second arguments
            // match AquaHolzBeize; only the numeric values in the fifth argument differ.
            UpdateIngredient(@"Black", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Black, Availability.Retired, 3884, false, 0, 0, 0, 0, 0, @"Black")); // init: Black
            UpdateIngredient(@"Blue", new IngredientInfo(IngredientType.Toner, 1.010, ColorGroup.Blue, Availability.Retired, 3885, false, 0, 0, 0, 0, 0, @"Blue")); // init: Blue
            UpdateIngredient(@"Brown", new IngredientInfo(IngredientType.Toner, 0.970, ColorGroup.Brown, Availability.Retired, 3886, false, 0, 0, 0, 0, 0, @"Brown")); // init: Brown
            UpdateIngredient(@"Farblos", new IngredientInfo(IngredientType.Binder, 1.000, ColorGroup.Colorless, Availability.Retired, 3887, false, 0, 0, 0, 0, 0, @"Farblos")); // init: Farblos
            UpdateIngredient(@"Green", new IngredientInfo(IngredientType.Toner, 1.000, ColorGroup.Green, Availability.Retired, 3888, false, 0, 0, 0, 0, 0, @"Green")); // init: Green
            UpdateIngredient(@"Orange", new IngredientInfo(IngredientType.Toner, 1.000, ColorGroup.Brown, Availability.Retired, 3889, false, 0, 0, 0, 0, 0, @"Orange")); // init: Orange
            UpdateIngredient(@"Red", new IngredientInfo(IngredientType.Toner, 1.000, ColorGroup.Red, Availability.Retired, 3890, false, 0, 0, 0, 0, 0, @"Red")); // init: Red
            UpdateIngredient(@"Signalred", new IngredientInfo(IngredientType.Toner, 0.990, ColorGroup.Red, Availability.Retired, 3891, false, 0, 0, 0, 0, 0, @"SignalRed")); // init: Signalred
            UpdateIngredient(@"White", new IngredientInfo(IngredientType.Toner, 1.070, ColorGroup.White, Availability.Retired, 3892, false, 0, 0, 0, 0, 0, @"White")); // init: White
            UpdateIngredient(@"Yellow", new IngredientInfo(IngredientType.Toner, 0.990, ColorGroup.Brown, Availability.Retired, 3893, false, 0, 0, 0, 0, 0, @"Yellow")); // init: Yellow
        }

        protected override void InitializeSubsets()
        {
            // The subset name is the one AquaHolzBeizeFamilyFormulationSettings returns as
            // DefaultSubsetKM. Its ten members are the ingredient keys above, and Black and White
            // are passed as the last two arguments.
            DefineSubset(@"AHB KM", new[] { @"Black", @"Blue", @"Brown", @"Farblos", @"Green", @"Orange", @"Red", @"Signalred", @"White", @"Yellow" }, PhysicalModel.Masstone, @"Black", @"White");
        }
    }
}
