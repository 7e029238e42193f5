/*
 * Defines the sealed product built with key 341 and the strings GW34-35 and GW34-35, which the
 * family factory extension fetches by that same key. The constructor registers this product's
 * formulation settings as its IFormulationSettings service. The two overridden Initialize methods
 * pass data to the base class through the inherited AddIngredient and AddConversionFactor.
 * InitializeIngredients adds 28 toner and binder entries keyed by codes from the nested Toners
 * class. InitializeConversionFactors maps 26 of those codes onto themselves with factor 1 and
 * throws if any registration returns false. GW34_35S reads the same Toners constants to map its
 * own codes back to these.
 */
using System;
using System.Linq;
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Agents;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using System.Reflection;
using JALRILIX.Products;

namespace JALRILIX.Products
{
    /// <summary>
    /// Hidden from COM clients by this attribute even though the class is public, and sealed, so no
    /// product can derive from it and change these overrides.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class GW34_35 : ZENBEZAProduct
    {
        /// <summary>
        /// Internal, so only code in this assembly can construct it. GetGW34_35 in the factory
        /// extension asks GetDerivedProduct for key 341 and casts the result with as, so this value
        /// and that one must be changed together.
        /// </summary>
        internal GW34_35()
            : base(341, "GW34-35", "GW34-35")
        {
            // Binds GW34_35FormulationSettings behind IFormulationSettings for this product. Those
            // settings return false for binder handling, filter hiding and binder add/remove, and
            // null for the maximum binder concentration. They set the KM subset to High Gloss
            // subset only when the product given as Context has a subset of that name.
            RegisterServiceByType<IFormulationSettings, GW34_35FormulationSettings>();
        }

        /// <summary>
        /// Fixed at true. GW34_35S overrides the same property with false, and its conversion
        /// factors take this product's toner codes as their source.
        /// </summary>
        public override bool IsPrimaryDerived
        {
            get
            {
                return true;
            }
        }
		
        /// <summary>
        /// Built fresh on every read from constant parts, so each caller gets an equal value;
        /// GW34_35S returns the same value.
        /// </summary>
        public override System.DateTime IntroductionDate
        {
            get
            {
                return new DateTime(2017, 07, 07);
            }
        }

        /// <summary>
        /// Adds one entry per constant in Toners, 28 in all, each with the same argument layout.
        /// The layout is an ingredient type, a double, a color group, availability flags, an
        /// integer, a bool, a double, an int, three more doubles and a description. Every entry has
        /// false, 0.0 and 1 in the middle slots. Only GW34-943P departs from the all-zero tail,
        /// with 1.0 in the last double. Each entry gets a distinct integer.
        /// </summary>
        protected override void InitializeIngredients()
        {
            // Each enum value is cast explicitly to the SELROTEC.DDC.Fractal enum type the
            // IngredientInfo constructor takes. GC | QC combines both availability flags with a
            // bitwise OR, and every entry in this method uses that same pair.
            AddIngredient(Toners._GW34_031P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.508, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.White), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5112, false, 0.0, 1, 0.0, 0.0, 0.0, "White W002"));
            // Binder entries use GlossBinder or MatBinder with the Clear color group, while
            // pigment dispersions carry a hue group. ZX56-7504 on the next line is the only
            // MatBinder here.
            AddIngredient(Toners._ZW56_7132, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.GlossBinder), 1.01, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5114, false, 0.0, 1, 0.0, 0.0, 0.0, "B100 Binder"));
            AddIngredient(Toners._ZX56_7504, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.MatBinder), 1.117, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5116, false, 0.0, 1, 0.0, 0.0, 0.0, "mat binder"));
            // The description pairs this code with a short code, W125 for GW34-187P.
            // InitializeConversionFactors in GW34_35S maps GW34-187P to W125, and the other labels
            // line up with that mapping the same way, such as W310 for GW34-444P.
            AddIngredient(Toners._GW34_187P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.103, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5118, false, 0.0, 1, 0.0, 0.0, 0.0, "W125 yellow orange"));
            AddIngredient(Toners._GW34_186P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.082, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5120, false, 0.0, 1, 0.0, 0.0, 0.0, "W130 signal yellow"));
            AddIngredient(Toners._GW34_177P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.071, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5122, false, 0.0, 1, 0.0, 0.0, 0.0, "W141 citrus yellow"));
            AddIngredient(Toners._GW34_148P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.431, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5124, false, 0.0, 1, 0.0, 0.0, 0.0, "W160 yellow"));
            AddIngredient(Toners._GW34_105P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.205, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Yellow), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5126, false, 0.0, 1, 0.0, 0.0, 0.0, "W100 oxid yellow"));
            AddIngredient(Toners._GW34_201P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.065, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Orange), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5128, false, 0.0, 1, 0.0, 0.0, 0.0, "W200 orange"));
            AddIngredient(Toners._GW34_252P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.057, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Orange), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5130, false, 0.0, 1, 0.0, 0.0, 0.0, "W220 brilliant orange"));
            AddIngredient(Toners._GW34_311P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.217, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5132, false, 0.0, 1, 0.0, 0.0, 0.0, "W311 oxid red"));
            AddIngredient(Toners._GW34_324P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.094, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5134, false, 0.0, 1, 0.0, 0.0, 0.0, "W330 red"));
            // The label W320 does not follow the number in the code GW34-36AP. GW34_35S maps
            // GW34-36AP to W320, so the description, not the code, gives the short counterpart.
            AddIngredient(Toners._GW34_36AP, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.057, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5136, false, 0.0, 1, 0.0, 0.0, 0.0, "W320 dark red"));
            AddIngredient(Toners._GW34_355P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.08, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5138, false, 0.0, 1, 0.0, 0.0, 0.0, "W340 wine red"));
            AddIngredient(Toners._GW34_372P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.075, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Red), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5140, false, 0.0, 1, 0.0, 0.0, 0.0, "W360 brillant red"));
            AddIngredient(Toners._GW34_427P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.063, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Violet), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5142, false, 0.0, 1, 0.0, 0.0, 0.0, "W400 violet"));
            AddIngredient(Toners._GW34_444P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.069, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Violet), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5144, false, 0.0, 1, 0.0, 0.0, 0.0, "W310 bordeaux"));
            AddIngredient(Toners._GW34_359P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.058, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Magenta), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5146, false, 0.0, 1, 0.0, 0.0, 0.0, "W359 magenta"));
            AddIngredient(Toners._GW34_535P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.057, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Blue), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5148, false, 0.0, 1, 0.0, 0.0, 0.0, "W530 blue"));
            AddIngredient(Toners._GW34_563P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.069, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Blue), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5150, false, 0.0, 1, 0.0, 0.0, 0.0, "W525 medium blue"));
            AddIngredient(Toners._GW34_526P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.069, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Blue), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5152, false, 0.0, 1, 0.0, 0.0, 0.0, "W500 dark blue"));
            AddIngredient(Toners._GW34_668P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.087, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Cyan), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5154, false, 0.0, 1, 0.0, 0.0, 0.0, "W600 blue green"));
            AddIngredient(Toners._GW34_696P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.094, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Green), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5156, false, 0.0, 1, 0.0, 0.0, 0.0, "W696 yellow green"));
            AddIngredient(Toners._GW34_995P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.065, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Black), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5158, false, 0.0, 1, 0.0, 0.0, 0.0, "W900 black"));
            // A second GlossBinder entry next to ZW56-7132 above. GW34_35S maps these two to B100
            // and B102.
            AddIngredient(Toners._ZW56_7133, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.GlossBinder), 1.002, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5159, false, 0.0, 1, 0.0, 0.0, 0.0, "B102 Binder"));
            // GW34-943P is the one entry with 1.0 in the final double slot. It is also the one
            // conversion factor in this class registered with true as the last argument, so both
            // differences belong to the same code.
            AddIngredient(Toners._GW34_943P, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.PigmentDispersion), 1.065, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Black), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5833, false, 0.0, 1, 0.0, 0.0, 1.0, "W920"));
            // GZ34-0100 and GZ34-0102 on the next line are added as ingredients. Neither has an
            // AddConversionFactor call in this class or in GW34_35S.
            AddIngredient(Toners._GZ34_0100, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.GlossBinder), 1.117, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5834, false, 0.0, 1, 0.0, 0.0, 0.0, "Gloss binder"));
            AddIngredient(Toners._GZ34_0102, new SELROTEC.DDC.Fractal.IngredientInfo((SELROTEC.DDC.Fractal.IngredientType)(IngredientType.GlossBinder), 1.117, (SELROTEC.DDC.Fractal.ColorGroup)(ColorGroup.Clear), (SELROTEC.DDC.Fractal.Availability)(Availability.GC | Availability.QC), 5835, false, 0.0, 1, 0.0, 0.0, 0.0, "gloss binder"));
        }

        /// <summary>
        /// Registers one conversion factor per mapped toner, each from a code to that same code
        /// with factor 1, so every mapped toner converts one to one within this product. The last
        /// argument is false for every call except the one for GW34-943P.
        /// </summary>
        protected override void InitializeConversionFactors()
        {
            // All 26 calls run in the listed order while the array initializer is evaluated,
            // before any result is checked. A false result from one call therefore does not stop
            // the remaining calls from registering. Each call's bool return becomes one element of
            // the array.
            bool[] source=new bool[]{
            AddConversionFactor(Toners._GW34_031P, Toners._GW34_031P, 1, false),
            AddConversionFactor(Toners._GW34_105P, Toners._GW34_105P, 1, false),
            AddConversionFactor(Toners._GW34_148P, Toners._GW34_148P, 1, false),
            AddConversionFactor(Toners._GW34_177P, Toners._GW34_177P, 1, false),
            AddConversionFactor(Toners._GW34_186P, Toners._GW34_186P, 1, false),
            AddConversionFactor(Toners._GW34_187P, Toners._GW34_187P, 1, false),
            AddConversionFactor(Toners._GW34_201P, Toners._GW34_201P, 1, false),
            AddConversionFactor(Toners._GW34_252P, Toners._GW34_252P, 1, false),
            AddConversionFactor(Toners._GW34_311P, Toners._GW34_311P, 1, false),
            AddConversionFactor(Toners._GW34_324P, Toners._GW34_324P, 1, false),
            AddConversionFactor(Toners._GW34_355P, Toners._GW34_355P, 1, false),
            AddConversionFactor(Toners._GW34_359P, Toners._GW34_359P, 1, false),
            AddConversionFactor(Toners._GW34_36AP, Toners._GW34_36AP, 1, false),
            AddConversionFactor(Toners._GW34_372P, Toners._GW34_372P, 1, false),
            AddConversionFactor(Toners._GW34_427P, Toners._GW34_427P, 1, false),
            AddConversionFactor(Toners._GW34_444P, Toners._GW34_444P, 1, false),
            AddConversionFactor(Toners._GW34_526P, Toners._GW34_526P, 1, false),
            AddConversionFactor(Toners._GW34_535P, Toners._GW34_535P, 1, false),
            AddConversionFactor(Toners._GW34_563P, Toners._GW34_563P, 1, false),
            AddConversionFactor(Toners._GW34_668P, Toners._GW34_668P, 1, false),
            AddConversionFactor(Toners._GW34_696P, Toners._GW34_696P, 1, false),
            AddConversionFactor(Toners._GW34_943P, Toners._GW34_943P, 1, true),
            AddConversionFactor(Toners._GW34_995P, Toners._GW34_995P, 1, false),
            AddConversionFactor(Toners._ZW56_7132, Toners._ZW56_7132, 1, false),
            AddConversionFactor(Toners._ZW56_7133, Toners._ZW56_7133, 1, false),
            AddConversionFactor(Toners._ZX56_7504, Toners._ZX56_7504, 1, false)};

            // Enumerable.Contains from System.Linq scans the array. A single false, for example
            // from the twelfth call, is enough to throw, and an all-true array lets the method
            // return normally.
            if(source.Contains(false))
            {
                // The exception is thrown only after every factor has been attempted. Nothing here
                // undoes the calls that returned true before the exception propagates.
                throw new Exception("Duplicate conversion factor found.");
            }

        }

        /// <summary>
        /// Holds the 28 codes as compile-time string constants; each name is its value with a
        /// leading underscore added and the hyphen changed to an underscore. Because it is internal
        /// and nested, GW34_35S reaches it as GW34_35.Toners and uses these values as the source
        /// side of its mappings.
        /// </summary>
        internal static class Toners
        {
            /// <summary>
            /// Const values are copied into each use site at compile time. Changing a value here
            /// therefore changes the codes used by InitializeIngredients and by the GW34_35S
            /// mapping only once both are rebuilt.
            /// </summary>
            internal const string _GW34_031P="GW34-031P";
            internal const string _GW34_105P="GW34-105P";
            internal const string _GW34_148P="GW34-148P";
            internal const string _GW34_177P="GW34-177P";
            internal const string _GW34_186P="GW34-186P";
            internal const string _GW34_187P="GW34-187P";
            internal const string _GW34_201P="GW34-201P";
            internal const string _GW34_252P="GW34-252P";
            internal const string _GW34_311P="GW34-311P";
            internal const string _GW34_324P="GW34-324P";
            internal const string _GW34_355P="GW34-355P";
            internal const string _GW34_359P="GW34-359P";
            internal const string _GW34_36AP="GW34-36AP";
            internal const string _GW34_372P="GW34-372P";
            internal const string _GW34_427P="GW34-427P";
            internal const string _GW34_444P="GW34-444P";
            internal const string _GW34_526P="GW34-526P";
            internal const string _GW34_535P="GW34-535P";
            internal const string _GW34_563P="GW34-563P";
            internal const string _GW34_668P="GW34-668P";
            internal const string _GW34_696P="GW34-696P";
            internal const string _GW34_943P="GW34-943P";
            internal const string _GW34_995P="GW34-995P";
            /// <summary>
            /// The GZ34, ZW56 and ZX56 codes that follow the GW34 run are all binders in
            /// InitializeIngredients. Only the ZW56 and ZX56 codes take part in conversion factors.
            /// </summary>
            internal const string _GZ34_0100="GZ34-0100";
            internal const string _GZ34_0102="GZ34-0102";
            internal const string _ZW56_7132="ZW56-7132";
            internal const string _ZW56_7133="ZW56-7133";
            internal const string _ZX56_7504="ZX56-7504";
		}
    }
}
