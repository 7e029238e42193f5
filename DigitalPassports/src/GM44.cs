/*
 * Defines the GM44 product of the GM40_41 family, one of the derived products listed by
 * GM40_41FamilyFactory. The constructor registers GM44FormulationSettings as its
 * IFormulationSettings service. InitializeIngredients adds 28 ingredients with consecutive ids: 27
 * toners through a local helper plus one matte clearcoat. InitializeConversionFactors adds an
 * identity factor of 1.0 for each of those same 28 keys and throws if any registration returns
 * false. Both methods take their keys from the nested Toners constants, so an ingredient and its
 * factor use the same string.
 */
namespace JALRILIX.Products
{
    using System;
    using System.Linq;

    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Entities;

    using SELROTEC.DDC.Fractal;

    /// <remarks>GM44 class.</remarks>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GM44 : ZENBEZAProduct
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly gets instances only through
        /// code such as GM40_41FamilyFactory; 344 and the class name, passed as both name
        /// arguments, go unchanged to the base.
        /// </summary>
        internal GM44() : base(344, nameof(GM44), nameof(GM44))
        {
            RegisterServiceByType<IFormulationSettings, GM44FormulationSettings>();
        }


        /// <summary>Gets a Boolean value indicating whether the
        /// GM44 <see cref="Material"/> is a derived gloss color (<c>false</c>).</summary>
        /// <value><c>false</c></value>
        public override bool IsPrimaryDerived => false;

        /// <summary>
        /// A new DateTime is built on each read, with no time part and Kind Unspecified.
        /// </summary>
        public override DateTime IntroductionDate => new DateTime(2018, 5, 21);

        /// <summary>
        /// Every call goes through AddIngredient keyed by a Toners constant, in the order written,
        /// with ids 13908 to 13935. The clearcoat at the end is added directly rather than through
        /// the helper because it needs IngredientType.MatteClearCoat and ColorGroup.None.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Fixes type Toner, Availability.Current, false and zero for the remaining numeric
            // fields, so each call varies only name, density, color group, id and description; for
            // example the White M60 call yields a Toner entry with density 1.392, ColorGroup.White
            // and id 13908.
            void ing(string name, double ingredientDensity, ColorGroup ingredientColorGroup, int id, string description) =>
                AddIngredient(name, new IngredientInfo(IngredientType.Toner, ingredientDensity, ingredientColorGroup, Availability.Current, id, false, 0d, 0u, 0d, 0d, 0d, description));

            // Whites
            ing(Toners._AD22_0710, 1.392, ColorGroup.White, 13908, "White M60");

            // Yellow
            ing(Toners._AD22_10JJ, 1.38, ColorGroup.Yellow, 13909, "Yellow M146/T150");
            ing(Toners._AD22_1305, 1.113, ColorGroup.Yellow, 13910, "Yellow M5/T100");
            ing(Toners._AD22_1377, 1.046, ColorGroup.Yellow, 13911, "Yellow M77/T141");

            // Orange
            ing(Toners._AD22_210Z, 1.08, ColorGroup.Orange, 13912, "Orange M201/T200");
            ing(Toners._AD22_2343, 1.09, ColorGroup.Orange, 13913, "Orange M43/T120");

            // Red
            ing(Toners._AD22_3030, 1.022, ColorGroup.Red, 13914, "Red M30/T310");
            ing(Toners._AD22_310T, 1.050, ColorGroup.Red, 13915, "Red M326/T330");
            ing(Toners._AD22_3346, 1.019, ColorGroup.Red, 13916, "Red A346/T320");
            ing(Toners._AD22_3355, 1.06, ColorGroup.Red, 13917, "Red M55/T340");

            // Purple
            ing(Toners._AD22_4127, 0.995, ColorGroup.Magenta, 13918, "Purple A127old/T400");
            // Purple descriptions map to ColorGroup.Magenta and the blues below to
            // ColorGroup.Cyan, so the group and the description wording differ.
            ing(Toners._AD22_4423, 1.003, ColorGroup.Magenta, 13919, "Purple A423/T420");

            // Blues
            ing(Toners._AD22_5130, 1.010, ColorGroup.Cyan, 13920, "Blue M31old/T530");
            ing(Toners._AD22_5352, 1.010, ColorGroup.Cyan, 13921, "Blue M52/T500");
            ing(Toners._AD22_5363, 1.013, ColorGroup.Cyan, 13922, "Blue M63/T523");
            ing(Toners._AD22_5530, 1.010, ColorGroup.Cyan, 13923, "Blue M530/T531");

            // Green
            ing(Toners._AD22_6368, 1.026, ColorGroup.Green, 13924, "Green M68/T600");

            // Brown
            ing(Toners._AD22_8306, 1.125, ColorGroup.Brown, 13925, "Brown M6/T311");

            // Black
            ing(Toners._AD22_9403, 1.007, ColorGroup.Black, 13926, "Black M26/T920");
            ing(Toners._AD22_94H2, 1.006, ColorGroup.Black, 13927, "Black M974/T900");

            // This second series uses the same helper and continues the id run at 13928 to 13931;
            // its color groups repeat ones above, so several ingredients share a group and only
            // the key and id tell them apart.
            ing(Toners._AD68_00ZX, 1.54, ColorGroup.White, 13928, "White T002");
            ing(Toners._AD68_1144, 1.098, ColorGroup.Yellow, 13929, "Yellow T144");
            ing(Toners._AD68_2230, 1.022, ColorGroup.Orange, 13930, "Orange T230");
            // Last entry of the second series; the tracer ids follow on from it at 13932.
            ing(Toners._AD68_9940, 1.02, ColorGroup.Black, 13931, "Black T940");

            // Tracers
            ing(Toners._ZZ56_2508, 1.043, ColorGroup.Orange, 13932, "Orange");                   // Tracer - Orange
            ing(Toners._ZZ56_3359, 0.991, ColorGroup.Red, 13933, "Red");                         // Tracer - Red
            // Tracers are plain Toner entries too; beside their ids, only their short descriptions
            // set them apart from the pigment toners in the same color groups.
            ing(Toners._ZZ56_9289, 1.012, ColorGroup.Black, 13934, "Black");                     // Tracer - Black

            // Matte clearcoat 522-322
            AddIngredient(Toners._AZ22_0322, new IngredientInfo(
                IngredientType.MatteClearCoat,
                0.988,
                ColorGroup.None,
                Availability.Current,
                13935,
                false,
                0d,
                0u,
                0d,
                0d,
                0d,
                "Mat Clearcoat 522-322"));
        }

        /// <summary>
        ///     Populates the conversion factors of the GM44 product.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // Every AddConversionFactor call runs while the array is built, before Contains scans
            // it, so all 28 identity factors are registered even if one of them returns false; the
            // flag is true when any call returned false. Each factor maps a key to itself at 1.0,
            // and the fourth argument is true for every key but the clearcoat.
            var duplicatesExist = new[]
            {
                // All Toners
                AddConversionFactor(Toners._AD22_0710, Toners._AD22_0710, 1.0d, true),
                AddConversionFactor(Toners._AD22_10JJ, Toners._AD22_10JJ, 1.0d, true),
                AddConversionFactor(Toners._AD22_1305, Toners._AD22_1305, 1.0d, true),
                AddConversionFactor(Toners._AD22_1377, Toners._AD22_1377, 1.0d, true),
                AddConversionFactor(Toners._AD22_210Z, Toners._AD22_210Z, 1.0d, true),
                AddConversionFactor(Toners._AD22_2343, Toners._AD22_2343, 1.0d, true),
                AddConversionFactor(Toners._AD22_3030, Toners._AD22_3030, 1.0d, true),
                AddConversionFactor(Toners._AD22_310T, Toners._AD22_310T, 1.0d, true),
                AddConversionFactor(Toners._AD22_3346, Toners._AD22_3346, 1.0d, true),
                AddConversionFactor(Toners._AD22_3355, Toners._AD22_3355, 1.0d, true),
                AddConversionFactor(Toners._AD22_4127, Toners._AD22_4127, 1.0d, true),
                AddConversionFactor(Toners._AD22_4423, Toners._AD22_4423, 1.0d, true),
                AddConversionFactor(Toners._AD22_5130, Toners._AD22_5130, 1.0d, true),
                AddConversionFactor(Toners._AD22_5352, Toners._AD22_5352, 1.0d, true),
                AddConversionFactor(Toners._AD22_5363, Toners._AD22_5363, 1.0d, true),
                AddConversionFactor(Toners._AD22_5530, Toners._AD22_5530, 1.0d, true),
                AddConversionFactor(Toners._AD22_6368, Toners._AD22_6368, 1.0d, true),
                AddConversionFactor(Toners._AD22_8306, Toners._AD22_8306, 1.0d, true),
                AddConversionFactor(Toners._AD22_9403, Toners._AD22_9403, 1.0d, true),
                AddConversionFactor(Toners._AD22_94H2, Toners._AD22_94H2, 1.0d, true),
                AddConversionFactor(Toners._AD68_00ZX, Toners._AD68_00ZX, 1.0d, true),
                AddConversionFactor(Toners._AD68_1144, Toners._AD68_1144, 1.0d, true),
                AddConversionFactor(Toners._AD68_2230, Toners._AD68_2230, 1.0d, true),
                AddConversionFactor(Toners._AD68_9940, Toners._AD68_9940, 1.0d, true),
                AddConversionFactor(Toners._AZ22_0322, Toners._AZ22_0322, 1.0d, false),
                AddConversionFactor(Toners._ZZ56_2508, Toners._ZZ56_2508, 1.0d, true),
                AddConversionFactor(Toners._ZZ56_3359, Toners._ZZ56_3359, 1.0d, true),
                AddConversionFactor(Toners._ZZ56_9289, Toners._ZZ56_9289, 1.0d, true),
            }.Contains(false);

            // Because the check comes after the whole array, the exception reports only that at
            // least one call returned false, not which one.
            if (duplicatesExist)
            {
                throw new Exception("Duplicate conversion factor found.");
            }
        }

        /// <summary>
        /// Holds the string keys shared by InitializeIngredients and InitializeConversionFactors;
        /// its 28 constants match the 28 ingredients one to one, and each trailing comment repeats
        /// that ingredient's description.
        /// </summary>
        internal static class Toners
        {
            internal const string _AD22_0710 = "AD22-0710";             // White M60
            internal const string _AD22_10JJ = "AD22-10JJ";             // Yellow M146/T150
            internal const string _AD22_1305 = "AD22-1305";             // Yellow M5/T100
            internal const string _AD22_1377 = "AD22-1377";             // Yellow M77/T141
            internal const string _AD22_210Z = "AD22-210Z";             // Orange M201/T200
            internal const string _AD22_2343 = "AD22-2343";             // Orange M43/T120
            internal const string _AD22_3030 = "AD22-3030";             // Red M30/T310
            internal const string _AD22_310T = "AD22-310T";             // Red M326/T330
            internal const string _AD22_3346 = "AD22-3346";             // Red A346/T320
            internal const string _AD22_3355 = "AD22-3355";             // Red M55/T340
            internal const string _AD22_4127 = "AD22-4127";             // Purple A127old/T400
            internal const string _AD22_4423 = "AD22-4423";             // Purple A423/T420
            internal const string _AD22_5130 = "AD22-5130";             // Blue M31old/T530
            internal const string _AD22_5352 = "AD22-5352";             // Blue M52/T500
            internal const string _AD22_5363 = "AD22-5363";             // Blue M63/T523
            internal const string _AD22_5530 = "AD22-5530";             // Blue M530/T531
            internal const string _AD22_6368 = "AD22-6368";             // Green M68/T600
            internal const string _AD22_8306 = "AD22-8306";             // Brown M6/T311
            internal const string _AD22_9403 = "AD22-9403";             // Black M26/T920
            internal const string _AD22_94H2 = "AD22-94H2";             // Black M974/T900
            internal const string _AD68_00ZX = "AD68-00ZX";             // White T002
            internal const string _AD68_1144 = "AD68-1144";             // Yellow T144
            internal const string _AD68_2230 = "AD68-2230";             // Orange T230
            internal const string _AD68_9940 = "AD68-9940";             // Black T940
            /// <summary>
            /// This is the only key registered with a type other than Toner, and the only one whose
            /// conversion factor passes false as the fourth argument.
            /// </summary>
            internal const string _AZ22_0322 = "AZ22-0322";             // Matte clearcoat 522-322
            internal const string _ZZ56_2508 = "ZZ56-2508";             // Tracer - Orange
            internal const string _ZZ56_3359 = "ZZ56-3359";             // Tracer - Red
            internal const string _ZZ56_9289 = "ZZ56-9289";             // Tracer - Black
        }
    }
}
